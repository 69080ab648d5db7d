using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Linq;

namespace brivetor
{
    public class OptionUIController : BasePopupWindowWithNewGuideUIController
    {
        private Deploy.ButtonInfo optionInfo;
        private OptionButton chooseButton;
        private bool isSendOk;
        private Deploy.Button selectButton;

        private OptionTimeOutUIController optionTimeOut;

        public override void Init()
        {
            base.Init();
        }

        protected override void PostInit()
        {
            base.PostInit();
        }
        
        public override bool AddBGWhenOpen()
        {
            return false;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get
            {
                return ReciveRemoteCommandLayer.Middle;
            }
        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.OptionUIView;
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            RegisterEventHandler(GameEvent.ON_STORY_CHOOSE, OnResStoryChoose);
            
#if UNITY_EDITOR
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnBackground"), OnClickBackground, SoundTags.None);
#endif
        }
#if UNITY_EDITOR
        private void OnClickBackground(GameObject go)
        {
            var mainUIScene= GetUIScene() as MainUIScene;
            if(mainUIScene!=null && mainUIScene.GameUIViewController!=null)
            {
                mainUIScene.GameUIViewController.ToggleTopButtomVisble();
            }
        }
#endif
        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UnRegisterEventHandler(GameEvent.ON_STORY_CHOOSE, OnResStoryChoose);
        }
        
        public override void OnShow()
        {
            base.OnShow();
            TryShowNewGuideTips();
        }
        public override void SetActive(bool IsActive)
        {
            ClearCacheSelector();
            base.SetActive(IsActive);
            if (optionTimeOut != null)
            {
                HidePopupWindow(optionTimeOut);
                optionTimeOut = null;
            }
        }

        
        
        private void OnResStoryChoose(BaseEventMsg msg)
        {
            isSendOk = true;
        }
        private IEnumerator StartEndHandler()
        {
            if (chooseButton != null)
            {
                chooseButton.SetHighlightState();
            }
            yield return new WaitForSeconds(0.5f);
            SetActive(false);
        }

        protected override void OnBtnMaskClick(GameObject obj)
        {
            
        }

        /// <summary>
        /// 启动剧情分支抉择界面
        /// </summary>
        /// <param name="info"></param>
        public void StartChooseOption(Deploy.ButtonInfo info)
        {
            optionInfo = info;
            isSendOk = false;
            selectButton = null;
            Text titleText = m_View.GetUINodeText("m_titleText");
            if (string.IsNullOrEmpty(optionInfo.Question))
            {
                Utility.CustomSetActive(titleText.gameObject, false);
            }
            else
            {
                Utility.CustomSetActive(titleText.gameObject, true);
                titleText.text = optionInfo.Question;
            }

            List<CmptInfo> optionNode = m_View.GetUINodesList("m_node");
            int[] userSlot = GetUseSlotIndexs(GetButtonCount(optionInfo.Buttons));
            int bindIndex = 0;
            for (int i = 0; i < optionNode.Count; i++)
            {
                CmptInfo cmptInfo = optionNode[i];
                while (bindIndex < optionInfo.Buttons.Count && optionInfo.Buttons[bindIndex].IsHidden)
                {
                    bindIndex++;
                }
                if (userSlot.Contains(i) //i 在占位列表中
                    && bindIndex < optionInfo.Buttons.Count//i 小于 分支数量
                     && !optionInfo.Buttons[bindIndex].IsHidden )//分支显示
                {
                    Deploy.Button button = optionInfo.Buttons[bindIndex];
                    cmptInfo.obj.GetComponent<Selectable>().enabled = true;
                    // 先激活然后再操作，否则看不出效果
                    cmptInfo.obj.SetActive(true);
                    if (bindIndex == 0)
                    {
                        RemoteControlManager.Instance.SelectButton(cmptInfo.obj.GetComponent<Button>());
                    }
                    OptionButton optionBtn = cmptInfo.obj.GetComponent<OptionButton>();

                    optionBtn.Init(info.IsMultipleChoice, button, OnClickOption);
                    bindIndex++;
                }
                else
                {
                     cmptInfo.obj.SetActive(false);
                }
            }

            bool isOne = optionInfo.Buttons.Count == 1;
            int index = 4;
            RectTransform optionNodeRectTransform = optionNode[index].obj.GetComponent<RectTransform>();
            optionNodeRectTransform.anchoredPosition =
                new Vector3(isOne ? 645f : 322.5f, optionNodeRectTransform.anchoredPosition.y);

            GameObject deadline = m_View.GetUINode("m_daojishi");

            Utility.CustomSetActive(deadline.gameObject, false);
            
            m_View.StartCoroutine(StartAnimation());

            if (info.LimitTime > 0f)
            {
                optionTimeOut = this.ShowPopupWindow<OptionTimeOutUIController>(0);
                optionTimeOut.SetParas(new OptionTimeOutParam((uint)info.LimitTime, DeadlineTimeOver, OptionTimeOutType.Option)); 
            }
        }

        /// <summary>
        /// 计算非空分支数量
        /// </summary>
        /// <param name="optionInfoButtons"></param>
        /// <returns></returns>
        int GetButtonCount(Google.Protobuf.Collections.RepeatedField<Deploy.Button> optionInfoButtons)
        {
            int count = 0;
            foreach (Deploy.Button button in optionInfoButtons)
            {
                if (!button.IsHidden)
                {
                    count ++;
                }
            }

            return count;
        }
        
