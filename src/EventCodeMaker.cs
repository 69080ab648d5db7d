using System;
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;
#if UNITY_EDITOR
using UnityEditor;
#endif

public class EventCodeMaker
{
    public bool isPreCode;
	
	public string extUsing = "using UnityEngine;\nusing System.Collections;\nusing System.Collections.Generic;\nusing System;\n";
	
	public static string ReturnStr(string type,Type retType)
    {
		if(retType == null)
		{
			retType = Type.GetType(type);
		}

		if(type=="float")return "return 0;\n";
		if(type=="int")return "return 0;\n";
		if(type=="bool")return "return true;\n";
		if(type=="void")return string.Empty;
		if(type=="char" || type == "byte")return "return 0;\n";
		Type retTypet = retType;

		if(retTypet != null)
		{
			if(retTypet.IsValueType)
				return "return new "+type+"();\n";
			else
				return "return null;\n";
		}
		else
		return "return null;\n";
    }

    private string FilterName(string name)
    {
		if(name == "System.Void")return "void";
		if(name == "System.Boolean")return "bool";
		if(name == "System.Single")return "float";
		if(name == "System.Int32")return "int";
		if(name == "System.String")return "string";
		if(name == "System.Char")return "char";
		if(name == "System.Byte")return "byte";
		if(name == "System.Boolean")return "bool";
		
		if(name == "System.Single[]")return "float" +"[]";
		if(name == "System.Int32[]")return "int" +"[]";
		if(name == "System.String[]")return "string" +"[]";
		if (name == "System.Char[]") return "char" + "[]";
		if (name == "System.Byte[]") return "byte" + "[]"; 
        if (name == "System.Object")return "object";
		
		name = name.Replace("`1", string.Empty);

		name = name.Replace("[", "<");
		name = name.Replace("]", ">");
		name = name.Replace("<>", "[]");

        return name;
    }


    public string GetCode(string typename,string varname)
    {
		string type = typename;
		string typeNames = varname;

		Type typeStatic = Type.GetType(typename);
		if(typeStatic == null)
		{
			return string.Empty;
		}

        Type typeId = typeStatic;
        MethodInfo[] miArray = typeId.GetMethods(BindingFlags.Public | BindingFlags.Instance);


        string ss = string.Empty;
		
		ss+= extUsing;

        ss += ("\n\npublic partial class Mediator\n{\n");
		
		ss +=("\tpublic Dictionary<object, LinkedList<"+type+">> "+typeNames+"Map = new Dictionary<object, LinkedList<"+type+">>();\n");
		ss +=("\tpublic LinkedList<"+type+"> "+typeNames+" = new LinkedList<"+type+">();\n\n");

		string mapVal = typeNames+"Map";

#region NEW LIST REG
		//reg
		ss +=("\tpublic void Event_Regist"+type+"(object regTo, "+type+" val)\n\t{\n");

		ss +=("\t\tLinkedList<"+type+"> list = null;\n");
        ss +=("\t\t"+mapVal+".TryGetValue(regTo, out list);\n");
		ss +=("\t\tif (list == null)\n\t\t{\n");
		ss +=("\t\t\tlist = new LinkedList<"+type+">();\n");
		ss +=("\t\t\tlist.AddLast(val);\n");
		ss +=("\t\t\t"+mapVal+".Add(regTo, list);\n\t\t\treturn;\n\t\t}\n\n");
		ss +=("\t\tif (list.Contains(val) == false)\n");
        ss+=("\t\t\t\tlist.AddLast(val);\n");

		ss +=("\t}\n\n");
#endregion

#region ALL LSIT REG
		//reg
		ss +=("\tpublic void Event_Regist"+type+"("+type+" val)\n\t{\n");
        ss +=("\t\tif ("+typeNames+".Contains(val) == false)\n\t\t{\n\t\t\t"+typeNames+".AddLast(val);\n\t\t}\n");
		ss +=("\t}\n\n");
#endregion

#region NEW LIST UNREG
		//unreg
        ss += ("\tpublic void Event_UnRegist" + type + "(object regTo, " + type + " val)\n\t{\n");
        ss += ("\t\tLinkedList<" + type + "> list = null;\n");
        ss += ("\t\t" + mapVal + ".TryGetValue(regTo, out list);\n");
        ss += ("\t\tif (list != null)list.Remove(val);\n");
        ss += ("\t\tif (list != null && list.Count < 1) " + mapVal + ".Remove(regTo);\n");

        ss += ("\t}\n\n");
#endregion


#region ALL LIST UNREG
		//unreg
        ss += ("\tpublic void Event_UnRegist" + type + "(" + type + " val)\n\t{\n");
        ss += ("\t\t" + typeNames + ".Remove(val);\n");
        ss += ("\t}\n\n");
#endregion


        foreach (MethodInfo mi in miArray)
        {
            string name = mi.Name;
            ParameterInfo[] piArray = mi.GetParameters();
			string retName = mi.ReturnParameter.ParameterType.Name;
			retName = "void";

			ss+=(One(typename ,name , varname ,piArray , retName));
        }
        ss += ("}\n");



        return ss;
    }


