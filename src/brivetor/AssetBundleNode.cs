/*
 * Holds one loaded AssetBundle together with the ResNode entries that live inside it, and decides
 * when the bundle can be unloaded. TryToReleaseAssetBundle calls Unload(false), which keeps
 * objects already loaded from the bundle alive, and lowers ResourcesMgr's bundle count.
 */
using System.Collections.Generic;

namespace brivetor
{
public class AssetBundleNode
{
  public string m_bundleName;
  public List<ResNode> m_resNodeWithin = new List<ResNode>();
  private UnityEngine.AssetBundle m_assetBundle=null;
  public AssetBundleNode(string bundleName)
  { 
    m_bundleName = bundleName;
  }
  public UnityEngine.AssetBundle AssetBundle{get{return m_assetBundle;} set{m_assetBundle = value;}}
  public  bool TryToReleaseAssetBundle(int session)
  { 
    bool releaseOk = false; 
    if(m_assetBundle != null)
    { 
      bool isUnLoadable = true;
      #region NOTE: ALERT: a shortcut to boost greatly
      // With a single resource, that resource must also be fully loaded in this session. With
      // several, only the lock and keep-in-memory flags are checked.
      if(m_resNodeWithin.Count == 1)
      {
          isUnLoadable = m_resNodeWithin[0].IsUpComplete(session) && !m_resNodeWithin[0].m_isKeepingInMemory && !m_resNodeWithin[0].m_isLocked;
      }
      else
      {
          for(int i=0; i<m_resNodeWithin.Count; i++)
          {
            ResNode tempNode = m_resNodeWithin[i];
            isUnLoadable &= !tempNode.m_isLocked && !tempNode.m_isKeepingInMemory ;//we don't need to check isUpComplete cause aNode.m_isUpComplete will be set to false while AB got unloaded. 
          }
      }
       #endregion 

      // 如果AB内资源是没上传计算单元的AB有可能预加载了用不着所以是false  
      if(isUnLoadable)
      {
        // The count drops only when a bundle is actually unloaded.
        ResourcesMgr.Instance.CurABCount --;
        m_assetBundle.Unload(false);
        m_assetBundle = null;
        releaseOk = true;
      }
      else
        releaseOk = false;
    }
    // Returns false when no bundle is held.
    return releaseOk;
  }
}// end AssetBundleNode  
}
