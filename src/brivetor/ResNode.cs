/*
 * One node of a resource dependency graph: an asset plus lists of the nodes it needs (m_needs),
 * the nodes that need it (m_needed) and the nodes referring to it (m_referedBy). Keep-in-memory
 * marking, locking, stack counting and release all recurse through m_needs. Session numbers cache
 * IsUpComplete, so a repeated check in the same session returns the stored answer. ExtractAsset
 * loads through Resources.Load with the stored path and optional type, and releasing only drops
 * the reference.
 */
using System.Collections.Generic;

using UnityEngine;

namespace brivetor
{
  public class ResNode
  {  //需要加载此对象的对象列表
    public List<ResNode> m_needs = new List<ResNode>();
   //需要此对象的对象列表
    public List<ResNode> m_needed = new List<ResNode>();
   //谁多少位置引用了此对象
    public List<ResNode> m_referedBy = new List<ResNode>();

    public string m_assetNameWithExt;       //含有后缀   
    public string m_assetNameWithoutExt;    //不含后缀
    public string m_abOrResOrRawPath;       //所在AB的路径或者Resource目录内的相对路径, 下次Load时用   
    public object m_asset;                  //真正的资源
    public System.Type m_type;              //资源类型 升级自动计算钱先填充，没用到那清空，用到再加载每清空 \\注意并不是所有AB内资源需要type
    public bool m_isKeepingInMemory = false;//防止被卸载 引用吗>0
    public bool m_isLocked = false;         //正在加载中，不能卸载...
    #region skill auto load private staff
    private int m_stackCount = 0;          //释放技能的时候，后台启动一个协程把需要此技能的对象都入栈对象技能对象引用计数器都增加，等所需对象加载出来之后在依次出栈...包括各个层级
    #endregion

    public bool m_isNeedsExtractForFirstRun;

    public AssetType m_assetType = AssetType.Resources;
    private const string TempExtName_prefab = ".prefab";
    
    #region **** NOTE: IMPORTANT: moved from ResourcesMgr to boost *****
    public AssetBundleNode m_assetbundleNode;
    private int isUpCompleteSession = 0;
    private bool isUpComplete = true;
    #endregion
    //construct function...careful for 没变化的AB文件也会生成node(deprecated)
    public ResNode(string assetNameWithExt, string assetBundleName, AssetType assetType, System.Type type)
    {
      m_assetNameWithExt = assetNameWithExt;
      // idx > 0 means a name without a dot, or one whose only dot comes first such as ".cfg", is
      // kept whole; "hero.prefab" gives "hero".
      int idx = m_assetNameWithExt.LastIndexOf(".");
      m_assetNameWithoutExt =  idx>0? m_assetNameWithExt.Substring(0,idx):m_assetNameWithExt;
      m_assetType = assetType;            
      m_abOrResOrRawPath = assetBundleName;
      m_type = type;
    }
    public static int TypeToInt(System.Type type)
    {
      // IsAssignableFrom matches subclasses too, so Texture2D maps to 1; a type outside these four
      // maps to 0.
      if(typeof(UnityEngine.Texture).IsAssignableFrom(type))
      {
        return 1;
      }
      else if(typeof(UnityEngine.AudioClip).IsAssignableFrom(type))
      {
        return 2;
      }
      else if(typeof(UnityEngine.AnimationClip).IsAssignableFrom(type))
      {
        return 3;
      }
      else if(typeof(UnityEngine.Material).IsAssignableFrom(type))
      {
        return 4;
      }
      return 0;
    }
    /// <summary>
    /// Maps ids back to the base types above, plus 6 for GameObject; any other id gives null.
    /// </summary>
    public static System.Type IntToType(int id)
    {
        switch (id)
        {
          case 1:
            return typeof(UnityEngine.Texture);
          case 2:
            return typeof(UnityEngine.AudioClip);
          case 3:
            return typeof(UnityEngine.AnimationClip);
          case 4:
            return typeof(UnityEngine.Material);
          case 6:
            return typeof(UnityEngine.GameObject);
          default:
            return null;
        }
    }
    public int StackCount{ get{ return m_stackCount;}}
  public enum AssetType
  {
    None,
    RawBytes,        //Save it to tmp dir, direct load use new WWW   umm... no need to extract...
    AssetBundle,
    Resources,       //AssetDatabase.loadATAssetPath or Resources.Load
    RawAudioClip,    //raw audio to audioClip, can be root node for file...no extract needed
    RawTexture2D,    //raw jpg to texture , can be root node for file  no extract needed
    UnityScene
  };


  #region **** NOTE: IMPORTANT: moved from ResourcesMgr to boost *****
  public void NodeNeeded(int session, ref ResNode resNode)
  { 
    // Only the first dependency without an asset is followed before the loop breaks, so the search
    // goes depth-first down one missing chain.
    for(int i=0;i<m_needs.Count;i++)
    {
       if(m_needs[i].m_asset != null)continue;
       m_needs[i].NodeNeeded(session,ref resNode);
       break;
    }
    if(m_assetType == AssetType.AssetBundle && m_asset != null)
    {//针对直接加载AB内小部件 注意虽然是一单元但是依赖关系是小部件依赖AB非依赖关系
      // A bundle-based asset whose bundle is gone is cleared when this session's check reports it
      // incomplete, so it will load again.
      if(m_assetbundleNode==null || m_assetbundleNode.AssetBundle == null){if(!IsUpComplete(session))m_asset = null;}
    }
    // Example: A needs B (missing), and B needs C (loaded). B finds nothing missing below it and
    // sets resNode to B, and A keeps B.
    resNode = ((resNode == null && m_asset ==null)? this:resNode);
  }
  /// <summary>
  /// Unlike NodeNeeded this visits every missing dependency; for A needs B and C, both missing,
  /// count rises by 2 plus theirs.
  /// </summary>
  public void CountNodeNeeded(int session, ref int count)
  { 
    for(int i=0;i<m_needs.Count;i++)
    {
       if(m_needs[i].m_asset != null)continue;
       count+=1;
       m_needs[i].CountNodeNeeded(session, ref count);
    }
  }


