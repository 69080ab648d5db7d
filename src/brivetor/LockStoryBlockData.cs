/*
 * Extends a story block with end markers and a key-event badge. When the block is Finished and its
 * endType is GeEnd or TotalEnd, SetState shows the matching end object and hides the other.
 * SetEndDecs fills that marker's text, and for TotalEnd an icon prefab, from JSON held in the
 * block info's third content entry. SetData runs the base setup and then shows keyBlockControll if
 * an ImportantEventConf names one of this block's nodes. UpdateCurPathUI and UpdateLayout later
 * refresh that badge and bring the block to the front.
 */
using System;
using System.Collections.Generic;
using LitJson;
using Newtonsoft.Json;
using PkgRes;
using UnityEngine;
using UnityEngine.UI;


namespace brivetor
{
	
	/// <summary>
	/// Shape of the JSON read by SetEndDecs: desc fills the end text and smallpic names a prefab
	/// under iconAnimPath.
	/// </summary>
	public class BlockContentDesc
	{
		public string desc;
        public string smallpic;
        public string bigpic;
    }

    public class LockStoryBlockData : StoryBlockData {

		[Header("--------------分割线--------------")]
		[Header("章节结束")]
		public GameObject geEnd;


	    [Header("章节结束描述")]
	    public Text geEndText;

		[Header("大结局")]
		public GameObject totalEnd;

		[Header("大结局结束描述")]
		public Text totalEndText;

		[Header("大结局结束ICON")]
		public Image totalEndIcon;

		private static string iconResPath = "Sprites/GeEndIcon/";

		/// <summary>
		/// Resources path prefix joined with smallpic to load the TotalEnd icon prefab.
		/// </summary>
		private static string iconAnimPath = "Prefabs/GeEndStory/";

		public KeyBlockControll keyBlockControll = null;

		/// <summary>
		/// Filled with a copy of the important-event config list on the first GetKeyBlockInfo call
		/// and reused afterwards.
		/// </summary>
		private List<ImportantEventConf> importantEventConfs;

		private StoryLineDataStore sds;


        public override void SetState(BlockState state) {
			base.SetState(state);
			if (state == BlockState.Finished) {
                if ((EndType.GeEnd == endType)) {
					SetGeEndActive(true);
					SetTotalEndActive(false);
				} else if (EndType.TotalEnd == endType) {
					SetGeEndActive(false);
					SetTotalEndActive(true);
				} else {
					SetGeEndActive(false);
					SetTotalEndActive(false);
				}
			} else {
				SetGeEndActive(false);
				SetTotalEndActive(false);
			}
        }


        /// <summary>
        /// The in-path choice (0 in the current path, 1 otherwise) is overridden with -1 for
        /// finished end blocks. The key-event icon is refreshed only while its object is active.
        /// </summary>
        public override void UpdateCurPathUI()
		{
            if(InCurPath)
			{
				SetBGActive(0);
			}
			else
			{
				SetBGActive(1);
			}
            if(State == BlockState.Finished)
			{
				if(endType == EndType.TotalEnd || endType == EndType.GeEnd)
				{
					SetBGActive(-1);
				}
			}
			if(keyBlockControll != null && keyBlockControll.gameObject.activeSelf)
			{
				keyBlockControll.SetIcon(InCurPath);
			}
		}

        private void SetGeEndActive(bool active) {
			if (geEnd != null) {
				geEnd.SetActive(active);
			}
		}

		private void SetTotalEndActive(bool active) {
			if (totalEnd != null) {
				totalEnd.SetActive(active);
			}
		}

