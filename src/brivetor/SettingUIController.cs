/*
 * Runs the settings popup. RegisterDelegates wires every button and the key-path event, shows only
 * the logout button for the current login platform, fills the player info and sliders through
 * RefreshAllInfo, and only then attaches the slider and switch listeners. OnShow starts menu music
 * if none is playing and sets the music and sound switches from PlayerPrefs, where a switch that
 * is on means that channel is muted. Volume, brightness and the sound flags are pushed to
 * MedaiPlayerCtrl.inst.scrMedia and SoundMgr. ShareParas is a separate holder for share arguments.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Apollo;

namespace brivetor {
	public class SettingUIController : BasePopupWindowController {
		public SettingUIController()
		{
		}

		#region Override

		public override EAssetID GetViewAssetId()
		{
			return EAssetID.SettingUIView;
		}

		public override ReciveRemoteCommandLayer ReciveRemoteLayer
		{
			get { return ReciveRemoteCommandLayer.Buttom; }
		}

		/// <summary>
		/// Returns the node name "m_btnLogoutWechat" as the current selection, although
		/// RegisterDelegates keeps that button hidden unless the platform is Wechat.
		/// </summary>
		protected override string CurSelectButtonName
		{
			get { return "m_btnLogoutWechat"; }
		}


		protected override void RegisterDelegates()
		{
			base.RegisterDelegates();

			UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnBack"), OnBack, SoundTags.UI_back);
			UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnGM"), OnGM);
			UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnLog"), OnLog);
			UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnStrategy"), OnPrivateStrategyBtn);
			UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnService"), OnServiceBtn);
			UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnLicence"), OnLicence);
			UIUtil.RegisterButtonClick(m_View.GetUINode("m_btnCustomerService"), OnCustomerServiceBtn);
			UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnCS"), OnCSBtn);
			UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_btnAbout"), OnAbout);
			RegisterEventHandler((uint)EGameEvent.eGameEvent_ValueForKeyPath, Event_ValueForKeyPath);

            // Every logout button is hidden first, so at most one becomes visible below; the null
            // checks let a view without that node still open.
            UnityEngine.UI.Button btnLogoutGuest = m_View.GetUINodeBtn("m_btnLogoutGuest");
			UIUtil.RegisterButtonClick(btnLogoutGuest, OnLoginOutGuest);
			if (btnLogoutGuest != null)
				btnLogoutGuest.gameObject.SetActive(false);

			UnityEngine.UI.Button btnLogoutQQ = m_View.GetUINodeBtn("m_btnLogoutQQ");
			UIUtil.RegisterButtonClick(btnLogoutQQ, OnLoginOutQQ);
			if (btnLogoutQQ != null)
				btnLogoutQQ.gameObject.SetActive(false);

			UnityEngine.UI.Button btnLogoutWechat = m_View.GetUINodeBtn("m_btnLogoutWechat");
			UIUtil.RegisterButtonClick(btnLogoutWechat, OnLoginOutWechat);
			if (btnLogoutWechat != null)
				btnLogoutWechat.gameObject.SetActive(false);

			UnityEngine.UI.Button btnLogoutWeibo = m_View.GetUINodeBtn("m_btnLogoutWeibo");
			UIUtil.RegisterButtonClick(btnLogoutWeibo, OnLoginOutWeiBo);
			if (btnLogoutWeibo != null)
				btnLogoutWeibo.gameObject.SetActive(false);

			// At most one branch runs, and a platform outside these four leaves all logout buttons
			// hidden.
			if (ApolloWrapper.Login.CurPlatform == ApolloPlatform.QQ)
			{
				if (btnLogoutQQ != null)
					btnLogoutQQ.gameObject.SetActive(true);
			}
			else if (ApolloWrapper.Login.CurPlatform == ApolloPlatform.Wechat)
			{
				if (btnLogoutWechat != null)
					btnLogoutWechat.gameObject.SetActive(true);
			}
			else if (ApolloWrapper.Login.CurPlatform == ApolloPlatform.Guest)
			{
				if (btnLogoutGuest != null)
					btnLogoutGuest.gameObject.SetActive(true);
			}
			else if (ApolloWrapper.Login.CurPlatform == ApolloPlatform.WeiBo)
			{
				if (btnLogoutWeibo != null)
					Utility.CustomSetActive(btnLogoutWeibo.gameObject, true);
			}

			// Runs before the slider listeners are added, so the slider values it writes do not
			// call OnVolumeChange or OnLightChange and are not written back to the media player.
			RefreshAllInfo();

			m_View.GetUINodeCmp<Switch>("m_toggleMusic").onValueChanged.AddListener(OnMusicToggleChange);
			m_View.GetUINodeCmp<Switch>("m_toggleSound").onValueChanged.AddListener(OnSoundToggleChange);
			m_View.GetUINodeCmp<Slider>("m_sliderLgiht").onValueChanged.AddListener(OnLightChange);
			m_View.GetUINodeCmp<Slider>("m_sliderVolume").onValueChanged.AddListener(OnVolumeChange);
		}

		/// <summary>
		/// Removes the customer-service button listener explicitly, then calls the base cleanup and
		/// drops the key-path event handler.
		/// </summary>
		protected override void UnRegisterDelegates()
		{
			UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_btnCustomerService"));
			base.UnRegisterDelegates();
			UnRegisterEventHandler((uint)EGameEvent.eGameEvent_ValueForKeyPath, Event_ValueForKeyPath);
		}

		/// <summary>
		/// Music starts only when nothing is playing, so reopening the popup does not restart a
		/// running track.
		/// </summary>
		public override void OnShow()
		{
			base.OnShow();
			if (!SoundMgr.Instance.IsMusicPlaying())
			{
				SoundMgr.Instance.PlayMusic(SoundTags.MainMenu_BGM);
			}

			InitToggle();
		}

		private void Event_ValueForKeyPath(BaseEventMsg msg)
		{
			Debug.LogError("Event_ValueForKeyPath");
			RefreshAllInfo();
		}

		public override void Init()
		{
			base.Init();
			Utility.CustomSetActive(m_View.GetUINode("m_GMPanel"), false);
		}

		/// <summary>
		/// When triggerUpdateVolumeTime is positive and more than 0.1 s of real time has passed
		/// since it was set, resets it to 0.
		/// </summary>
		public override void Update()
		{
			if (triggerUpdateVolumeTime > 0f && Time.realtimeSinceStartup - triggerUpdateVolumeTime > 0.1f)
			{
				triggerUpdateVolumeTime = 0f;
			}
		}
		#endregion

		#region Data
		/// <summary>
		/// Rebuilds the head image, name and version text from PlayerDataStore and UpdateManager,
		/// then aligns the two sliders with the media player.
		/// </summary>
		private void RefreshAllInfo()
		{
			PlayerDataStore playdata = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
			SetHeadImage(playdata.ImageUrl);
			SetPlayerName(playdata.NickName);


			m_View.GetUINodeCmp<Text>("m_textVersion").text = UpdateManager.Instance.GetGameVersionStr() + "    " + s_BanHaoStr;

			float mediaSound = MedaiPlayerCtrl.inst.scrMedia.GetVolume();
			float nowVolume = m_View.GetUINodeCmp<Slider>("m_sliderVolume").value;
			// Overwrites the slider only when it differs from the player by more than 0.05: slider
			// 0.50 with player 0.53 is left alone, while player 0.60 moves the slider to 0.60.
			if (Mathf.Abs(nowVolume - mediaSound) > 0.05f)
			{
				m_View.GetUINodeCmp<Slider>("m_sliderVolume").value = mediaSound;
			}

			float nowLgiht = m_View.GetUINodeCmp<Slider>("m_sliderLgiht").value;
			float lightvalue = MedaiPlayerCtrl.inst.scrMedia.GetBrightness();
			if (Mathf.Abs(nowLgiht - lightvalue) > 0.05f)
			{
				m_View.GetUINodeCmp<Slider>("m_sliderLgiht").value = lightvalue;
			}
		}
		/// <summary>
		/// 设置头展
		/// </summary>
		private void SetHeadImage(string url)
		{
			// Only the node is null-checked; the node is assumed to carry a UI2dUserHead
			// component.
			var headImageObj = m_View.GetUINode("m_imageIcon");
			if (headImageObj != null)
			{
				UI2dUserHead head = headImageObj.GetComponent<UI2dUserHead>();
				head.SetTextureUrl(url, 0);
			}
		}
		private void SetPlayerName(string name)
		{
			Text nameText = m_View.GetUINodeText("m_textName");
			nameText.text = Utility.NormalStringLength(nameText.font, name, 8);
		}
		/// <summary>
		/// Reads the slider's current value instead of arg0 and sends it to the media player.
		/// </summary>
		private void OnVolumeChange(float arg0)
		{
            MedaiPlayerCtrl.inst.scrMedia.SetVolume(m_View.GetUINodeCmp<Slider>("m_sliderVolume").value);
        }
		private void OnLightChange(float arg0)
		{
			MedaiPlayerCtrl.inst.scrMedia.SetBrightness(arg0);
		}

		/// <summary>
		/// The switch is inverted: isOn true disables sound effects. Effects that are playing are
		/// stopped, and the enabled state is saved as the bool text "True" or "False", which
		/// InitToggle compares against.
		/// </summary>
		private void OnSoundToggleChange(bool arg0)
		{
            MedaiPlayerCtrl.inst.scrMedia.IsSoundOn = !arg0;
            SoundMgr.Instance.SetEffectAvalibe(!arg0);
            Debug.LogError("arg0=====================" + !arg0);
            SoundMgr.Instance.StopEffect();
            PlayerPrefs.SetString("SoundToggle", (!arg0).ToString());
        }
		/// <summary>
		/// Same inversion as the sound switch: isOn true turns music off, and the enabled state is
		/// saved under "MusicToggle".
		/// </summary>
		private void OnMusicToggleChange(bool arg0)
		{
            MedaiPlayerCtrl.inst.scrMedia.IsMusicOn = !arg0;
            SoundMgr.Instance.SetMusicAvalibe(!arg0);
            Debug.LogError("OnMusicToggleChange=====================" + !arg0);

            PlayerPrefs.SetString("MusicToggle", (!arg0).ToString());
        }

		/// <summary>
		/// A missing key counts as enabled, so on first launch both switches end up off. A stored
		/// "False" gives an enabled value of false, which turns that switch on.
		/// </summary>
		private void InitToggle()
		{
			bool isSound = true;
			bool isMusic = true;
			if (!PlayerPrefs.HasKey("SoundToggle"))
			{
				isSound = true;
			}
			else
			{
				Debug.LogError(PlayerPrefs.GetString("SoundToggle"));
				isSound = PlayerPrefs.GetString("SoundToggle").Equals("True");
			}

			if (!PlayerPrefs.HasKey("MusicToggle"))
			{
				isMusic = true;
			}
			else
			{
				Debug.LogError(PlayerPrefs.GetString("MusicToggle"));
				isMusic = PlayerPrefs.GetString("MusicToggle").Equals("True");
			}

			m_View.GetUINodeCmp<Switch>("m_toggleMusic").isOn = !isMusic;
			m_View.GetUINodeCmp<Switch>("m_toggleSound").isOn = !isSound;
		}


		/// <summary>
		/// The four platform logout handlers ignore the clicked object and all call Logout.
		/// </summary>
		private void OnLoginOutWechat(GameObject go)
		{
				Logout();
		}
		private void OnLoginOutQQ(GameObject go)
		{
				Logout();
		}
		private void OnLoginOutGuest(GameObject go)
		{
				Logout();
		}
		private void OnLoginOutWeiBo(GameObject go)
		{
				Logout();
		}

		/// <summary>
		/// After a 0.2 s LeanTween delay, logs out the network channel and then sends the event
		/// that returns the UI to the login path.
		/// </summary>
		private void Logout()
		{
			LeanTween.delayedCall(0.2f, () =>
			{
				GameNetHandler.Instance.NetWorkChannel.Logout();
				EventManger.Instance.SendEvent(EEventType.UIEvent, EGameEvent.eGameEvent_Common_GobackLogin, GameUIController.GoBackPath.ToLogin);
			});
		}
		/// <summary>
		/// Opens the GM window as a new controller on the current UI scene.
		/// </summary>
		private void OnGM(GameObject go)
		{
			GUIManager.Instance.UISceneObject.CreateWindowController<GMUIController>(EStackViewStyle.NormalStyle, new Vector3(), true, true);
		}

		private void OnLog(GameObject go)
		{
			this.ShowPopupWindow<UploadUIController>(0);
		}

		/// <summary>
		/// Opens a fixed customer-service page in the wrapper's web browser.
		/// </summary>
		public void OnCustomerServiceBtn(GameObject go)
		{
			var url = "https://kf.qq.com/touch/scene_product.html?scene_id=kf6509";
			ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(url);
		}

		/// <summary>
		/// Opens the URL stored at text-config ID 35; a null or empty entry makes the button do
		/// nothing.
		/// </summary>
		public void OnPrivateStrategyBtn(GameObject go)
		{
			var url = Utility.GetTextConfigStringByID(35);
			if (string.IsNullOrEmpty(url))
				return;
			ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(url);
		}

		/// <summary>
		/// Same as the privacy handler but with config ID 36.
		/// </summary>
		public void OnServiceBtn(GameObject go)
		{
			var url = Utility.GetTextConfigStringByID(36);
			if (string.IsNullOrEmpty(url))
				return;
			ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(url);
		}

		/// <summary>
		/// OnLicence, OnCSBtn and OnAbout all read config ID 37, so all three open the same page.
		/// </summary>
		public void OnLicence(GameObject go)
		{
			var url = Utility.GetTextConfigStringByID(37);
			if (string.IsNullOrEmpty(url))
				return;
			ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(url);
		}

		public void OnCSBtn(GameObject go)
		{
			var url = Utility.GetTextConfigStringByID(37);
			if (string.IsNullOrEmpty(url))
				return;
			ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(url);
		}

		private void OnAbout(GameObject go)
		{
			var url = Utility.GetTextConfigStringByID(37);
			if (string.IsNullOrEmpty(url))
				return;
			ApolloWrapper.WebBroswer.OpenWebBroswerWithUrl(url);
		}

		/// <summary>
		/// Closes the popup first, stops the music only when the main menu view exists but is
		/// inactive, and then sends the close-setting event.
		/// </summary>
		private void OnBack(GameObject go)
		{
			Close();
			MainUIScene mainScene = GUIManager.Instance.UISceneObject as MainUIScene;
			if (mainScene != null && mainScene.MainUIViewController.m_View != null && !mainScene.MainUIViewController.m_View.gameObject.activeSelf)
			{
				SoundMgr.Instance.StopMusic();
			}
			EventManger.Instance.SendEvent(EEventType.UIEvent, EGameEvent.eGameEvent_Main_CloseSetting);
		}
		#endregion

		#region View

		/// <summary>
		/// Holds a Time.realtimeSinceStartup timestamp that Update compares against; 0 means no
		/// timestamp is set.
		/// </summary>
		private float triggerUpdateVolumeTime = 0.0f;
        private static string s_BanHaoStr = "样例传媒    ISBN 978-0-00000-000-0";
		#endregion
	}

    /// <summary>
    /// Bundles the share source, its client share configuration and an optional extra object, which
    /// defaults to null, into a single argument.
    /// </summary>
    public class ShareParas
    {
        public ShareFrom m_shareFrom;
        public PkgRes.ClientShareConf m_clientShareConf;
        public object m_extra;

        public ShareParas(ShareFrom shareFrom, PkgRes.ClientShareConf clientShareConf, object extra = null)
        {
            m_shareFrom = shareFrom;
            m_clientShareConf = clientShareConf;
            m_extra = extra;
        }
    }
}