	public string One(string typename , string name , string varname , ParameterInfo[] pars , string retName)
    {
		string strPars = string.Empty;
		string strParsType = string.Empty;

		int cout = pars.Length-1;

		if(cout >=0)
		{
		for(int i=0; i < cout; i++)
		{

			strPars+=pars[i].Name+", ";
			strParsType += FilterName (pars[i].ParameterType.ToString()) + " " + pars[i].Name + ", ";

		}
		strPars+=pars[cout].Name;
		strParsType += FilterName (pars[cout].ParameterType.ToString()) + " " + pars[cout].Name;
		}
		string retStr =  ReturnStr(retName,null);
		if(retStr.Length > 0)
			retStr = "\t\t"+retStr;

        string ss;
        if (strParsType.Length > 0)
        {
            ss = "\tpublic " + retName + " Event_" + typename + "_" + name + "(" + strParsType + ")\n\t{\n";

            if (strParsType.Length > 0 && pars[0].Name.Length > 4 && pars[0].Name.Substring(0, 4).Equals("_ref"))
            {
                ss += ("\t\tLinkedList<" + typename + "> outVal = null;\n");
                ss += ("\t\t" + varname + "Map.TryGetValue(" + pars[0].Name + ", out outVal);\n");
                ss += ("\t\tif (outVal != null)\n\t\t{\n");
                ss += ("\t\t\tLinkedListNode<" + typename + "> itx = outVal.First;\n");
                ss += ("\t\t\twhile(itx != null){\n");
                ss += ("\t\t\t\tLinkedListNode < " + typename + " > it2 = itx.Next;\n");
                ss += ("\t\t\t\titx.Value." + name + "(" + strPars + ");\n");
                ss += ("\t\t\t\tif(itx.Next!=null)\n\t\t\t\t\tit2=itx.Next;\n\t\t\t\telse\n\t\t\t\t\tif (it2 != null && !outVal.Contains(it2.Value)) it2 = null;\n\t\t\t\titx=it2;\n\t\t\t}\n");
                ss += ("\t\t}\n\n");
            }
        }
        else
        {
            ss = "\tpublic " + retName + " Event_" + typename + "_" + name + "(" + strParsType + ")\n\t{\n";
        }




        //each
        ss += ("\t\tLinkedListNode<" + typename + "> it=" + varname + ".First;\n");
        ss += ("\t\twhile(it!=null)\n\t\t{\n\t\t\tLinkedListNode<" + typename + "> it2 = it.Next;\n");
        ss += ("\t\t\tit.Value." + name + "(" + strPars + ");\n\t\t\tif(it.Next!=null)\n\t\t\t\tit2=it.Next;\n\t\t\telse\n\t\t\t\tif (it2 != null && !" + varname + ".Contains(it2.Value)) it2 = null;\n\t\t\tit=it2;\n");
        ss += ("\t\t}\n" + retStr + "\t}\n\n");

		return ss;
    }

     public static string OneMediator(string typename , string name , string varname , string strParsType , string strPars )
    {
		string ss = "\tpublic void Event_"+typename+"_"+name+"("+strParsType+")\n\t{\n";

		int id=0;
		string retStr = string.Empty;

		if(strPars.Length>4 && strPars.Substring(0,4).Equals("_ref"))
		{
			id = strPars.IndexOf(',');
			if(id<0)
				id = strPars.Length;

			string regtoDict = strPars.Substring(0,id).Trim();

			ss+=("\t\tLinkedList<"+typename+"> outVal = null;\n");
			ss+=("\t\t"+varname+"Map.TryGetValue("+regtoDict+", out outVal);\n");
			ss+=("\t\tif (outVal != null)\n\t\t{\n");

			ss+=("\t\t\tLinkedListNode<"+typename+"> itx = outVal.First;\n");
			ss+=("\t\t\twhile(itx != null){\n");
			ss+=("\t\t\t\tLinkedListNode < "+typename+" > it2 = itx.Next;\n");
			ss+=("\t\t\t\titx.Value."+name+"("+strPars+");\n");
			ss+=("\t\t\t\tif(itx.Next!=null)\n\t\t\t\t\tit2=itx.Next;\n\t\t\t\telse\n\t\t\t\t\tif (it2 != null && !outVal.Contains(it2.Value)) it2 = null;\n\t\t\t\titx=it2;\n\t\t\t}\n");
			ss+=("\t\t}\n\n");
		}


		//each
		ss+=("\t\tLinkedListNode<"+typename+"> it="+varname+".First;\n");
		ss+=("\t\twhile(it!=null)\n\t\t{\n\t\t\tLinkedListNode<"+typename+"> it2 = it.Next;\n");
		ss+=("\t\t\tit.Value."+name+"("+strPars+");\n\t\t\tif(it.Next!=null)\n\t\t\t\tit2=it.Next;\n\t\t\telse\n\t\t\t\tif (it2 != null && !"+varname+".Contains(it2.Value)) it2 = null;\n\t\t\tit=it2;\n");
		ss+=("\t\t}\n"+retStr+"\t}\n\n");
		
		return ss;
    }