		public override void SetEndDecs(StoryBlockInfo info)
		{
			// Only end blocks go on, and info needs at least three content entries because index 2
			// holds the JSON.
			if (endType != EndType.GeEnd && endType != EndType.TotalEnd ) return;
            Text textUI = null;
			Image iconUI = null;
			switch (endType) {
			case EndType.GeEnd:
				textUI = geEndText;
				break;
			case EndType.TotalEnd:
				textUI = totalEndText;
				iconUI = totalEndIcon;
				break;
			}
            if (info.contentLst.Count > 2)
            {
	            string jsonStr = info.contentLst[2].content;
	            if (!String.IsNullOrEmpty(jsonStr))
	            {
		            // A malformed JSON string or a prefab that fails to load ends here and is
		            // logged, leaving any text already set in place.
		            try
		            {
			            BlockContentDesc desc = JsonMapper.ToObject<BlockContentDesc>(jsonStr);
			            if (textUI != null) {
							textUI.text = desc.desc;
						}
						if (iconUI != null) {
							// 先删除子节点
							List<Transform> child = new List<Transform>();
							
							for (int i = 0; i < iconUI.transform.childCount; i++)
							{
								// Destroy is deferred to the end of the frame, so childCount stays
								// the same during the loop and every old child is removed.
								GameObject.Destroy(iconUI.transform.GetChild(i).gameObject);
							}
							GameObject iconGo =
								GameObject.Instantiate(
									Resources.Load<GameObject>(iconAnimPath + desc.smallpic)
								);
							// worldPositionStays false keeps the prefab's own local layout under
							// the icon.
							iconGo.transform.SetParent(iconUI.transform,false);
						}
		            }
		            catch (Exception e)
		            {
			            Debug.LogError(e.ToString());
		            }
	            }
	            else
	            {
		            Debug.LogError("SetEndDecs jsonStr is null");
	            }
            }
            else
            {
                Debug.LogError("SetEndDecs count less than 2");
            }
            

        }

		public override void SetData(StoryNode pos, StoryBlockInfo info, BlockState blockState, EndType endType)
		{
			base.SetData(pos, info, blockState, endType);
			// The badge is only switched on here; a block with no matching event leaves the badge
			// in whatever active state it already had.
			ImportantEventConf iec = GetKeyBlockInfo(info.id);
			if (iec != null && keyBlockControll != null)
			{
				keyBlockControll.SetData(iec.EventDesc);
				keyBlockControll.gameObject.SetActive(true);
			}
		}

		public ImportantEventConf GetKeyBlockInfo(string blockID)
		{
			ImportantEventConf result = null;
			// The data store is bound on first use and cached.
			if (sds == null)
			{
				sds = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>();
			}

			StoryBlockInfo storyBlockInfo = sds.GetTree().GetBlockInfo(blockID);
			// A block id missing from the tree gives an empty node list, so nothing matches and
			// null is returned.
			List<string> lstNodeId = storyBlockInfo != null ? storyBlockInfo.NodeIDs : new List<string>();

			if (importantEventConfs == null)
			{
				importantEventConfs = new List<ImportantEventConf>(DataConfigMgr.Instance.ImportantEventConfig.listData);
			}

			// The first config in list order whose FullNodeId is among the block's nodes wins.
			foreach (var ieconfig in importantEventConfs)
			{
				if (lstNodeId.Contains(ieconfig.FullNodeId))
				{
					result = ieconfig;
					break;
				}
			}

			return result;
		}

		public override void UpdateLayout()
		{
			// UGUI draws later siblings over earlier ones, so moving the block last puts it over
			// the other blocks under the same parent.
			if (keyBlockControll != null && keyBlockControll.gameObject.activeSelf)
			{
				//让重点剧情显示在最前面
				this.transform.SetAsLastSibling();
			}
		}

		public override Vector2 GetLocalPosPicPos()
		{
			// Only the marker that matches endType and is currently active is used; otherwise zero
			// is returned. TransformVector and InverseTransformVector apply rotation and scale but
			// not translation, so the result is an offset in GetLocalPosParent's space rather than
			// a point.
			GameObject gePic = null;
			if (endType == EndType.GeEnd && geEnd.activeSelf )
			{
				gePic = geEnd;
			}
			else if (endType == EndType.TotalEnd && totalEnd.activeSelf )
			{
				gePic = totalEnd;
			}
			else
			{
				return Vector2.zero;
			}

			if (gePic == null)
			{
				return Vector2.zero;
			}

			return GetLocalPosParent().InverseTransformVector(gePic.transform.TransformVector(gePic.transform.localPosition));
		}

	}
}
