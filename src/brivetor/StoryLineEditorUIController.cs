/*
 * Builds and maintains an editor layout of one chapter's story line. Blocks and connecting lines
 * come from the StoryLineDataStore tree and are placed in an editor prefab instance under the
 * view's content node. The create button sets the shared lineEditor, either from a saved
 * per-chapter prefab or from a blank template filled by TryBuildStoryLine. Most other handlers
 * return early without that instance, or work on its "GameObject/NodeContainer" and
 * "GameObject/LineContainer" children. Update re-syncs the scene with the tree, the check handlers
 * validate anchors and overlaps and leave marker copies under posPicParent, and SaveJsonOne turns
 * one editor into JSON positions.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;

namespace brivetor
{
	public class StoryLineEditorUIController : UIWindowController
	{
		/// <summary>
		/// Parent of the marker copies that TestLocalPosPic creates for overlapping blocks;
		/// ClearPosPic empties it before each new check.
		/// </summary>
		Transform posPicParent;
		Toggle saveCheckToggle;
		public UnityEngine.GameObject ChapterContains;
		/// <summary>
		/// Template marker fetched lazily by CheckPosIntersectEx; it is moved onto each tested
		/// position and its rect is used as the probe.
		/// </summary>
		RectTransform localPosPic;
		/// <summary>
		/// Block id to created node, filled by TryBuildStoryLine so that edges can be linked by
		/// child id; it is cleared on Init and at the start of each build.
		/// </summary>
		Dictionary<string, StoryBlockData> blockMap = new Dictionary<string, StoryBlockData> ();

		public override void Init ()
		{
			base.Init ();

			blockMap.Clear ();

			// These node names must exist in the view prefab, because the transform is read
			// straight off the lookup result.
			posPicParent = m_View.GetUINode ("m_PosPicParent").transform;
			saveCheckToggle = m_View.GetUINodeCmp<Toggle> ("m_SaveToggle");
		}

		public override EAssetID GetViewAssetId ()
		{
			return EAssetID.StoryLineEditorUIView;
		}

		public override ReciveRemoteCommandLayer ReciveRemoteLayer {
			get { return ReciveRemoteCommandLayer.Base; }
		}

		protected override void RegisterDelegates ()
		{
			base.RegisterDelegates ();
			// Each view button maps to one handler. The names do not always match: m_Stick runs
			// OnFreshLineClicked and m_MergePoints runs OnNormLineNearPosition.
			UIUtil.RegisterButtonClick (m_View.GetUINode ("m_Create"), OnCreateBtnClicked, SoundTags.NormalButton_Press);
			UIUtil.RegisterButtonClick (m_View.GetUINode ("m_Save"), OnSaveBtnClicked, SoundTags.NormalButton_Press);
			UIUtil.RegisterButtonClick (m_View.GetUINode ("m_Update"), OnUpdateClicked, SoundTags.NormalButton_Press);
			UIUtil.RegisterButtonClick (m_View.GetUINode ("m_Stick"), OnFreshLineClicked, SoundTags.NormalButton_Press);
			UIUtil.RegisterButtonClick (m_View.GetUINode ("m_UpdatePrefab"), OnUpdatePrefabClicked, SoundTags.NormalButton_Press);
			UIUtil.RegisterButtonClick (m_View.GetUINode ("m_UpdateNodeState"), OnUpdateStateBtnClicked, SoundTags.NormalButton_Press);
			UIUtil.RegisterButtonClick (m_View.GetUINode ("m_SaveJson"), OnSaveAllJsonBtnClicked, SoundTags.NormalButton_Press);
			UIUtil.RegisterButtonClick (m_View.GetUINode ("m_CheckData"), OnCheckDataBtnClicked, SoundTags.NormalButton_Press);
			UIUtil.RegisterButtonClick (m_View.GetUINode ("m_NormAngle"), OnNormAngleClicked, SoundTags.NormalButton_Press);
			UIUtil.RegisterButtonClick (m_View.GetUINode ("m_MergePoints"), OnNormLineNearPosition, SoundTags.NormalButton_Press);
			UIUtil.RegisterButtonClick (m_View.GetUINode ("m_CheckPosPic"), OnCheckPosPic, SoundTags.NormalButton_Press);
			UIUtil.RegisterButtonClick (m_View.GetUINode ("m_SortInit"), OnSortInitPos, SoundTags.NormalButton_Press);
		}

		protected override void UnRegisterDelegates ()
		{
			base.UnRegisterDelegates ();
			UIUtil.RemoveButtonListener (m_View.GetUINodeBtn ("m_Create"));
			UIUtil.RemoveButtonListener (m_View.GetUINodeBtn ("m_Save"));
			UIUtil.RemoveButtonListener (m_View.GetUINodeBtn ("m_Update"));
			UIUtil.RemoveButtonListener (m_View.GetUINode ("m_Stick"));
			UIUtil.RemoveButtonListener (m_View.GetUINode ("m_UpdatePrefab"));
			UIUtil.RemoveButtonListener (m_View.GetUINode ("m_UpdateNodeState"));
			UIUtil.RemoveButtonListener (m_View.GetUINode ("m_SaveJson"));
			UIUtil.RemoveButtonListener (m_View.GetUINode ("m_CheckData"));
			UIUtil.RemoveButtonListener (m_View.GetUINode ("m_NormAngle"));
			UIUtil.RemoveButtonListener (m_View.GetUINode ("m_MergePoints"));
			UIUtil.RemoveButtonListener (m_View.GetUINode("m_CheckPosPic"));
			UIUtil.RemoveButtonListener (m_View.GetUINode("m_SortInit"));
		}

		protected override void PostInit ()
		{
			base.PostInit ();
		}

		protected override void OnOpen ()
		{
			base.OnOpen ();
		}

		protected override void OnClose ()
		{
			base.OnClose ();
		}

		StoryLineRectEditorCS lineEditor = null;

		/// <summary>
		/// Replaces the current editor with one for the chapter id typed in the input field, then
		/// refreshes end types and block states and clears old overlap markers.
		/// </summary>
		void OnCreateBtnClicked (UnityEngine.GameObject obj)
		{
			// 清除缓冲区数据
			if (lineEditor != null) {
				// Only one editor instance is kept; it is destroyed immediately so the new
				// instance is the only StoryLineRectEditorCS under the content.
				UnityEngine.GameObject.DestroyImmediate (lineEditor.gameObject);
				lineEditor = null;
			}
			InputField inputField = m_View.GetUINode ("m_InputField").GetComponent<InputField> ();
			// 设置基础数据
			int chapterID = Convert.ToInt32 (inputField.text);
			// A saved prefab named StoryLine_<id>_0 already holds laid-out nodes and lines, so the
			// tree is only rebuilt when no such prefab loads.
			lineEditor = GetCacheLine (chapterID);
			if (lineEditor == null) {
				// 创建prefab
				lineEditor = CreateCacheLine (chapterID);
				TryBuildStoryLine (chapterID);
			}

			// 设置章节信息
			StoryLineDataStore storyLineData = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore> ();
			// PrepareNodeData runs before GetTree so that the chapter lookup sees current node
			// data.
			storyLineData.PrepareNodeData ();

			StoryLineTree tree = storyLineData.GetTree ();
			StoryChapterInfo chapter = tree.GetChapterInfo (chapterID);
			// If the chapter is missing, the editor built above stays in the scene without a
			// chapter id.
			if (chapter == null) {
				Debug.LogError ("[OnCreateBtnClicked] chapter is null.");
				return;
			}
			lineEditor.SetChapterID (chapter.id);
			lineEditor.SetChapterCount (inputField.text);

			// All three calls below flip the shared block state. Each pair ends on the state it
			// started from, and both states are applied once along the way.
			RefreshBlockEndUI ();
			OnUpdateStateBtnClicked (null);
			OnUpdateStateBtnClicked (null);

			ClearPosPic ();
		}

		/// <summary>
		/// Reconciles the open editor with the tree for the typed chapter in four passes: it drops
		/// stale blocks, adds missing blocks, adds missing edges and drops edges that are no longer
		/// in the tree.
		/// </summary>
		void OnUpdateClicked (UnityEngine.GameObject obj)
		{
			if (lineEditor == null) { return; }

			InputField inputField = m_View.GetUINode ("m_InputField").GetComponent<InputField> ();
			int chapterID = Convert.ToInt32 (inputField.text);

			StoryLineDataStore storyLineData = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore> ();
			storyLineData.PrepareNodeData ();
			StoryLineTree tree = storyLineData.GetTree ();

			StoryChapterInfo chapter = tree.GetChapterInfo (chapterID);
			if (chapter == null) { return; }

			List<StoryBlockInfo> nodes = chapter.data;
			List<StoryBlockData> blocks = GetAllBlock ();
			List<UnityEngine.GameObject> removers = new List<UnityEngine.GameObject> ();

			// A scene block survives only if the chapter has a node with the same id and the same
			// block type. Survivors take the node's current EditorFlag.
			foreach (var storyB in blocks) {
				bool exist = false;
				foreach (var server in nodes) {
					if (storyB.ID.Equals (server.id)) {
						BlockType serverType = StoryLineDataStore.GetBlockType (server);
						BlockType storyType = storyB.blockType;
						if (serverType == storyType) {
							storyB.editorFlag = server.EditorFlag;
							exist = true;
							break;
						}
					}
				}
				// A stale block's incoming and outgoing lines are queued with it, and everything
				// queued is destroyed after the scan.
				if (!exist) {
					Debug.LogError ("Delete Old Block!!!");
					// 删除
					removers.Add (storyB.gameObject);
					if (storyB.InLine != null) {
						for (int i = 0, cnt = storyB.InLine.Count; i < cnt; i++) {
							if (storyB.InLine[i] != null) {
								removers.Add (storyB.InLine[i].gameObject);
							}
						}
					}
					if (storyB.OutLine != null) {
						for (int i = 0, cnt = storyB.OutLine.Count; i < cnt; i++) {
							if (storyB.OutLine[i] != null) {
								removers.Add (storyB.OutLine[i].gameObject);
							}
						}
					}
					storyB.Remove ();
				}
			}
			for (int i = 0; i < removers.Count; i++) {
				UnityEngine.GameObject.DestroyImmediate (removers[i]);
			}
			removers.Clear ();

			// The list is re-read after the immediate destruction, so deleted blocks are no longer
			// in it.
			blocks = GetAllBlock ();
			Dictionary<string, StoryBlockData> storyMap = new Dictionary<string, StoryBlockData> ();
			for (int i = 0, cnt = blocks.Count; i < cnt; i++) {
				// Blocks with an empty id are left out of the map. A repeated id would make
				// Dictionary.Add throw ArgumentException.
				if (!blocks[i].ID.Equals (string.Empty)) {
					storyMap.Add (blocks[i].ID, blocks[i]);
				}
			}
			// Matching is by id only here. A block whose type changed was deleted in the first
			// pass, so it is recreated here with the new type.
			for (int i = 0, cnt = nodes.Count; i < cnt; i++) {
				bool exist = false;
				foreach (var storyB in blocks) {
					if (storyB.ID.Equals (nodes[i].id)) {
						exist = true;
						break;
					}
				}
				if (!exist) {
					Debug.LogError ("Find New Block!!!");

					StoryBlockInfo server = tree.GetBlockInfo (nodes[i].id);
					// CreateBlockData returns null for a null info or an unknown type, and such a
					// node is skipped.
					StoryBlockData data = CreateBlockData (server, i);
					if (data != null) {
						// This overrides the cx/cy position that CreateBlockData set, so new
						// blocks appear at the container origin for manual placement.
						data.transform.localPosition = Vector3.zero;
						blocks.Add (data);
						storyMap.Add (server.id, data);
					}
				}
			}

			// For each block found in the tree, every child id that has a scene block gets a link,
			// unless an outgoing line already ends at that child.
			for (int i = 0, cnt = blocks.Count; i < cnt; i++) {
				StoryBlockData storyB = blocks[i];
				StoryBlockInfo server = tree.GetBlockInfo (blocks[i].ID);
				if (server == null) { continue; }
				for (int j = 0, cnt2 = server.Childs.Count; j < cnt2; j++) {
					string childId = server.Childs[j];
					if (!storyMap.ContainsKey (childId)) {
						Debug.LogError ("Dont exist block id = {0}" + childId);
						continue;
					}
					bool findEdge = false;
					if (storyB.OutLine != null) {
						for (int k = 0, cnt3 = storyB.OutLine.Count; k < cnt3; k++) {
							if (storyB.OutLine[k].RightBlock != null
							    && storyB.OutLine[k].RightBlock.ID.Equals (childId))
							{
								findEdge = true;
								break;
							}
						}
					}
					// 生成Edge
					if (!findEdge) {
						lineEditor.LinkBlock (blocks[i], storyMap[childId]);
					}
				}
			}

			// A line is removed when its right block is no longer among its left block's children
			// in the tree. The left id must resolve in the tree for Childs to be read.
			List<BlockLine> lineDatas = GetAllLine ();
			for (int i = 0, cnt = lineDatas.Count; i < cnt; i++) {
				string leftID = lineDatas[i].LeftBlock.ID;
				string rightID = lineDatas[i].RightBlock.ID;
				StoryBlockInfo serverJson = tree.GetBlockInfo (leftID);
				if (!serverJson.Childs.Contains (rightID)) {
					lineDatas[i].Remove ();
					removers.Add (lineDatas[i].gameObject);
				}
			}
			for (int i = 0; i < removers.Count; i++) {
				UnityEngine.GameObject.DestroyImmediate (removers[i]);
			}
			removers.Clear ();
			// Lines are renumbered StoryLine_0, StoryLine_1, … in hierarchy order after the
			// removals.
			UpdateLineName ();

			RefreshBlockEndUI ();
			OnUpdateStateBtnClicked (null);
			OnUpdateStateBtnClicked (null);
		}

		/// <summary>
		/// Collects the direct children of NodeContainer that carry StoryBlockData, in sibling
		/// order. It needs lineEditor set and that path present, otherwise a NullReferenceException
		/// is thrown.
		/// </summary>
		List<StoryBlockData> GetAllBlock ()
		{
			Transform nodeParent = lineEditor.transform.Find ("GameObject/NodeContainer");
			List<StoryBlockData> storyBlocks = new List<StoryBlockData> ();
			for (int i = 0, cnt = nodeParent.childCount; i < cnt; i++) {
				Transform child = nodeParent.GetChild (i);
				StoryBlockData storyB = child.GetComponent<StoryBlockData> ();
				if (storyB != null) {
					storyBlocks.Add (storyB);
				}
			}
			return storyBlocks;
		}

		/// <summary>
		/// Copies each block's end type from its tree node; blocks not in the tree keep their old
		/// value. It then flips the state twice, ending on the starting state.
		/// </summary>
		void RefreshBlockEndUI ()
		{
			List<StoryBlockData> storyBlocks = GetAllBlock ();
			// 刷新本地数据
			StoryLineDataStore storyLineData = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore> ();
			StoryLineTree tree = storyLineData.GetTree ();
			foreach (var item in storyBlocks) {
				StoryBlockInfo server = tree.GetBlockInfo (item.ID);
				if (server == null) {
					continue;
				}
				item.endType = StoryLineDataStore.GetEndType (server);
			}
			OnUpdateStateBtnClicked (null);
			OnUpdateStateBtnClicked (null);
		}

		/// <summary>
		/// Same as GetAllBlock but for BlockLine children of LineContainer.
		/// </summary>
		List<BlockLine> GetAllLine ()
		{
			Transform lineParent = lineEditor.transform.Find ("GameObject/LineContainer");
			List<BlockLine> storyLines = new List<BlockLine> ();
			for (int i = 0, count = lineParent.childCount; i < count; i++) {
				Transform child = lineParent.GetChild (i);
				BlockLine storyLine = child.GetComponent<BlockLine> ();
				if (storyLine != null) {
					storyLines.Add (storyLine);
				}
			}
			return storyLines;
		}

		void UpdateLineName ()
		{
			Transform lineParent = lineEditor.transform.Find ("GameObject/LineContainer");
			// GetComponentsInChildren without an argument skips inactive objects, so lines hidden
			// by OnUpdateStateBtnClicked are not renamed and the numbering counts active lines
			// only.
			BlockLine[] arrayLine = lineParent.gameObject.GetComponentsInChildren<BlockLine> ();
			for (int i = 0, cnt = arrayLine.Length; i < cnt; i++) {
				arrayLine[i].gameObject.name = "StoryLine_" + i;
			}
		}

		void OnSaveBtnClicked (UnityEngine.GameObject obj)
		{
		}


		/// <summary>
		/// Serializes every editor under the view into one JSON array and writes it under
		/// Application.dataPath/Resources as StoryLinePosUI_&lt;chapter&gt;.json.
		/// </summary>
		void OnSaveWebData ()
		{
			InputField inputField = m_View.GetUINode ("m_InputField").GetComponent<InputField> ();
			int chapterID = Convert.ToInt32 (inputField.text);

			Transform ed = m_View.transform;
			StoryLineRectEditorCS[] eds = ed.GetComponentsInChildren<StoryLineRectEditorCS> ();
			JArray xdoc = new JArray ();
			for (int i = 0; i < eds.Length; i++) {
				StoryLineRectEditorCS edOne = eds[i];
				JObject aData = SaveJsonOne (edOne.gameObject);
				xdoc.Add (aData);
			}
			string str = xdoc.ToString ();
			string path = Application.dataPath + "/Resources/Prefabs/UI/StoryLineEditor/JsonData/StoryLinePosUI_" + chapterID + ".json";
			Debug.LogError (string.Format ("Json save path = {0}", path));
			// The old file is deleted first because FileMode.OpenOrCreate does not truncate, so a
			// shorter write would otherwise leave trailing bytes of the previous content.
			if (File.Exists (path)) {
				File.Delete (path);
			}
			FileStream fs = new FileStream (path, FileMode.OpenOrCreate);
			// UTF8Encoding(false) writes the text without a byte order mark.
			StreamWriter sw = new StreamWriter (fs, new UTF8Encoding (false));
			sw.Write (str);
			// Closing the writer flushes the text to the stream before the stream is closed.
			sw.Close ();
			fs.Close ();
		}

		/// <summary>
		/// Builds {ChapterID, NodeArray, LineArray} for one editor. Node and line positions are all
		/// expressed in the frame of the editor root's parent.
		/// </summary>
		JObject SaveJsonOne (UnityEngine.GameObject one)
		{
			// This local shadows the lineEditor field and refers to the editor being saved.
			StoryLineRectEditorCS lineEditor = one.GetComponent<StoryLineRectEditorCS> ();
			JObject xdoc = new JObject ();
			JArray nodes = new JArray ();
			JArray lines = new JArray ();
			xdoc.Add ("ChapterID", lineEditor.chapterID);
			xdoc.Add ("NodeArray", nodes);
			xdoc.Add ("LineArray", lines);

			// 保存节点信息
			Vector3 start = Vector3.zero;
			Transform content = m_View.transform;
			Vector3 startPos = content.TransformVector (start);
			Transform tag = lineEditor.transform;
			RectTransform lineBg = tag.Find ("GameObject").GetComponent<RectTransform> ();
			// offset turns container-local positions into the root parent's frame. For example,
			// root at (100,0), GameObject at (-50,20), node at (10,10) and Root at (0,5) give a
			// uiPos of (60,35).
			Vector3 offset = one.transform.localPosition + lineBg.localPosition;

			var nodeParent = lineEditor.nodeContainer;
			var lineParent = lineEditor.lineContainer;
			RectTransform lineRoot = lineParent.GetComponent<RectTransform> ();
			for (int i = 0, cnt = nodeParent.childCount; i < cnt; i++) {
				Transform child = nodeParent.GetChild (i);
				StoryBlockData storyB = child.GetComponent<StoryBlockData> ();
				string editorFlag = storyB.editorFlag;
				RectTransform pos = child.GetComponent<RectTransform> ();
				Transform nodeTag = child.Find ("Root");
				Vector3 uiPos = pos.localPosition + offset + nodeTag.localPosition;
				JObject node = new JObject ();
				node.Add ("BlockID", storyB.ID);
				node.Add ("BlockType", string.Format ("{0}", storyB.blockType));
				node.Add ("EditorFlag", editorFlag);
				// A small block writes its active-root position as x/y and its inactive-root
				// position as x2/y2; other blocks repeat one position in both pairs.
				if (storyB.blockType == BlockType.SmallBlock) {
					var activeNode = uiPos + storyB.ActiveRoot.transform.localPosition;
					var unActiveNode = uiPos + storyB.UnActiveRoot.transform.localPosition;
					node.Add ("x", activeNode.x);
					node.Add ("y", activeNode.y);
					node.Add ("x2", unActiveNode.x);
					node.Add ("y2", unActiveNode.y);
				} else {
					node.Add ("x", uiPos.x);
					node.Add ("y", uiPos.y);
					node.Add ("x2", uiPos.x);
					node.Add ("y2", uiPos.y);
				}
				nodes.Add (node);
			}

			// 保存连接线以及顶点信息
			for (int i = 0, cnt = lineParent.childCount; i < cnt; i++) {
				Transform child = lineParent.GetChild (i);
				BlockLine line = child.GetComponent<BlockLine> ();
				
				RectTransform posTag = child.GetComponent<RectTransform> ();
				// Lines missing either end are logged and skipped. LineID still uses the child
				// index, so saved ids can have gaps.
				if (line.LeftBlock == null || line.RightBlock == null) {
					Debug.LogError (string.Format ("BlockLine Data Error. {0}", line.gameObject.name));
					continue;
				}
				StoryBlockData storyFrom = line.LeftBlock;
				StoryBlockData storyTo = line.RightBlock;
				string fromFlag = storyFrom.editorFlag;
				string toFlag = storyTo.editorFlag;
				JObject edge = new JObject ();
				edge.Add ("FromID", storyFrom.ID);
				edge.Add ("ToID", storyTo.ID);
				edge.Add ("FromFlag", fromFlag);
				edge.Add ("ToFlag", toFlag);
				// Anchor types are stored as their enum integer values.
				edge.Add ("LeftAchorType", (int)line.LeftAchorType);
				edge.Add ("RightAchorType", (int)line.RightAchorType);
				edge.Add ("LineID", i);
				if (storyTo.blockType == BlockType.SmallBlock) {
					var isActiveLine = SmallStoryBlockData.IsActiveLine (line);
					edge.Add ("IsActiveLine", isActiveLine);
				} else {
					// 大方块连接的线默认为激活态
					edge.Add ("IsActiveLine", true);
				}
				lines.Add (edge);

				JArray poss = new JArray ();
				edge.Add ("Pos", poss);
				// Points are local to the line object. Adding the line's, the container's and the
				// root offsets places them in the same frame as the node coordinates.
				Vector2[] points = line.Points;
				for (int j = 0; j < points.Length; j++) {
					Vector3 posV = new Vector3 (points[j].x, points[j].y, 0);
					posV = posV + posTag.localPosition;
					posV = posV + lineRoot.localPosition;
					posV = posV + offset;
					JObject posObj = new JObject ();
					posObj.Add ("x", posV.x);
					posObj.Add ("y", posV.y);
					poss.Add (posObj);
				}
			}
			return xdoc;
		}

		void OnCheckDataBtnClicked (UnityEngine.GameObject obj)
		{
			CheckDataEx ();
		}

		/// <summary>
		/// Returns false when no editor is open. Otherwise it clears the old markers, checks both
		/// anchors of every line, then runs both overlap checks.
		/// </summary>
		bool CheckDataEx ()
		{
			if (lineEditor == null) {
				return false;
			}

			ClearPosPic ();

			bool valid = true;
			Transform lineParent = lineEditor.transform.Find ("GameObject/LineContainer");
			List<BlockLine> storyLines = new List<BlockLine> ();
			for (int i = 0, count = lineParent.childCount; i < count; i++) {
				Transform child = lineParent.GetChild (i);
				BlockLine storyLine = child.GetComponent<BlockLine> ();
				if (storyLine != null) {
					storyLines.Add (storyLine);
				}
			}
			for (int i = 0, cnt = storyLines.Count; i < cnt; i++) {
				if (!CheckAnchorType (storyLines[i].LeftBlock.blockType, storyLines[i].LeftAchorType)) {
					Debug.LogError (string.Format ("lines error!! name = {0}, left block type = {1}, left achor type = {2}.", storyLines[i].gameObject.name, storyLines[i].LeftBlock.blockType, storyLines[i].LeftAchorType));
					valid = false;
				}
				if (!CheckAnchorType (storyLines[i].RightBlock.blockType, storyLines[i].RightAchorType)) {
					Debug.LogError (string.Format ("lines error!! name = {0}, right block type = {1}, right achor type = {2}.", storyLines[i].gameObject.name, storyLines[i].RightBlock.blockType, storyLines[i].RightAchorType));
					valid = false;
				}
			}
			// The non-short-circuit & makes both overlap checks run and place their markers even
			// when an earlier check has already failed.
			return CheckSmallUnActiveIntersect () & CheckPosIntersect () & valid;
		}

		/// <summary>
		/// Depends on AchorType ordering: each block type owns a contiguous range, and small blocks
		/// also accept the S_Lock range. Any other block type, or a LockBlock with a B_ anchor,
		/// returns false.
		/// </summary>
		bool CheckAnchorType (BlockType blockType, AchorType achorType)
		{
			if (blockType == BlockType.BigBlock) {
				if (AchorType.B_Left_Up <= achorType && achorType <= AchorType.B_Down_Right) {
					return true;
				}
			} else if (blockType == BlockType.LockBlock) {
				if (AchorType.L_Left <= achorType && achorType <= AchorType.L_Down) {
					return true;
				}
			} else if (blockType == BlockType.SmallBlock) {
				if (AchorType.S_Left_Up <= achorType && achorType <= AchorType.S_Down_Right) {
					return true;
				}
				if (AchorType.S_Lock_Left <= achorType && achorType <= AchorType.S_Lock_Down) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// GetAddComponent reuses or adds the refresher on each container before running Fresh,
		/// then end types and states are refreshed.
		/// </summary>
		void OnUpdatePrefabClicked (UnityEngine.GameObject obj)
		{
			if (lineEditor == null) { return; }
			Transform nodeParent = lineEditor.transform.Find ("GameObject/NodeContainer");
			Transform lineParent = lineEditor.transform.Find ("GameObject/LineContainer");
			Utility.GetAddComponent<StoryLineEditorFreshNodes> (nodeParent.gameObject).Fresh ();
			Utility.GetAddComponent<StoryLineEditorFreshLines> (lineParent.gameObject).Fresh ();

			RefreshBlockEndUI ();
			OnUpdateStateBtnClicked (null);
			OnUpdateStateBtnClicked (null);
		}

		/// <summary>
		/// Snaps nearly axis-aligned line segments. Differences under 1.5 units are made equal; the
		/// first and last points never move.
		/// </summary>
		void OnFreshLineClicked (UnityEngine.GameObject obj)
		{
			Transform root = m_View.transform;
			StoryLineRectEditorCS editor = m_View.transform.GetComponentInChildren<StoryLineRectEditorCS> ();
			Transform lineContainer = editor.transform;
			List<BlockLine> lines = GetAllLine ();
			for (int i = 0, cnt = lines.Count; i < cnt; i++) {
				BlockLine storyLine = lines[i];

				List<Vector2> vers = new List<Vector2> (storyLine.Points);
				// Forward pass over interior points: a point copies the previous point's x or y.
				// For (0,0),(1,50),(100,50.8),(100,100), the second point becomes (0,50) and the
				// third becomes (100,50).
				for (int j = 1, cntVer = vers.Count; j < cntVer - 1; j++) {
					if (vers[j - 1].x != vers[j].x) {
						if (Mathf.Abs (vers[j - 1].x - vers[j].x) < 1.5f) {
							vers[j] = new Vector2 (vers[j - 1].x, vers[j].y);
						}
					}
					if (vers[j - 1].y != vers[j].y) {
						if (Mathf.Abs (vers[j - 1].y - vers[j].y) < 1.5f) {
							vers[j] = new Vector2 (vers[j].x, vers[j - 1].y);
						}
					}
				}

				// Second pass pulls point j-1 onto point j, so with three points the middle one
				// can still move. Lines with fewer than three points are left unchanged.
				for (int j = 2, cntVer = vers.Count; j < cntVer; j++) {
					if (vers[j - 1].x != vers[j].x) {
						if (Mathf.Abs (vers[j - 1].x - vers[j].x) < 1.5f) {
							vers[j - 1] = new Vector2 (vers[j].x, vers[j - 1].y);
						}
					}
					if (vers[j - 1].y != vers[j].y) {
						if (Mathf.Abs (vers[j - 1].y - vers[j].y) < 1.5f) {
							vers[j - 1] = new Vector2 (vers[j - 1].x, vers[j].y);
						}
					}
				}

				// The snapped copy is assigned back through the Points setter.
				storyLine.Points = vers.ToArray ();
			}
		}

		/// <summary>
		/// Builds all blocks of the chapter, then links every parent to each child. Every child id
		/// must be a created block of this chapter, or the blockMap indexer throws
		/// KeyNotFoundException.
		/// </summary>
		void TryBuildStoryLine (int chapterID)
		{
			if (lineEditor == null) { return; }
			blockMap.Clear ();

			// 生成StoryBlock
			StoryLineDataStore storyLineData = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore> ();
			storyLineData.PrepareNodeData ();
			StoryLineTree tree = storyLineData.GetTree ();
			// Block cx/cy are refreshed before CreateBlockData turns them into positions.
			tree.RefreshBlockPos ();

			// 生成章节相关的StoryBlock
			StoryChapterInfo chapter = tree.GetChapterInfo (chapterID);
			if (chapter == null) {
				Debug.LogError ("[TryBuildStoryLine] chapter is null. chapter id = " + chapterID);
				return;
			}
			for (int i = 0, cnt = chapter.data.Count; i < cnt; i++) {
				StoryBlockInfo item = chapter.data[i];
				StoryBlockData story = CreateBlockData (item, i);
				if (story != null) {
					// Duplicate ids within the chapter make Add throw ArgumentException.
					blockMap.Add (item.id, story);
				}
			}

			// 生成Edge
			for (int i = 0, cnt = chapter.data.Count; i < cnt; i++) {
				StoryBlockInfo item = chapter.data[i];
				StoryBlockData story = blockMap[item.id];
				for (int j = 0, cnt2 = item.Childs.Count; j < cnt2; j++) {
					string childId = item.Childs[j];
					StoryBlockData storyB = blockMap[childId];
					lineEditor.LinkBlock (story, storyB);
				}
			}
		}

		/// <summary>
		/// Picks the node factory by block type and returns null for a null info or any other type.
		/// cnt is the node's index within the chapter.
		/// </summary>
		StoryBlockData CreateBlockData (StoryBlockInfo block, int cnt)
		{
			if (block == null) { return null; }
			StoryBlockData storyNode = null;
			BlockType itemType = StoryLineDataStore.GetBlockType (block);
			if (itemType == BlockType.BigBlock) {
				storyNode = lineEditor.CreateStoryBigNode ();
			} else if (itemType == BlockType.SmallBlock) {
				storyNode = lineEditor.CreateStorySmallNode ();
			} else if (itemType == BlockType.LockBlock) {
				storyNode = lineEditor.CreateStoryLockNode ();
			}
			if (storyNode != null) {
				storyNode.SetObjNumber (cnt);
				// Grid to local position: cx=2 and cy=3 give (320,-40).
				storyNode.transform.localPosition = new Vector3 (block.cx * 160, block.cy * 120 - 400, 0);
				// Only the first content entry's text is shown on the node.
				if (block.contentLst.Count > 0)
				{
					storyNode.SetText (block.contentLst[0].content, string.Empty);
				}
				storyNode.ID = block.id;
				storyNode.editorFlag = block.EditorFlag;
			}
			return storyNode;
		}
		/// <summary>
		/// Shared across instances and loaded on first use by the matching CreateStory…Node method.
		/// </summary>
		public static UnityEngine.GameObject BigNodePrefab;
		public static UnityEngine.GameObject SmallNodePrefab = null;
		public static UnityEngine.GameObject LockNodePrefab;

		/// <summary>
		/// Instantiates the saved per-chapter prefab under m_Content, or returns null if Resources
		/// has none. Sibling index 0 makes it draw behind the later siblings.
		/// </summary>
		public StoryLineRectEditorCS GetCacheLine (int chapterID)
		{
			UnityEngine.GameObject one = CreateInst ("Prefabs/UI/StoryLineEditor/StoryLine_" + chapterID + "_0", m_View.GetUINode ("m_Content").transform);
			if (one == null) { return null; }
			one.transform.SetSiblingIndex (0);
			return one.GetComponent<StoryLineRectEditorCS> ();
		}

		public StoryLineRectEditorCS CreateCacheLine (int chapterID)
		{
			UnityEngine.GameObject one = CreateInst ("Prefabs/UI/StoryLineEditor/StoryLineRectEditor", m_View.GetUINode ("m_Content").transform);
			if (one == null) { return null; }
			one.transform.SetSiblingIndex (0);
			// Named with the same pattern GetCacheLine loads.
			one.name = "StoryLine_" + chapterID + "_0";
			return one.GetComponent<StoryLineRectEditorCS> ();
		}

		Dictionary<string, UnityEngine.GameObject> prefabs = new Dictionary<string, UnityEngine.GameObject> ();
		/// <summary>
		/// Null load results are cached too, so a missing path is looked up only once and keeps
		/// returning null.
		/// </summary>
		UnityEngine.GameObject GetPrefab (string path)
		{
			UnityEngine.GameObject prefab = null;
			if (prefabs.ContainsKey (path)) {
				prefab = prefabs[path];
			} else {
				prefab = Resources.Load (path) as UnityEngine.GameObject;
				prefabs.Add (path, prefab);
			}
			return prefab;
		}

		/// <summary>
		/// A null parent falls back to the view root, and the "(Clone)" suffix is removed from the
		/// instance name.
		/// </summary>
		public UnityEngine.GameObject CreateInst (string uiName, Transform parent)
		{
			if (parent == null) {
				parent = m_View.transform;
			}
			UnityEngine.GameObject prefab = GetPrefab (uiName);
			if (prefab != null) {
				UnityEngine.GameObject inst = UnityEngine.Object.Instantiate (prefab, parent) as UnityEngine.GameObject;
				string str = inst.name;
				str = str.Replace ("(Clone)", string.Empty);
				inst.name = str;
				return inst;
			}
			return null;
		}

		/// <summary>
		/// Loads the static prefab only while it is null, then instantiates it and parents it under
		/// the given object.
		/// </summary>
		public UnityEngine.GameObject CreateStorySmallNode (UnityEngine.GameObject parent)
		{
			if (SmallNodePrefab == null) {
				SmallNodePrefab = Resources.Load ("Prefabs/UI/StoryLineEditor/StorySmallNode") as UnityEngine.GameObject;
			}
			return CreateInst (SmallNodePrefab, parent);
		}

		public UnityEngine.GameObject CreateStoryBigNode (UnityEngine.GameObject parent)
		{
			if (BigNodePrefab == null) {
				BigNodePrefab = Resources.Load ("Prefabs/UI/StoryLineEditor/StoryBigNode") as UnityEngine.GameObject;
			}
			return CreateInst (BigNodePrefab, parent);
		}

		public UnityEngine.GameObject CreateStoryLockNode (UnityEngine.GameObject parent)
		{
			if (LockNodePrefab == null) {
				LockNodePrefab = Resources.Load ("Prefabs/UI/StoryLineEditor/StoryLockNode") as UnityEngine.GameObject;
			}
			return CreateInst (LockNodePrefab, parent);
		}

		/// <summary>
		/// The instance is created without a parent, so SetNodeData always parents it.
		/// </summary>
		UnityEngine.GameObject CreateInst (UnityEngine.GameObject prefab, UnityEngine.GameObject obj)
		{
			UnityEngine.GameObject inst = UnityEngine.Object.Instantiate (prefab) as UnityEngine.GameObject;
			SetNodeData (inst, obj);
			return inst;
		}

		void SetNodeData (UnityEngine.GameObject inst, UnityEngine.GameObject parent)
		{
			StoryBlockData baseNode = inst.GetComponent<StoryBlockData> ();
			if (inst.transform.parent == null) {
				inst.transform.SetParent (parent.transform);
			}
			// Scale and local position are reset after SetParent, so the node sits at the parent's
			// origin at unit scale.
			inst.transform.localScale = Vector3.one;
			inst.transform.localPosition = Vector3.zero;
		}

		/// <summary>
		/// Flipped on every OnUpdateStateBtnClicked call; starting at Finished, the first call
		/// applies Lock.
		/// </summary>
		BlockState all_blockState = BlockState.Finished;
		private List<StoryBlockData> BlockList;
		private List<BlockLine> LineList;
		/// <summary>
		/// Flips the shared state and applies it to every non-big block and every line. Lines into
		/// small blocks are shown only in the matching state: active lines in Finished, inactive
		/// lines in Lock.
		/// </summary>
		void OnUpdateStateBtnClicked (UnityEngine.GameObject obj)
		{
			if (all_blockState == BlockState.Finished) {
				all_blockState = BlockState.Lock;
			}
			else {
				all_blockState = BlockState.Finished;
			}
			BlockList = GetAllBlock ();
			LineList = GetAllLine ();
			for (int i = 0;i < BlockList.Count;i++) {
				if (BlockList[i].blockType == BlockType.BigBlock) { continue; }
				BlockList[i].SetState (all_blockState);
			}
			for (int i = 0;i < LineList.Count;i++) {
				LineList[i].SetState (all_blockState);
				if (LineList[i].RightBlock.blockType == BlockType.SmallBlock) {
					if (SmallStoryBlockData.IsActiveLine (LineList[i])) {
						LineList[i].gameObject.SetActive (all_blockState == BlockState.Finished);
					} else {
						LineList[i].gameObject.SetActive (all_blockState == BlockState.Lock);
					}
				}
			}
		}

		void OnSaveAllJsonBtnClicked (UnityEngine.GameObject obj)
		{
		}

		void OnNormAngleClicked (UnityEngine.GameObject obj)
		{
			List<BlockLine> lineDatas = GetAllLine ();
			foreach (var item in lineDatas) {
				item.NormAngle (true);
			}
		}

		void OnNormLineNearPosition (UnityEngine.GameObject obj)
		{
			List<StoryBlockData> blocks = GetAllBlock ();
			List<BlockLine> lineDatas = GetAllLine ();
			// Merges line points lying within 10 units of one another across all lines.
			StoryBlockData.NormLineNearPositionEx (lineDatas, 10f);
		}

		void ShowTips (string msgStr)
		{
			// Builds the tip data and hands it to a popup controller opened on the UI scene.
			MessageTipsInfo excapeInfo = new MessageTipsInfo (false, msgStr, null, 1.7f, "m_iconImage");
			var ctrl = GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageTipsUIController> ();
			ctrl.SetParas (excapeInfo);
		}

		/// <summary>
		/// Fails when any small block's inactive rect overlaps another small block's active rect.
		/// Every ordered pair is tested, and blocks that share an id are never compared.
		/// </summary>
		bool CheckSmallUnActiveIntersect ()
		{
			bool onOk = true;
			List<StoryBlockData> blocks = GetAllBlock ();
			for (int i = 0; i < blocks.Count; i++) {
				var curB = blocks[i];
				if (curB.blockType == BlockType.SmallBlock) {
					RectTransform rect1 = curB.UnActiveRoot.GetComponent<RectTransform> ();
					for (int j = 0; j < blocks.Count; j++) {
						var otherB = blocks[j];
						if (otherB.blockType == BlockType.SmallBlock && !otherB.ID.Equals (curB.ID)) {
							RectTransform rect2 = otherB.ActiveRoot.GetComponent<RectTransform> ();
							if (IsIntersect (rect1, rect2)) {
								onOk = false;
							}
						}
					}
				}
			}
			return onOk;
		}

		/// <summary>
		/// For each non-big block, probes at its active root against both roots of every other
		/// block and marks each hit. Big blocks are only ever targets.
		/// </summary>
		bool CheckPosIntersect ()
		{
			bool onOk = true;
			List<StoryBlockData> blocks = GetAllBlock ();
			for (int i = 0; i < blocks.Count; i++) {
				var curB = blocks[i];
				if (curB.blockType != BlockType.BigBlock) {
					RectTransform posParent = curB.ActiveRoot.GetComponent<RectTransform> ();
					for (int j = 0; j < blocks.Count; j++) {
						var otherB = blocks[j];
						if (!otherB.ID.Equals (curB.ID)) {
							RectTransform trans1 = otherB.UnActiveRoot.GetComponent<RectTransform> ();
							RectTransform trans2 = otherB.ActiveRoot.GetComponent<RectTransform> ();

							List<string> errorI;
							// A hit on both roots calls TestLocalPosPic twice, but the marker is
							// reused by instance id.
							if (CheckPosIntersectEx (posParent, trans1, out errorI)) {
								TestLocalPosPic (posParent);
								onOk = false;
							}
							if (CheckPosIntersectEx (posParent, trans2, out errorI)) {
								TestLocalPosPic (posParent);
								onOk = false;
							}
						}
					}
				}
			}
			return onOk;
		}

		/// <summary>
		/// The probe is the template marker moved to posParent's world position, so its own rect
		/// size, not posParent's, decides the hits. It then tests trans2 and every kept descendant.
		/// </summary>
		bool CheckPosIntersectEx (RectTransform posParent, RectTransform trans2, out List<string> conflictItems)
		{
			bool checkIntersect = false;
			conflictItems = new List<string> ();
			if (localPosPic == null) {
				var prefabTag = m_View.GetUINode ("m_LocalPosPic");
				localPosPic = prefabTag.GetComponent<RectTransform> ();
			}
			localPosPic.SetPositionAndRotation (posParent.position, Quaternion.identity);

			List<Transform> allTrans = new List<Transform> ();
			FindAllAvailableChild (trans2, ref allTrans);
			foreach (var itemParent in allTrans) {
				RectTransform itemP = itemParent as RectTransform;
				// This skips single nodes whose names contain "IgnoreCheck", while
				// FindAllAvailableChild prunes whole subtrees named "_IgnoreCheck".
				if (!itemP.name.Contains ("IgnoreCheck")) {
					if (IsIntersect (localPosPic, itemP)) {
						conflictItems.Add (itemParent.name);
						checkIntersect = true;
					}
				}
			}
			return checkIntersect;
		}
		/// <summary>
		/// Depth-first, parent before children. The start transform is always added whatever its
		/// name.
		/// </summary>
		public void FindAllAvailableChild (Transform trans, ref List<Transform> allChild)
		{
			allChild.Add (trans);
			if (trans.childCount == 0) { return; }
			for (int i = 0; i < trans.childCount; i++) {
				Transform item = trans.GetChild (i);
				if (!item.name.Contains ("_IgnoreCheck")) {
					FindAllAvailableChild (trans.GetChild (i), ref allChild);
				}
			}
		}

		/// <summary>
		/// Uses world corners 0 and 2 (bottom-left and top-right), which describe the rect exactly
		/// only when it isn't rotated.
		/// </summary>
		bool IsIntersect (RectTransform trans1, RectTransform trans2)
		{
			Vector3[] TransAngle1 = new Vector3[4];
			trans1.GetWorldCorners (TransAngle1);
			Rect rect1 = new Rect (TransAngle1[0], TransAngle1[2]);
			Vector3[] TransAngle2 = new Vector3[4];
			trans2.GetWorldCorners (TransAngle2);
			Rect rect2 = new Rect (TransAngle2[0], TransAngle2[2]);
			return IsRectIntersect (rect1, rect2);
		}
		/// <summary>
		/// This nested struct hides UnityEngine.Rect inside the class and only holds the two
		/// corners.
		/// </summary>
		private struct Rect
		{
			public Vector3 leftBottom;
			public Vector3 rightTop;

			public Rect (Vector3 leftBottom, Vector3 rightTop)
			{
				this.leftBottom = leftBottom;
				this.rightTop = rightTop;
			}
		}

		/// <summary>
		/// Overlap needs the larger left edge to be no greater than the smaller right edge on both
		/// axes. Touching counts: [0,10] and [10,20] give 10 ≤ 10, so they intersect.
		/// </summary>
		private bool IsRectIntersect (Rect rect1, Rect rect2)
		{
			float x_maxLeft = Math.Max (rect1.leftBottom.x, rect2.leftBottom.x);
			float y_maxLeft = Math.Max (rect1.leftBottom.y, rect2.leftBottom.y);
			float x_minLeft = Math.Min (rect1.rightTop.x, rect2.rightTop.x);
			float y_minLeft = Math.Min (rect1.rightTop.y, rect2.rightTop.y);
			if (x_maxLeft > x_minLeft || y_maxLeft > y_minLeft) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Keeps one marker per conflicting transform, named by instance id and placed at its
		/// pivot. SetParent with worldPositionStays keeps the marker where it was placed.
		/// </summary>
		public void TestLocalPosPic (UnityEngine.Transform trans)
		{
			var curP = posPicParent.Find ("m_LocalPosPic" + trans.GetInstanceID ());
			if (curP == null) {
				var prefabTag = m_View.GetUINode ("m_LocalPosPic");
				var newTag = UnityEngine.Object.Instantiate (prefabTag);
				newTag.name = "m_LocalPosPic" + trans.GetInstanceID ();
				newTag.transform.SetPositionAndRotation (trans.TransformPoint (Vector3.zero), Quaternion.identity);

				newTag.transform.SetParent (posPicParent, true);
				newTag.SetActive (true);
			} else {
				curP.gameObject.SetActive (true);
			}
		}

		public void ClearPosPic ()
		{
			// Runs backwards because DestroyImmediate removes the child at once and shifts the
			// later indices.
			for (int i = posPicParent.childCount - 1; i >= 0; i--) {
				UnityEngine.GameObject.DestroyImmediate (posPicParent.GetChild (i).gameObject);
			}
		}

		void OnCheckPosPic (UnityEngine.GameObject go)
		{
			ClearPosPic ();
			CheckPosIntersect ();
		}

		/// <summary>
		/// Resets the content position, finds the smallest left world x among big blocks and shifts
		/// the layout so that edge lands at PreSetMinx. With no big blocks the value stays
		/// float.MaxValue.
		/// </summary>
		public void OnSortInitPos (UnityEngine.GameObject go)
		{
			if (lineEditor == null) { return; }
			InitContentPos ();
			var blocks = GetAllBlock ();
			float curMinx = float.MaxValue;
			Vector3[] TransAngle1 = new Vector3[4];
			foreach (var b in blocks) {
				if (b.blockType == BlockType.BigBlock) {
					RectTransform rect1 = b.transform as RectTransform;
					rect1.GetWorldCorners (TransAngle1);
					if (TransAngle1[0].x < curMinx) {
						curMinx = TransAngle1[0].x;
					}
				}
			}
			Debug.LogError ("---------------" + curMinx);
			SortToPreSetPos (PreSetMinx, curMinx);
		}

		/// <summary>
		/// Target world x for the leftmost big-block edge.
		/// </summary>
		private float PreSetMinx = 180;
		public void InitContentPos ()
		{
			var content = m_View.GetUINode ("m_Content");
			content.transform.localPosition = Vector2.zero;
		}

		/// <summary>
		/// Saves the "GameObject" world position, resets the editor root, then restores the saved
		/// position shifted by the difference. With curMinx 40 the shift is +140, so the leftmost
		/// edge lands at 180.
		/// </summary>
		public void SortToPreSetPos (float PreSetMinx, float curMinx)
		{
			var curP = lineEditor.transform.Find ("GameObject");
			Vector3 position = curP.position;
			position.x += (PreSetMinx - curMinx);

			lineEditor.transform.localPosition = new Vector2 (0, 0);
			curP.position = position;
		}
	}
}
