/*
 * A popup that lists log files from the persistent data folder and uploads the chosen one. Init
 * collects paths containing brivetor_log_ from the WriteLog subfolder and paths containing MSDKLog
 * from the root folder. It then sizes the list to match and writes each full path into its
 * element's Text child. Item-init and select events refresh labels and record the selected index.
 * The upload button sends the selected file through QCloudHelper and then shows a message box.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using QCloud;
using System.IO;
namespace brivetor
{
    public class UploadUIController : BasePopupWindowController
    {
        CUIListScript logList;
        /// <summary>
        /// -1 means nothing is selected. The upload button does nothing until a select event stores
        /// an index in range.
        /// </summary>
        int m_SelectedIndex = -1;
        /// <summary>
        /// Holds full file paths, with WriteLog matches ahead of root-folder matches.
        /// </summary>
        private List<string> _fileNamelist = new List<string>();

        public UploadUIController()
        {

        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.UploadLogUIView;
        }


        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get
            {
                return ReciveRemoteCommandLayer.Middle;
            }
        }

        protected override string CurSelectButtonName
        {
            get
            {
                return "m_BtnUpload";
            }
        }

        public override void Init()
        {
            base.Init();
            logList = m_View.GetUINodeCmp<CUIListScript>("m_GmList");
            logList.SetElementSelectChangedEvent(UIEventEnum.UPLoad_ListItem_Selected);
            InitWe6LogList();
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            RegisterEventHandler((uint)brivetor.EController.UPLOAD_INIT_ITEM, OnItemInit);
            RegisterEventHandler((uint)brivetor.EController.UPLOAD_SELECT, OnItemSelect);
            // This name matches CurSelectButtonName, and the listener is removed by the same name
            // in UnRegisterDelegates.
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_BtnUpload"), OnUploadButtonClick, SoundTags.NormalButton_Press);

        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UnRegisterEventHandler((uint)brivetor.EController.UPLOAD_INIT_ITEM, OnItemInit);
            UnRegisterEventHandler((uint)brivetor.EController.UPLOAD_SELECT, OnItemSelect);
            UIUtil.RemoveButtonListener(m_View.GetUINode("m_BtnUpload"));

        }

        // 获取指定目录下的 WE6相关日志
        private void GetWe6LogDirs(string dirPath, string content)
        {
            // A missing folder lists nothing. Directory.GetFiles returns full paths, and the
            // Contains test below matches anywhere in that path, not just the file name.
            if (!Directory.Exists(dirPath))
                return;
            // Only files directly inside dirPath are listed; subfolders are not searched.
            string[] dirs = Directory.GetFiles(dirPath);

            for (int i = 0; i < dirs.Length; i++)
            {
                if (dirs[i].Contains(content))
                {
                    _fileNamelist.Add(dirs[i]);
                }

            }
        }
        // 初始化日志列表
        private void InitWe6LogList()
        {
            // Example: if PersistentDataPath is /data/app, brivetor_log_ files come from
            // /data/app/WriteLog and MSDKLog files come from /data/app itself.
            string we6LogPath = string.Format("{0}/WriteLog", ResourcesMgr.PersistentDataPath);

            GetWe6LogDirs(we6LogPath, "brivetor_log_");
            GetWe6LogDirs(ResourcesMgr.PersistentDataPath, "MSDKLog");

            // Sizes the list to the number of paths, then labels elements 0 to count-1 in the same
            // order.
            logList.SetElementAmount(_fileNamelist.Count);
            int count = _fileNamelist.Count;
            for (int i = 0; i < count; ++i)
            {
                GameObject obj = logList.GetElemenet(i).gameObject;

                if (obj != null)
                {
                    Text text = obj.transform.Find("Text").gameObject.GetComponent<Text>();
                    text.text = _fileNamelist[i];
                }
            }
        }


        private void OnItemInit(BaseEventMsg msg)
        {
            if (msg.Params == null ||
                msg.Params.Length <= 0)
                return;
            // Params[0] carries the element index, read through Convert.ToInt32. The label is set
            // only when that index falls inside the path list; otherwise the element keeps its old
            // text.
            int index = System.Convert.ToInt32(msg.Params[0]);
            GameObject obj = logList.GetElemenet(index).gameObject;

            Text text = obj.transform.Find("Text").gameObject.GetComponent<Text>();
            if (index < _fileNamelist.Count)
            {
                text.text = _fileNamelist[index];
            }
        }

        void OnItemSelect(BaseEventMsg msg)
        {
            if (msg.Params == null ||
                msg.Params.Length <= 0)
                return;
            // Any integer is stored here; OnUploadButtonClick checks the range before using it.
            m_SelectedIndex = System.Convert.ToInt32(msg.Params[0]);
        }

        void OnUploadButtonClick(GameObject obj)
        {
            // Example: with 3 paths, indices 0 to 2 upload, while -1 or 3 do nothing.
            if (m_SelectedIndex >= 0 && m_SelectedIndex < _fileNamelist.Count)
            {
               
                QCloudHelper.Instance.UploadFile(_fileNamelist[m_SelectedIndex]);
                brivetor.GUIManager.Instance.UISceneObject.ShowMessageBox("上传完成", null, string.Empty);
            }
        }
    }
}
