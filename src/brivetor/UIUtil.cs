/*
 * Static helpers for uGUI buttons and popups. They wire click callbacks and click sounds through
 * UGUIEventListener, toggle interactability, scale a popup's RectTransform, open a single
 * OK/Cancel/Close message box on a UIScene, and re-select a button in the EventSystem. Most button
 * helpers do nothing when given null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace brivetor
{
	public class UIUtil
	{
		public UIUtil()
		{

		}

		//Input: Object(Type Button)、ChickCallBack(Function)、VoiceType、DelaySeconds
		//Output: Button = onClick + VoiceEvent
		public static void RegisterButtonClick(Button btn, UGUIEventListener.VoidDelegate callback, 
			brivetor.SoundTags clickVoice = brivetor.SoundTags.NormalButton_Press, float delayCallTime = 0,
            brivetor.SoundTags unInteractableTags = brivetor.SoundTags.None)
		{
			if(btn != null)
			{
				// Assigns rather than adds, so a callback set earlier on the same object is
				// replaced. The sound settings are then registered on the same listener.
				UGUIEventListener.Get(btn.gameObject).onClick = callback;
                UGUIEventListener.Get(btn.gameObject).RegisterVoice(clickVoice, unInteractableTags, delayCallTime);
            }
		}

		/// <summary>
		/// Same as the Button overload, but for a plain GameObject.
		/// </summary>
		public static void RegisterButtonClick(GameObject obj, UGUIEventListener.VoidDelegate callback, 
			brivetor.SoundTags clickVoice = brivetor.SoundTags.NormalButton_Press, float delayCallTime = 0,
            brivetor.SoundTags unInteractableTags = brivetor.SoundTags.None)
		{
			if(null != obj)
			{
				UGUIEventListener.Get(obj).onClick = callback;
                UGUIEventListener.Get(obj).RegisterVoice(clickVoice, unInteractableTags, delayCallTime);
            }
		}

		public static void RemoveButtonListener(Button btn)
		{
			if(null != btn)
			{
                UGUIEventListener.Get(btn.gameObject).RemoveAllListeners();
			}
		}

		public static void RemoveButtonListener(GameObject obj)
		{
			if(null != obj)
			{
                UGUIEventListener.Get(obj).RemoveAllListeners();
			}
		}

		public static void SetButtonInteractable(Button btn, bool value)
		{
			if(btn!=null)
			{
				btn.interactable = value;
			}
		}

		static public void SetUIViewScale(BasePopupWindow uiView, Vector3 scale)
		{
			if (uiView == null) 
			{
				return;
			}

			RectTransform rt = uiView.GetComponent<RectTransform> ();
			if (rt == null) 
			{
				return;
			}

			rt.localScale = scale;
		}

		public static void RegisterClickVoice(Button btn, brivetor.SoundTags tag)
		{
			if(btn!=null)
			{
				UGUIEventListener.Get(btn.gameObject).RegisterOnclickVoice(tag);
			}
		}

        /// <summary>
        /// Scans the whole list without stopping, so when the object appears more than once the
        /// last index wins; the result is -1 when the object is absent or the list is empty. For
        /// example, matches at 1 and 3 give 3.
        /// </summary>
        public static int GetGameObjectIndexInCmpList(GameObject obj, List<CmptInfo>  list)
        {
            int nIndex = -1;
            for(int i=0; i<list.Count; ++i)
            {
                CmptInfo temp = list[i];
                if (temp.obj == obj)
                {
                    nIndex = i;
                }
            }

            return nIndex;
        }

        /// <summary>
        /// Opens nothing if a MessageBoxUIController is already shown at Dialog depth, so repeated
        /// prompts never stack. The box is built with OK, Cancel and Close buttons.
        /// </summary>
        public static void PromptMessageBox(UIScene container, string title, string content, MessageBoxUIController.MessageBoxCallbackHandler callback, string okStr, string cancelStr)
        {
            if (container.PopupWindowExists<MessageBoxUIController>(PopupWindowDepth.Dialog))
            {
                return;
            }

            MessageBoxData msgBoxData = new MessageBoxData();
            msgBoxData.callback = callback;
            msgBoxData.title = title;
            msgBoxData.message = content;

            msgBoxData.okButtonText = okStr;
            msgBoxData.cancelButtonText = cancelStr;
            msgBoxData.buttonsType = MessageBoxButtonsType.OKCancelClose;

            MessageBoxUIController msgBoxUIController = container.ShowPopupWindow<MessageBoxUIController>(PopupWindowDepth.Dialog);
            msgBoxUIController.SetData(msgBoxData);
        }

        //判断是否为IphoneX
        public static bool IsIphoneX()
        {
            bool isIphoneX = false;

            return isIphoneX;
        }

        // 判断是否是 iOS 平台
        static public bool IsIosPlatform
        {
            get
            {
                return false;
            }
        }

        public static void SelectButton(Button btn)
        {
			// Runs after a short delay rather than at once. Clearing the selection before
			// selecting the button again means the last call is a real change of selection, even
			// when the button was already selected.
			LeanTween.delayedCall (0.01f, () => {

				btn.gameObject.SetActive(false);
				EventSystem.current.SetSelectedGameObject(null);
				btn.gameObject.SetActive(true);
				EventSystem.current.SetSelectedGameObject(btn.gameObject);
			});
        }
    }
}