	string DelegateOne(string funName, string retName , ParameterInfo[] pars , Type retType, bool isOverride = false, bool abstracted = false, string className = "", string backfix = "")
    {
		string name = funName;
		string strParsType = string.Empty;
		string strPars = string.Empty;

		
		int cout = pars.Length-1;
		if(cout>=0)
		{
		for(int i=0; i < cout; i++)
		{
			strParsType+=FilterName (pars[i].ParameterType.ToString()) + " " + pars[i].Name + ", ";
			strPars+=pars[i].Name+", ";
		}
		

		strParsType += FilterName (pars[cout].ParameterType.ToString() ) + " " + pars[cout].Name ;
		strPars+=pars[cout].Name ;
	
		}
	

		string retStr =  ReturnStr(retName,retType);
		if(retStr.Length > 0)
			retStr = "\t\t"+retStr;

		string overrideStr = "virtual";
		if(isOverride)
		{
			overrideStr = "override";
			if(retStr.Length>0)
				{
					
					if(!isPreCode)
						retStr = "\t\treturn employer.Event_"+className+"_"+name+backfix+"("+strPars+");\n";
				}
			else
				{
					if(!isPreCode)
						retStr = "\t\temployer.Event_"+className+"_"+name+backfix+"("+strPars+");\n";
				}
		}



		string ss = "\tpublic "+overrideStr+" "+retName+" "+name+"("+strParsType+")\n\t{\n"+retStr+"\t}\n\n";

		if(abstracted)
			ss = "\tpublic abstract "+retName+" "+name+"("+strParsType+");\n\n";


		return ss;
    }



	public string GetEmployerReceive(string className , bool[] eventIndexes , string backfix)
	{
		Type classType = Type.GetType(className);
		if(classType == null)
		{
			return string.Empty;
		}

		string ss = string.Empty;
		
		Type type = classType;
        MethodInfo[] miArray = type.GetMethods(BindingFlags.Public | BindingFlags.Instance);
		int I = 0;

		foreach (MethodInfo mi in miArray)
        {
			if(!eventIndexes[I])
			{
				I++;
				continue;
			}

			ParameterInfo[] piArray = mi.GetParameters();
			
			ParameterInfo retInfo = mi.ReturnParameter;
			
			string strParsType = string.Empty;
			if(piArray.Length > 0)
			{
			for(int l=0; l < piArray.Length; l++)
			{
				strParsType += FilterName (piArray[l].ParameterType.ToString()) + " " + piArray[l].Name + ", ";
			}
			strParsType = strParsType.Substring(0 , strParsType.Length -2);
			}
			string retName = FilterName (retInfo.ParameterType.ToString());
			retName = FilterName (retName);
			string retStr =  ReturnStr(retName,retInfo.ParameterType);
			if(retStr.Length > 0)
				retStr = "\t"+retStr;

			ss += "public "+retName+" Event_"+className+"_"+mi.Name+backfix+"("+strParsType+")\n{\n"+retStr+"}\n\n";

			I++;
		}

		return ss;
	}