  public bool IsUpComplete(int session){return _IsUpComplete(this, session);}
  private bool _IsUpComplete(ResNode node, int session)
  {  
      // The first call in a new session records whether the asset is present; later calls in that
      // session reuse the stored result.
      if(session == this.isUpCompleteSession){ return this.isUpComplete;}
      this.isUpCompleteSession = session;
      this.isUpComplete = true;
      this.isUpComplete &= (m_asset != null);
      return this.isUpComplete;
  }
  public bool TryToUnMarkKeepInMemory()
  {
    bool ret =true;

      // Clearing happens only when no referrer is itself kept in memory.
      for(int i=0; i<m_referedBy.Count; i++)
      {
             ret &= !m_referedBy[i].m_isKeepingInMemory;
      }
    if(ret)_MarkOrUnMarkKeepInMemory(this,false);
    return ret;
  }
  public void TryToMarkKeepInMemory()
  { 
    _MarkOrUnMarkKeepInMemory(this, true);
  }
  private void _MarkOrUnMarkKeepInMemory(ResNode node, bool val)
  {
      for(int i=0;i<m_needs.Count;i++)
      {
         // Dependencies that already hold an asset, and everything below them, keep their current
         // flag.
         if(m_needs[i].m_asset != null)continue;
         m_needs[i]._MarkOrUnMarkKeepInMemory(node, val);
      }
    m_isKeepingInMemory = val;
  }

  //这个函数要小心使用......本对象被释放了但是环状逆向依赖不为0还是会发生内存泄露
  public bool TryToReleaseAsset(bool isConsiderStackCount){return _TryToReleaseAsset(this, isConsiderStackCount);}
  private bool _TryToReleaseAsset(ResNode node, bool isConsiderStackCount)
  {   
    if(m_referedBy.Count == 0 && !m_isKeepingInMemory && !m_isLocked)
    {  if(isConsiderStackCount && m_stackCount<1 || !isConsiderStackCount)
      {
        m_asset = null;
        for(int i=0;i<m_needs.Count;i++)
        {
          // This node is removed from each dependency's referrers before that dependency tries to
          // release, so the release can cascade down the chain.
          m_needs[i].m_referedBy.Remove(node);
          m_needs[i]._TryToReleaseAsset(m_needs[i],isConsiderStackCount);
        }
        return true;
      }
    }
    return false;
  }
  //careful  not to set to false when another dependency path depends on it is locked
  public void TryToSetLocked(bool isLocked)
  {
    // Locking always spreads to every dependency below this node.
    if(isLocked){_TryToSetLocked(isLocked);}
    else
    {
      // Unlocking is skipped while any node that needs this one is still locked.
      bool ret =true;
        for(int i=0;i< m_needed.Count;i++)
        {
           ret &= !m_needed[i].m_isLocked;
        }
      if(ret)_TryToSetLocked(isLocked);
    }
  }
  
  private void _TryToSetLocked(bool isLocked)
  {
      for(int i=0;i<m_needs.Count;i++)
      {
         m_needs[i]._TryToSetLocked(isLocked);
      }
    m_isLocked = isLocked;
  }

  #endregion


  #region private staff
  #region   STACK COUNT LOGIC
  public int IncStackCount(){_IncStackCount(); return m_stackCount;}
  private void _IncStackCount()
  {
    for(int i=0; i<m_needs.Count;i++)
    {
       // A dependency reachable along two paths is incremented once for each path.
       m_needs[i]._IncStackCount();
    }
    m_stackCount ++;      
  }
  public int DecStackCount(){_DecStackCount(); return m_stackCount;}
  private void _DecStackCount()
  {
    for(int i=0; i<m_needs.Count;i++)
    {
       m_needs[i]._DecStackCount();
    }
    m_stackCount --;     
    // The count is clamped so it never goes below 0.
    m_stackCount = m_stackCount<0? 0:m_stackCount;   
  }
  #endregion
  #endregion
  
    //Loaders get called in here
  ////
  public void LoadAssetInBundle()
    {
      // Nothing loads unless a bundle node is attached, and then only the Resources type is
      // loaded.
      if(m_assetbundleNode==null)
      { 
        return;
      }
      switch( m_assetType)
      {
        case AssetType.Resources:
          ExtractAsset();
          break;
        default:
          break;
      }
      return ;
    }
    public bool ExtractAsset()
    {
      bool ret = false;
      if(m_asset == null)
      {
        // Loads only when no asset is held; with a known type, the typed Resources.Load overload
        // is used.
        if(m_type==null){ m_asset= UnityEngine.Resources.Load(m_abOrResOrRawPath); }
        else m_asset = UnityEngine.Resources.Load(m_abOrResOrRawPath, m_type);     
      }
      // Returns whether an asset is held after the attempt, including one that was already loaded.
      if(m_asset == null) ret = false;
      else ret = true;
      return ret; 
  }

  }//end class
}//end namespace
