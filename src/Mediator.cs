/*
 * Keeps a pool of reusable objects, one list per runtime type, and provides static helpers for XML
 * serialization. Alloc hands back the most recently freed instance of a type, or builds a new one.
 * Free returns an instance to the list for its type. SerializerObject writes an object to a file
 * as UTF-8 XML. The two DeSerializerObjectFromAsset overloads read an object back from a file path
 * or from a TextAsset. PreLoadRes returns null and LoadResAsync has an empty body.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Xml.Serialization;
using System.Text;
using brivetor;


public class Mediator
{
    /// <summary>
    /// Alloc looks up the list by typeof(T), but Free files an object under alloc.GetType(). A
    /// freed instance of a derived class is therefore only reused by Alloc of that exact derived
    /// type.
    /// </summary>
    private Dictionary<Type, List<object>> allocPool = new Dictionary<Type, List<object>>();
    
     public Mediator()
    {
     
    }

    public ResLoadContext PreLoadRes()
    {
        return null;
    }

    public void LoadResAsync(ResLoadContext context,string path)
    {
      
    }

    public T Alloc<T>() where T : class ,new()
    {
        Type t = typeof(T);
        if (allocPool.ContainsKey(t))
        {
            List<object> tlist = allocPool[t];
            if (tlist.Count > 0)
            {
                // The pool is last-in, first-out. Taking the final element lets RemoveAt drop it
                // without shifting the rest of the list.
                object tO = tlist[tlist.Count - 1];
                tlist.RemoveAt(tlist.Count - 1);
                return (T)tO;
            }
        }

        return new T();
    }

    public void Free(object alloc)
    {
        if (alloc == null)
            return;

        if (allocPool.ContainsKey(alloc.GetType()))
        {
            List<object> tlist = allocPool[alloc.GetType()];
            // The Contains check keeps one instance from being pooled twice. Without it, two later
            // Alloc calls could hand the same object to two callers. This check is a linear scan
            // of the list.
            if (!tlist.Contains(alloc))
                tlist.Add(alloc);
        }
        else
        {
            List<object> tlist = new List<object>();
            tlist.Add(alloc);
            allocPool.Add(alloc.GetType(), tlist);
        }
    }

    public static void SerializerObject(string path, object obj)
    {
        // The old file is deleted first. Otherwise OpenOrCreate would leave trailing bytes from an
        // older, longer file after the new XML.
        if (System.IO.File.Exists(path))
            System.IO.File.Delete(path);

        if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(path)))
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));

        using (System.IO.Stream stream = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate))
        {
            if (stream == null)
            {
                Debug.LogError("OpenFile Erro");
                return;
            }

            try
            {
                string directory = System.IO.Path.GetDirectoryName(path);
                if (!System.IO.Directory.Exists(directory))
                    System.IO.Directory.CreateDirectory(directory);

                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(obj.GetType());

                System.IO.TextWriter textWriter = new System.IO.StreamWriter(stream, Encoding.UTF8);
                xs.Serialize(textWriter, obj);

            }
            catch (Exception ex)
            {
                // The stream is disposed before the partial file is deleted, so no open handle
                // blocks the delete. The bare throw then rethrows the original exception.
                Debug.LogError("DeSerializerObject Erro:" + ex.ToString());
                stream.Dispose();
                if (System.IO.File.Exists(path))
                    System.IO.File.Delete(path);
                throw;
            }
        }
    }

    public static object DeSerializerObjectFromAsset(string path, Type type)
    {
        System.IO.StreamReader StreamReader = null;

        // Lines are joined with no separator, so line breaks inside element text are lost before
        // parsing. File.OpenText sits outside the try, so a missing file throws to the caller
        // instead of returning null.
        StreamReader = System.IO.File.OpenText(path);
        string readStr;
        string str = string.Empty;
        while ((readStr = StreamReader.ReadLine()) != null)
        {
            str += readStr;
        }

        StreamReader.Close();
        StreamReader.Dispose();

        byte[] fileData = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(str);

        object obj = null;
        using (System.IO.MemoryStream stream = new System.IO.MemoryStream(fileData))
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(type);
                obj = xs.Deserialize(stream);
            }
            catch (Exception ex)
            {
                Debug.LogError("Deserialize Error:" + ex.ToString());
            }
        }

        return obj;
    }

    /// <summary>
    /// Parses the asset's raw bytes. Any exception is swallowed without logging, and the result is
    /// then null.
    /// </summary>
    public static object DeSerializerObjectFromAsset(TextAsset textFile, Type type)
    {
        object obj = null;
        using (System.IO.MemoryStream stream = new System.IO.MemoryStream(textFile.bytes))
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(type);
                obj = xs.Deserialize(stream);
            }
            catch (Exception)
            {
            }
        }

        return obj;
    }
}