	public string GetReceiveCode(string typename)
    {


        Type typeId = Type.GetType(typename);
		if(typeId == null)
		{
			return string.Empty;
		}

        MethodInfo[] miArray = typeId.GetMethods(BindingFlags.Public | BindingFlags.Instance);
      

        string ss = string.Empty;
	

		foreach (MethodInfo mi in miArray)
        {
            ParameterInfo[] piArray = mi.GetParameters();
			ParameterInfo retInfo = mi.ReturnParameter;
			
			string strParsType = string.Empty;
			if(piArray.Length > 0)
			{
			for(int l=0; l < piArray.Length; l++)
			{
				strParsType += FilterName (piArray[l].ParameterType.ToString()) + " " + piArray[l].Name + ", ";
			}
			strParsType = strParsType.Substring(0 , strParsType.Length -2);
			}
			string retName = FilterName (retInfo.ParameterType.ToString());
			retName = FilterName ( retName );
			string retStr =  ReturnStr(retName , retInfo.ParameterType);
			if(retStr.Length > 0)
				retStr = "\t"+retStr;

			ss += retName + " " + typename + "."+mi.Name+"("+strParsType+")\n{\n"+retStr+"}\n\n";
        }


        return ss;
    }



	public string GetDelegateCode(string typename , string prefix , string backfix , bool includeUsing , bool[] eventIndexes)
    {
        Type typeId = Type.GetType(typename);
            
		if(typeId == null)
		{
			return string.Empty;
		}

        MethodInfo[] miArray = typeId.GetMethods(BindingFlags.Public | BindingFlags.Instance);
      
		string funUsing = string.Empty;
        string ss = string.Empty;
		
		ss+= extUsing;
		ss+= "\n\n";

		if(!includeUsing)
			ss = string.Empty;


		string typeStr = "object";
		string prefixVal = string.Empty;
		if(prefix.Length>0)
		{
			typeStr = prefix;
			prefixVal = prefix+"_";
		}

		if(backfix.Length > 0)
			backfix = "_"+backfix;


		ss+=("public class "+prefixVal+typename+"_Delegate"+backfix+" : "+typename+"_DelegateMid\n{\n");
		ss+=("\t"+typeStr+" employer = null;\n\n");
		
		ss+=("\tpublic void Init("+typeStr+" _employer)\n\t{\n\t\temployer = _employer;\n\t}\n\n");
		
		int I = 0;
        foreach (MethodInfo mi in miArray)
        {
			if(!eventIndexes[I])
			{
				I++;
				continue;
			}
            string name = mi.Name;
			funUsing += name +",";
            ParameterInfo[] piArray = mi.GetParameters(); 

			ParameterInfo retInfo = mi.ReturnParameter;
			string retName = retInfo.ParameterType.ToString();
			retName = FilterName (retName); 

			
			ss += DelegateOne (name , retName , piArray , retInfo.ParameterType ,true , false , typename , backfix);
			
			I++;
        }

		if(funUsing.Length > 0)
		funUsing=funUsing.Substring(0,funUsing.Length-1);

		ss+=("}\n");

		ss="/*["+funUsing+"]*/\n"+ss;

        return ss;
    }



	public string GetDelegateBase(string typename , string prefix , bool includeUsing)
    {
		prefix = string.Empty;
		Type typeId = Type.GetType(typename);
            
		if(typeId == null)
		{
			return string.Empty;
		}

        MethodInfo[] miArray = typeId.GetMethods(BindingFlags.Public | BindingFlags.Instance);
		string ss = string.Empty;

		ss += extUsing;
		ss+= "\n\n";

		if(!includeUsing)
			ss = string.Empty;

		string prefixVal = string.Empty;
		if(prefix.Length>0)
			prefixVal = prefix+"_";

		ss+=("public abstract class "+prefixVal+typename+"_DelegateMid : "+typename+"\n{\n");
       
        foreach (MethodInfo mi in miArray)
        {
            string name = mi.Name;
			ParameterInfo[] piArray = mi.GetParameters();
			ParameterInfo retInfo = mi.ReturnParameter;

			string retName = retInfo.ParameterType.ToString();
			retName = FilterName (retName); 

			bool abstracted = false;
			if(name.Substring(0,1).Equals("_"))
			{
				abstracted = true;
			}

			ss += DelegateOne (name , retName , piArray , retInfo.ParameterType ,false , abstracted);

        }

		ss+=("}\n");

        return ss;
    }



	public void GetEventFuns(string typename , out string[] funStrs)
	{
        Type typeId = Type.GetType(typename);
            
		if(typeId == null)
		{
			funStrs = null;
			return;
		}

        MethodInfo[] miArray = typeId.GetMethods(BindingFlags.Public | BindingFlags.Instance);
		if(miArray.Length < 1)
		{
			funStrs = null;
			return;
		}

		funStrs = new string[ miArray.Length ];
		int I = 0;

        foreach (MethodInfo mi in miArray)
        {
            string name = mi.Name;
			funStrs[I] = name;
			I++;
		}
	}

}