        /// <summary>
        /// 获取分支组件中不是死局的分支下标
        /// </summary>
        /// <returns></returns>
        int GetNotBadEndButtonIndex(Deploy.ButtonInfo info)
        {
            if (info.IsMultipleChoice)
            {
                int i = 0;
                while (!info.Buttons[i].IsLocked)
                {
                    if (i < info.Buttons.Count - 1)
                    {
                        i++;
                    }
                    else
                    {
                        break;
                    }
                }

                return i;
            }
            else
            {
                for (int i = 0; i < info.Buttons.Count; i++)
                {
                    Deploy.Button btn = info.Buttons[i];
                    StoryBlockInfo block = ClientDataStoreManger.Instance.FindOrBindDataStore<StoryLineDataStore>().GetTree().GetBlockInfo(btn.Blockid);
                    EndType endType = StoryLineDataStore.GetEndType(block);
                    if (endType == EndType.Normal)
                    {
                        return i;
                    }
                }

                return 0;
            }
        }
        
        /// <summary>
        /// 根据数量获取 使用那些剧情分支位置
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        int[] GetUseSlotIndexs(int count)
        {
            if (count <= 2)
            {
                return new int[]{4,5};
            }else if (count <= 4)
            {
                return new int[]{2,3,4,5};
            }else
            {
                return new int[]{0,1,2,3,4,5};
            }
        }
        
        private IEnumerator StartAnimation()
        {
            Utility.CustomSetActive(m_View.GetUINode("m_Options").gameObject, false);

            if (!string.IsNullOrEmpty(optionInfo.Question))
            {
                var titleText = m_View.GetUINode("m_titleText");
                titleText.transform.localPosition = new Vector3(0, 146, 0);
                Utility.CustomSetActive(m_View.GetUINode("m_imagetitledi"), false);
                
                LeanTween.moveLocalY(titleText, 260, 0.5f);
                yield return new WaitForSeconds(0.5f);
                Utility.CustomSetActive(m_View.GetUINode("m_imagetitledi"), true);
            }
            
            Utility.CustomSetActive(m_View.GetUINode("m_Options").gameObject, true);
        }

        private void OnClickOption(Deploy.Button obj, GameObject clickObj)
        {
            if (!IsActive)
            {
                return;
            }
            if (selectButton != null)
            {
                return;
            }
            selectButton = obj;
            chooseButton = clickObj.GetComponent<OptionButton>();

            m_View.StartCoroutine(StartEndHandler());

            List<CmptInfo> cmptInfo = m_View.GetUINodesList("m_node");
            foreach (var item in cmptInfo)
            {
                if (item.obj != clickObj)
                {
                    item.obj.GetComponent<Selectable>().enabled = false;
                    LeanTween.alpha(item.obj.GetComponent<RectTransform>(), 0f, 0.2f);
                }
            }

            GameUIController gameUI = GetUIScene().GetWindowController<GameUIController>();
            if (gameUI != null)
            {
                if (!gameUI.GamePlayerHandler.HandleButtonJump(obj))
                {
                    //不需要在客户端跳转，就让客户端继续播放
                    ClientDataStoreManger.Instance.FindOrBindDataStore<VideoDataStore>().SetGamePlayFlag(GamePlayFlag.IsPlayerOk, false);
                }
            }

            if (optionTimeOut != null)
            {
                optionTimeOut.CancelTimeOut();
                HidePopupWindow(optionTimeOut);
                optionTimeOut = null;
            }
        }

        void DeadlineTimeOver()
        {
            if (selectButton != null)
            {
                return;
            }
            GameObject deadline = m_View.GetUINode("m_daojishi");
            Utility.CustomSetActive(deadline.gameObject, false);
            
            MessageTipsInfo tipsInfo = new MessageTipsInfo(false, "超出选择时间");
            this.ShowPopupWindow<MessageTipsUIController>().SetParas(tipsInfo); 
            if (optionInfo.DefaultButton < 0)
            {
                optionInfo.DefaultButton = 0;
            }
            Deploy.Button button = optionInfo.Buttons[optionInfo.DefaultButton];
            List<CmptInfo> optionNode = m_View.GetUINodesList("m_node");
            for (int i = 0; i < optionNode.Count; i++)
            {
                var optionComp = optionNode[i].obj.GetComponent<OptionButton>();
                if (optionComp.BtnInfo != null && button.NodeId == optionComp.BtnInfo.NodeId)
                {
                    OnClickOption(button,optionComp.gameObject);
                }
            }
        }
        
        //按钮引导相关
        private void TryShowNewGuideTips()
        {
            NewGuideDataStore newGuideData = ClientDataStoreManger.Instance.FindOrBindDataStore<NewGuideDataStore>();
            ulong value = newGuideData.GetNewGuideValue(Deploy.Novice_Type.NoviceTextTips);
            ulong sign = (ulong)NewGuideTextTipsType.GameSelect_1;
            if ((value & sign) == 0)
            {
                ShowNewGuideTextTips(NewGuideTextTipsType.GameSelect_1, m_View.transform,1005);
                newGuideData.SetGuideValue(NewGuideTextTipsType.GameSelect_1);
            }
            else
            {
                CloseNewGuideWindow();
            }
        }

        public override void RemoteCommand(RemoteControlData controlData)
        {
            if (controlData.Event == RemoteKeyEvent.Back)
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent,(uint) UIMessgaeID.WatchSelectViewClose);
            }else
            {
                base.RemoteCommand(controlData);
            }
        }
    }
}
