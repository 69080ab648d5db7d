/*
 * Multiple-choice QTE. InitView clones a hidden button template and a hidden text template once
 * per QTE button, then sizes and positions each clone from QTEInfo. The cloned buttons are kept in
 * btnList, so a remote OK press on the selected object can be mapped back to an option index.
 * OptionsBtnClicked accepts only the first click made while media is playing. It disables the
 * other buttons, records ClickedIndex, shows the popup, plays the click animation and sets
 * IsComplate one second later.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace brivetor
{
    public class QTEOptionsUIController : QTEUIControllerBase
    {
        /// <summary>
        /// Per-option image names and texts, sized by InitView from QTEInfo.buttons. OptionsCount
        /// reads optionsImg's length, so the InitView loop runs once per entry.
        /// </summary>
        private string[] optionsImg;
        private string[] optionsText;
        /// <summary>
        /// Cloned buttons in option order. A button's position in this list is the index passed to
        /// OptionsBtnClicked.
        /// </summary>
        private List<GameObject> btnList = new List<GameObject>();

        public Button templatePressBtn
        {
            get { return m_View.GetUINodeBtn("m_TemplateBtn"); }
        }
        
        public GameObject textTemplate
        {
            get { return m_View.GetUINode("m_TemplateText"); }
        }

        public GameObject popupWindow
        {
            get { return m_View.GetUINode("m_Popup"); }
        }

        /// <summary>
        /// Stays -1 until an option is accepted. Any value of 0 or more makes OptionsBtnClicked
        /// ignore later clicks.
        /// </summary>
        public int ClickedIndex
        {
            get;
            set;
        }

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.QTEOptionsUIView;
        }

  	    protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
        }

	    protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
        }

	    public override void Init()
        {
            base.Init();
        }

	    public override void InitView(string qteId)
        {
            base.InitView(qteId);
            // The title shows the question from the player's current choice data. If there is no
            // choice data or the question is empty, the title is hidden instead.
            if (ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().ChoiceData != null &&
                !string.IsNullOrEmpty(
                    ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>().ChoiceData.ButtonControl
                        .ButtonInfo.Question))
            {
                var questionTitle = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>()
                        .ChoiceData.ButtonControl
                        .ButtonInfo.Question;
                
                m_View.GetUINodeText("m_titleText").text = questionTitle;
            }
            else
            {
                m_View.GetUINodeText("m_titleText").gameObject.SetActive(false);
            }
    
            ClickedIndex = -1;
            List<QTEDataStore.QTEButtonInfo> buttons = null;
            if (QTEInfo.type != QTEDataStore.QTEType.QTE_NONE)
            {
                buttons = QTEInfo.buttons;
                optionsImg = new string[buttons.Count];
                optionsText = new string[buttons.Count];
            }
            
            
            // Both templates stay hidden, and CloneObj activates each copy.
            textTemplate.SetActive(false);
            templatePressBtn.gameObject.SetActive(false);
            // startPosition starts at the text template's position and is reused between
            // iterations. When buttons exist, its x and y are overwritten from each button's data.
            Vector3 startPosition = textTemplate.transform.localPosition;
            for (int i = 0; i < OptionsCount; i++)
            {
                GameObject instanceText = CloneObj(textTemplate);
                GameObject instanceButton = CloneObj(templatePressBtn.gameObject);
                if (buttons != null)
                {
                    string img = optionsImg[i] = buttons[i].image;
                    optionsText[i] = string.Empty;
                    startPosition.x = buttons[i].x;
                    startPosition.y = buttons[i].y;
                    // Button coordinates are converted and shifted by half the canvas size, so
                    // they are relative to the canvas centre.
                    startPosition = ViewPointPointToWorldPoint(startPosition) - new Vector2(canvas_width * 0.5f,canvas_height * 0.5f);
    
                    Vector2 btn_size = instanceButton.GetComponent<RectTransform>().sizeDelta;
                    btn_size.x = buttons[i].width;
                    btn_size.y = buttons[i].height;
                    // The size goes through the same conversion but is not shifted, because it is
                    // an extent rather than a position.
                    btn_size = ViewPointPointToWorldPoint(btn_size);
                    instanceButton.GetComponent<RectTransform>().sizeDelta = btn_size;
                    
                    // _tabAnimator ends up holding the last clone's animator. The animator object
                    // is shown only for options whose image name contains "hand".
                    _tabAnimator = instanceButton.GetComponentInChildren<Animator>();
                    if (_tabAnimator != null)
                    {
                        Utility.CustomSetActive(_tabAnimator.gameObject,img.Contains("hand"));
                    }
                    // 设置建议IsQTEClick为false，在QTESytemLogic里使用Animator.Play来控制动画
                    IsQTEClick = false;
                    
                    btnList.Add(instanceButton);
                    // The first option receives remote-control focus.
                    if(i == 0)
                    {
                        RemoteControlManager.Instance.SelectButton(instanceButton.GetComponent<Button>());
                    }
                }
    
                Utility.SetRectTransformPos(instanceButton,startPosition);
    
                // The caption sits half a button height below the button's anchor point.
                startPosition.y -= instanceButton.GetComponent<RectTransform>().sizeDelta.y / 2f;
                instanceText.transform.localPosition = startPosition;
    
                instanceText.GetComponent<Text>().text = optionsText[i];
            }
            popupWindow.SetActive(false);
        }
    
        /// <summary>
        /// The copy keeps the template's parent, with unit scale and no local rotation. It is
        /// active whatever state the template is in.
        /// </summary>
        private GameObject CloneObj(GameObject tempObj)
        {
            GameObject instanceObj = GameObject.Instantiate(tempObj);
            instanceObj.SetActive(true);
            instanceObj.transform.parent = tempObj.transform.parent;
            instanceObj.transform.localScale = Vector3.one;
            instanceObj.transform.localRotation = Quaternion.identity;
            return instanceObj;
        }
    
        protected bool IsQTEClick
        {
            set
            {
                if (_tabAnimator != null)
                {
                    _tabAnimator.Play(value ? "QTE_duanan_dianji" : "QTE_duanan_tishi");
                }
            }
        }

        /// <summary>
        /// index is the option's position in btnList, and btn is the clicked button whose child
        /// animators are driven.
        /// </summary>
        public void OptionsBtnClicked(int index,Button btn)
        {
            if (ClickedIndex >= 0)
            {
                return;
            }
            //播放停了的时候点击无效
            if (MedaiPlayerCtrl.inst.scrMedia.CurrentTime() <= 0)
            {
                return;
            }

            for (int i = 0; i < btnList.Count; i++)
            {
                if (i == index)
                {
                    continue;
                }
                GameObject obj = btnList[i];
                obj.GetComponent<Selectable>().interactable = false;
            }
            SoundMgr.Instance.PlayEffect(SoundTags.NormalButton_Press);
            // ClickedIndex is set only for indices below the option count, but the popup,
            // animation and completion still run for any index.
            int optionCount = optionsImg.Length;
            if (index < optionCount)
            {
                ClickedIndex = index;
            }
            popupWindow.SetActive(true);
            // The popup is activated starting from zero scale.
            popupWindow.transform.localScale = Vector3.zero;
                      
            Animator root =  Utility.FindDeepChild(btn.transform,"root").GetComponent<Animator>();
            if (root != null)
            {
                root.SetBool("isClick",true);
            }
            _tabAnimator = btn.GetComponentInChildren<Animator>();
            IsQTEClick = true;
            // IsComplate becomes true one second after the click, not immediately.
            LeanTween.delayedCall(1f, () => { IsComplate = true;});
        }

        public int OptionsCount
        {
            get { return optionsImg.Length; }
        }

        /// <summary>
        /// The canvas width is split evenly among the options; a width of 1920 with 3 options gives
        /// 640.
        /// </summary>
        public float OneWidth
        {
            get
            {
                float value = canvas_width / (float)OptionsCount;
                return value;
            }
        }

        /// <summary>
        /// Maps an x coordinate to an option column by truncation. With OneWidth 640, x = 1300
        /// gives (int)2.03 = 2, and x values past the right edge give indices beyond the last
        /// option.
        /// </summary>
        public int GetOptionIndexByPosition(Vector3 position)
        {
            int value = (int)(position.x / OneWidth);
            return value;
        }

        /// <summary>
        /// Loads a prefab by name from Resources under Prefabs/UI/QTE/ and instantiates it as a
        /// sibling of p. The copy sits at the local origin, with unit scale and identity world
        /// rotation.
        /// </summary>
        public GameObject GetObjByName(string name,GameObject p)
        {
            string path = "Prefabs/UI/QTE/";
            GameObject instanceObj = Resources.Load(path + name) as GameObject;
            instanceObj = GameObject.Instantiate(instanceObj);
            instanceObj.transform.localScale = Vector3.one;
            instanceObj.transform.parent = p.transform.parent;
            instanceObj.transform.localPosition = Vector3.zero;
            instanceObj.transform.rotation = Quaternion.identity;
            return instanceObj;
        }

        /// <summary>
        /// Back closes the choice view through an event. OK clicks the selected object only if it
        /// is one of this view's option buttons. Other keys are not passed on to the base class.
        /// </summary>
        public override void RemoteCommand(RemoteControlData controlData)
        {
            if (controlData.Event == RemoteKeyEvent.Back)
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent,(uint) UIMessgaeID.WatchSelectViewClose);
            }else if (controlData.Event == RemoteKeyEvent.Ok)
            {
                GameObject cBtn = EventSystem.current.currentSelectedGameObject;
                if (cBtn != null && cBtn.GetComponent<Button>() != null)
                {
                    int index = btnList.IndexOf(cBtn);
                    if (index > -1)
                    {
                        OptionsBtnClicked(index,cBtn.GetComponent<Button>());
                    }
                }
                
            }
        }
    }
}
