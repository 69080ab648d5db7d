/*
 * One pending load of a raw file, bundle or Resources path, shared by the ResNodeLoadTask entries
 * listed in m_relatedNodeLoadTask. For RawBytes, Do3W starts a WWW fetch from the streaming assets
 * URL. TryToPublish is polled until that fetch is done and then runs StartLoadRes once, which
 * passes the source to each related task in turn. Types that start no WWW count as done at once.
 */
using System.Collections.Generic;
namespace brivetor
{
//////////////////////////////AssetLoadInstance
public class AssetLoadInstance
{
  public List<ResNodeLoadTask> m_relatedNodeLoadTask = new List<ResNodeLoadTask>();
  public string m_asBundleNameOrResPath;
  public ResNode.AssetType m_assetType = ResNode.AssetType.Resources;
  private AssetBundleNode m_possibleAsetBundleNode;
  private UnityEngine.WWW m_3w;  
  private bool m_isPublished = false;  


  //构造函数
  public AssetLoadInstance(string asBundleNameOrResPath, ResNode.AssetType assetType)
  {
    m_asBundleNameOrResPath = asBundleNameOrResPath;
    m_assetType = assetType;
  }
  public bool IsDone
  {
    // With no WWW started there is nothing to wait for, so the load reports done.
    get{if (m_3w != null) return m_3w.isDone;; return true;} 
  }
  public UnityEngine.WWW WWW
  {
    // Returns null until the download finishes, so callers never get a partial result.
    get{if (m_3w!=null && m_3w.isDone) return m_3w;; return null;} 

  }
  public void Dispose()
  {
    if(m_3w!=null)
    {
        m_3w.Dispose();
        m_3w = null;
    }

  }
  public bool IsPublished
  {
    set{m_isPublished = value;}
    get{return m_isPublished;}
  }
  public void Do3W()
  {
    if(m_assetType == ResNode.AssetType.RawBytes)
    {
       m_3w = new UnityEngine.WWW(ResourcesMgr.StreamingAssetUrl + "/" + m_asBundleNameOrResPath);
    }
  }
  public void TryToPublish()
  {
    // IsPublished is set before StartLoadRes runs, so later polls cannot start it a second time.
    if(IsDone && !IsPublished){ IsPublished =true; StartLoadRes();}
  }
  public void StartLoadRes()
  {
    switch(m_assetType)
    {
    case ResNode.AssetType.None:
        break;
    case ResNode.AssetType.RawBytes:
      string destinationPath = string.Empty;
      // Raw data is handed to the tasks with a target under the persistent bundle folder, keeping
      // the same relative name.
      destinationPath = ResourcesMgr.PersistentBundleDataPath + "/" + m_asBundleNameOrResPath;
      bool isChanged = true;
      for(int i=0;i<m_relatedNodeLoadTask.Count;i++)
      {
          // The first task receives true, and each task's result is passed on to the next one.
          isChanged = m_relatedNodeLoadTask[i].ExtractAsset(this, destinationPath, isChanged);
      }
      break;
    // None and AssetBundle trigger no work here.
    case ResNode.AssetType.AssetBundle:
      break;
    case ResNode.AssetType.Resources:
      bool changed = true;
      for(int i=0;i<m_relatedNodeLoadTask.Count;i++)
        changed = m_relatedNodeLoadTask[i].ExtractAsset(changed); 
      break;
    default:
      break;
    }
  } 
}//end AssetLoadInstance

}//end namespace
