/*
 * Drives the load of one ResNode and the nodes it depends on, one at a time. Do asks the target
 * node which node still needs loading and hands that node to ResourcesMgr. ResourcesMgr answers
 * through one of the ExtractAsset overloads, which store the asset, record the dependency link and
 * call Do again. The loop ends in _Callback when nothing is left, a load fails or the task is
 * aborted, and _Callback then notifies the listener and the manager.
 */
using UnityEngine;
using System;

// ResNode的加载任务类
namespace brivetor
{
	public class ResNodeLoadTask
	{
		public ResNode m_targetNode;
		public IResMgrAssetsLoadListener m_listeners;
		public bool m_isKeepingInMemory;

		public bool m_isAborting;
		public ResNode m_curTargetNode;
		
		/// <summary>
		/// Registers the node in the use pool and the tile before any load starts, so _Callback can
		/// undo both on abort.
		/// </summary>
		public ResNodeLoadTask(ResNode targetNode, IResMgrAssetsLoadListener listener, bool isKeepInMemory)
		{
			this.m_targetNode = targetNode;
			this.m_listeners = listener;
			this.m_isKeepingInMemory = isKeepInMemory;

			ResourcesMgr.Instance.TryToAddToUseResPool(m_targetNode);
			ResourcesMgr.Instance.AddAssetToTile(m_targetNode);

			if(m_isKeepingInMemory)
			{
				m_targetNode.TryToMarkKeepInMemory();
			}
		}

		private static int  nodeNeededSession = 0;
		/// <summary>
		/// Each call takes a fresh session number from a counter shared by all tasks and passes it
		/// to NodeNeeded, which may fill in m_curTargetNode. If it stays null, the target itself is
		/// loaded when it has no asset yet.
		/// </summary>
		public void Do()
		{
			m_curTargetNode = null;
			m_targetNode.NodeNeeded(++nodeNeededSession, ref m_curTargetNode);
			
			if(m_curTargetNode == null)
			{
				m_curTargetNode = (m_targetNode.m_asset == null) ? m_targetNode : null;
			}
			
			if(m_isAborting || m_curTargetNode == null)
			{
				_Callback();
				return;
			}
			
			ResourcesMgr.Instance._DoResNodeLoadTask(this, m_curTargetNode);
		}
		
		/// <summary>
		/// Tasks that keep their node in memory can't be aborted.
		/// </summary>
		public void TryToAbort()
		{
			if(!m_isKeepingInMemory)
			{
				m_isAborting = true;
			}
		}
		
		private void _Callback()
		{
			m_targetNode.TryToSetLocked(false);
			
			// Only an aborted task whose node isn't kept in memory releases the node, and the pool
			// and tile entries are dropped only if the release succeeds.
			if(m_isAborting && m_targetNode.m_isKeepingInMemory == false)
			{
				if(m_targetNode.TryToReleaseAsset(true))
				{
					ResourcesMgr.Instance.TryToRemoveFromUseResPool(m_targetNode);
					ResourcesMgr.Instance.RemoveAssetFromTile(m_targetNode);
				}
			}
			if(m_listeners != null)
			{
				m_listeners.Invoke(m_targetNode.m_assetNameWithExt, m_targetNode.m_asset);
			}
			
			ResourcesMgr.Instance._OnResNodeLoadTaskFinished(this);
		}

		/// <summary>
		/// Runs only after a successful load; adds the loaded node once to the m_referedBy list of
		/// each node in its m_needs.
		/// </summary>
		private void _Mark()
		{
			// 在LRU列表中标记这些node被需要， 
			if(m_curTargetNode.m_asset != null)
			{
				for(int i = 0; i < m_curTargetNode.m_needs.Count; i++)
				{
					if(!m_curTargetNode.m_needs[i].m_referedBy.Contains(m_curTargetNode))
						m_curTargetNode.m_needs[i].m_referedBy.Add(m_curTargetNode);
				}
			}
		}

		private const string TempExtName_prefab = ".prefab";
		
		public bool ExtractAsset(AssetLoadInstance ins, string resPath, bool isGivingATry)
		{
			bool ret = false;
			if(m_isAborting)
			{
                ins.Dispose();
				_Callback();
				return ret;
			}
			// When isGivingATry is false nothing is read, and only an asset that is already
			// present counts as success. The raw bytes become the asset; an exception leaves it
			// null and takes the failure path.
			if(isGivingATry && m_curTargetNode.m_asset == null)
			{
                Byte[] bytes = null;
                try
                {
                    if (ins.WWW != null)
                    {
                        bytes = ins.WWW.bytes;
                    }
                    ins.Dispose();
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogError("ExtractAsset load bin crash ===========resPath==" + resPath + ",e==" + e);
                }
                m_curTargetNode.m_asset = bytes;
			}
			if(m_curTargetNode.m_asset == null)
			{
				UnityEngine.Debug.LogError("==ResourcesMgr.ExtractAsset: extract -> " + m_curTargetNode.m_assetNameWithoutExt + ", failed");
				ret = false;
				_Callback();
			}
			else
			{
				ret = true;
				//在LruList中标记这些node被需要
				_Mark();
				Do();
			}
			return ret;
		}
		
		public bool ExtractAsset(bool isGivingATry)
		{
			bool ret = false;
			// An empty path fails at once, in the same way as an abort.
			if(m_isAborting || string.IsNullOrEmpty(m_curTargetNode.m_abOrResOrRawPath))
			{
				_Callback();
				return ret;
			}
			if(isGivingATry && m_curTargetNode.m_asset == null)
			{
                // A null m_type loads without a type filter.
                if (m_curTargetNode.m_type == null)
                {
                    m_curTargetNode.m_asset = Resources.Load(m_curTargetNode.m_abOrResOrRawPath);
                }
                else
                {
				    m_curTargetNode.m_asset = Resources.Load(m_curTargetNode.m_abOrResOrRawPath, m_curTargetNode.m_type);
                }
			}
			if(m_curTargetNode.m_asset == null)
			{
				ret = false;
				_Callback();
			}
			else
			{
				ret = true;
				//在LruList中标记这些node被需要
				_Mark();
				Do();
			}
			return ret;
		}
	}
}
