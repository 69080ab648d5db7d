/*
 * Drives a video player that lives in an Android Java object, forwarding playback, seek, volume,
 * brightness, network and button-group calls to it through AndroidJavaObject.Call. Start restores
 * the music and sound preferences, obtains the Java instance and tints the material black.
 * MakeTex(w, h) waits half a second, then builds three Alpha8 planes (Y at full size, U and V at
 * half size) and hands their native pointers to the Java side. While CurrentState is PLAYING, a
 * coroutine issues the native plugin's render event at the end of every frame. A playlist switch
 * only records a target URL and start time; PostDidShutdown then starts the new video from that
 * time.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using System.Runtime.InteropServices;
using brivetor;

public class FFMpegPlayerCtrlCS : MonoBehaviour
{
    #region player state
    /// <summary>
    /// Set by ScalePlane, which picks SCALE_X_TO_Y in both of its branches.
    /// </summary>
    [HideInInspector]	
	public MEDIA_SCALE m_ScaleValue;
	public VideoEnd OnEnd ;
	public delegate void VideoEnd();
	/// <summary>
	/// Unity-side state held in CurrentState; only PLAYING changes behaviour here, because it gates
	/// the per-frame render event.
	/// </summary>
	public enum MEDIAPLAYER_STATE {
		NOT_READY = 0, // same as IOS side
		READY = 1, // same as IOS side
		END = 2, // same as IOS side
		PLAYING = 3, // same as IOS side
		PAUSED = 4, // same as IOS side
		STOPPED = 5, // same as IOS side
		ERROR = 6,
		SEEKING = 7,
		STARTING = 8,
		STOPPING = 9
	};
    /// <summary>
    /// Parallel lists filled by GetCaches, where Caches[i] and Availables[i] describe the same
    /// cache entry.
    /// </summary>
    public struct PlayerCache
    {
        public List<float> Caches;
        public List<bool> Availables;

        
        /// <summary>
        /// True when any Availables entry is true; a default struct has a null list, and calling
        /// FindAll on it throws.
        /// </summary>
        public bool AtleastOneAvailable
        {
            get {
                var availeds = Availables.FindAll(obj => obj);
                return availeds.Count > 0;
            }
        }
    }
    /// <summary>
    /// Integer codes handed to the Java FFStatus call through GetStatus; the properties below read
    /// a value of 1 as "yes" for most of them.
    /// </summary>
    public enum FFStatusType
    {
        PLAYER_OK = -1,
        CACHE_STATUS = 0,
        M3U8_STATUS = 1,
        HLS_IS_SEEKING = 2,
        RENDER_STATUS = 3,
        PLAYING_STATUS = 4,
        BUFFERING_ON = 5,
        IS_PREPARED = 6,
        IO_STATUS = 7,
        DURATIONS_CNT = 8,
        DECODE_STATUS = 9,
        IO_ERROR_CODE = 10,
        /// <summary>
        /// 按钮点击是否成功
        /// </summary>
        BUTTON_CLICKED_OK = 11
    }
    /// <summary>
    /// Cast straight from the integer that FFVideoPlayState returns, so the order must match the
    /// Java numbering: IDLE is 0 and STOPPING is 10.
    /// </summary>
    public enum FF_VIDEO_STATE
    {
        MP_STATE_IDLE = 0,
        MP_STATE_INITIALIZED,
        MP_STATE_ASYNC_PREPARING,
        MP_STATE_PREPARED,
        MP_STATE_STARTED,
        MP_STATE_PAUSED,
        MP_STATE_COMPLETED,
        MP_STATE_STOPPED,
        MP_STATE_ERROR,
        MP_STATE_END,
        MP_STATE_STOPPING,
    };
    
    	private MEDIAPLAYER_STATE currentState;
    public MEDIAPLAYER_STATE CurrentState
    {
        get { return currentState; }
        set { currentState = value; }
    }

	/// <summary>
	/// Each value selects which localScale axis ScalePlane recomputes from which other; for
	/// example, SCALE_X_TO_Y sets y = x * aspect and SCALE_X_TO_Y_2 halves that.
	/// </summary>
	public enum MEDIA_SCALE {
		SCALE_X_TO_Y=0,
		SCALE_X_TO_Z,
		SCALE_Y_TO_X,
		SCALE_Y_TO_Z,
		SCALE_Z_TO_X,
		SCALE_Z_TO_Y,
		SCALE_X_TO_Y_2
	};
	
    #endregion

    #region Native

    /// <summary>
    /// Returns the native callback that CallPluginAtEndOfFrames passes to GL.IssuePluginEvent.
    /// </summary>
    [DllImport("ijkplayer")]
    static extern System.IntPtr GetUnityRenderFunc();

    #endregion


    #region Androidde
    /// <summary>
    /// Created in Start from the static GetInst; every private wrapper below calls through javaObj,
    /// so none of them can run before Start.
    /// </summary>
    AndroidJavaClass javaClass;
    AndroidJavaObject javaObj;
    private void UnityVideoOpenUrl(String url)
    {
        javaObj.Call("OpenUrl", url);
    }

    private void SetTexturePointer(int y,int u,int v)
    {
        javaObj.Call("SetTexturePointer", y, u, v);
    }

    private void SeekToSeconds(double secs)
    {
        // The Java method takes a float, so the seconds are narrowed here.
        javaObj.Call("SeekToSeconds", (float)secs);
    }

    private double GetVideoCurrTime()
    {
        return javaObj.Call<double>("GetVideoCurrTime");
    }

    private void FFVideoPause()
    {
        javaObj.Call("FFVideoPause");
    }

    private void FFVideoPlay()
    {
        javaObj.Call("FFVideoPlay");
    }

    private void FFVideoStop()
    {
        javaObj.Call("FFVideoStop");
    }

    private int FFVideoPlayState()
    {
        return javaObj.Call<int>("FFVideoPlayState");
    }

    private void UsePlayList(string url, double beginTime)
    {
        javaObj.Call("UsePlayList", url, beginTime);
    }

    private void FFShutDown()
    {
        FFVideoStop();
    }

    private void FFSetVolume(float vol)
    {
        javaObj.Call("FFSetVolume", vol);
    }

    private float FFGetVolume()
    {
        return javaObj.Call<float>("FFGetVolume");
    }

    private void FFSetBrightness(float bright)
    {
        javaObj.Call("FFSetBrightness", bright);
    }

    private float FFGetBrightness()
    {
        return javaObj.Call<float>("FFGetBrightness");
    }

    private void ToWifiSettings()
    {
        javaObj.Call("ToWifiSettings");
    }

    private void FFStopNet(int stop)
    {
        javaObj.Call("FFStopNet", stop);
    }

    //BUTTON
    private long FFBeginGroup()
    {
        // Returns a native handle as a long; the Button_* methods pass such handles back
        // unchanged.
        return javaObj.Call<long>("FFBeginGroup");
    }

    private void FFEndGroup()
    {
        javaObj.Call("FFEndGroup");
    }

    private long FFCreateButtonGroup()
    {
        return javaObj.Call<long>("FFCreateButtonGroup");
    }

    private long FFCreateButton(long group_ptr, string url)
    {
        return javaObj.Call<long>("FFCreateButton", group_ptr, url);
    }

    private void FFClickButton(long btn_ptr, int jump_flag)
    {
        javaObj.Call("FFClickButton", btn_ptr, jump_flag);
    }

    private void FFM3u8Add(string url)
    {
        javaObj.Call("FFM3u8Add", url);
    }

    private void FFPSetControlString(string str)
    {
        javaObj.Call("FFPSetControlString", str);
    }

    private void FFPCutVideo()
    {
        javaObj.Call("FFPCutVideo");
    }

    private void FFPSetPlaybackRate(float rate)
    {
        javaObj.Call("FFPSetPlaybackRate", rate);
    }

    private float FFPGetPlaybackRate()
    {
        return javaObj.Call<float>("FFPGetPlaybackRate");
    }

    private float FFPGetDownloadSpeed()
    {
        // Returns a fixed 1000 without asking the player, and GetDownloadSpeed reports this value.
        return 1000.0f;
    }

    private int FFStatus(int type)
    {
        return javaObj.Call<int>("FFStatus", type);
    }

    private float FFGetDuration()
    {
        // The Java method called here is GetDuration, not FFGetDuration.
        return javaObj.Call<float>("GetDuration");
    }

    private float FFGetOneDuration(int index)
    {
        return javaObj.Call<float>("FFGetOneDuration", index);
    }

    private float FFGetCache(int index)
    {
        return javaObj.Call<float>("FFGetCache", index);
    }

    private bool FFCacheAvailable(int index)
    {
        return javaObj.Call<bool>("FFCacheAvailable", index);
    }
    #endregion
    /// <summary>
    /// Y, U and V planes of the decoded frame; the material samples Y as mainTexture and U and V as
    /// _TexU and _TexV.
    /// </summary>
    Texture2D mTex;//y的纹理
    Texture2D mTexU;
    Texture2D mTexV;
    Material vMaterial;
    bool updateCalled;
    /// <summary>
    /// Size of the current planes; MakeTex rebuilds only when the requested size differs, and
    /// MakeTexBlack sizes its buffers from these values.
    /// </summary>
    int lastW;
    int lastH;
    /// <summary>
    /// True while the material is tinted black; the first TexFrameFilled after that schedules the
    /// switch back to white.
    /// </summary>
    bool setBlack;
    bool _IsMusicOn = true;
    public bool IsMusicOn
    {
        get { return _IsMusicOn; }
        set 
        {
            _IsMusicOn = value;
            // Every assignment persists 1 or 0 under the same key, including the one made while
            // restoring in Start.
            PlayerPrefs.SetInt("IsMusicOn", value ? 1:0);

        }
    }

    bool _IsSoundOn = true;
    public bool IsSoundOn
    {
        get { return _IsSoundOn; }
        set 
        {
            _IsSoundOn = value;
            PlayerPrefs.SetInt("IsSoundOn", value ? 1 : 0);

        }
    }
    /// <summary>
    /// Restores each toggle only when its key exists, so a first launch keeps the true defaults. It
    /// then creates the Java player and tints the video black until frames arrive.
    /// </summary>
    void Start()
	{
        System.String MUSICKEY="IsMusicOn";
        System.String SOUNDKEY="IsSoundOn";
        if (PlayerPrefs.HasKey(MUSICKEY))
        {
            IsMusicOn = PlayerPrefs.GetInt(MUSICKEY)>0;
        }
        if (PlayerPrefs.HasKey(SOUNDKEY))
        {
            IsSoundOn = PlayerPrefs.GetInt(SOUNDKEY) > 0;
        }

        javaClass = new AndroidJavaClass("com.zalvolio.interfilm.java.FFMpegAndroid");

        javaObj = javaClass.CallStatic<AndroidJavaObject>("GetInst"); 

        javaObj.Call("Init");

        MeshRenderer mr = GetComponent<MeshRenderer>();
        // Reading renderer.material gives this renderer its own material instance, so the tint and
        // the textures set later affect only this object.
        vMaterial = mr.material;
        vMaterial.SetColor("_Color", Color.black);
        setBlack = true;
    }
	
	void OnDestroy(){
    }
	public FFMpegPlayerCtrlCS Event_VideoEvent_GetFFMpegPlayerCS()
	{
		return this;
	}
	int ww;
	int hh;
    public int TextureWidth
    {
        get { return ww; }
    }
    public int TextureHeight
    {
        get { return hh; }
    }
    /// <summary>
    /// Width over height; before MakeTex sets hh, float division by 0 gives Infinity or NaN rather
    /// than throwing.
    /// </summary>
    public float TextureAspect
    {
        get { return ((float)ww / hh); }
    }
    public float ScreenAspect { get { return ((float)Screen.width / Screen.height); } }
	/// <param name="w">texture width.</param>
	/// <param name="h">texture height.</param>
    public void MakeTex(int w,int h)
    {
        // The size is stored now, but the textures are built half a second later in MakeTexCor, so
        // TextureWidth and TextureHeight change before the textures do.
        ww = w;
        hh = h;
        // Each call starts its own delayed build, and each build reads whatever ww and hh hold
        // when it fires.
        StartCoroutine("MakeTexCor");


    }
    IEnumerator MakeTexCor2()
    {
        

        yield return new WaitForSeconds(5);
        while (true)
        {
        }
    }
    IEnumerator MakeTexCor()
    {
        yield return new WaitForSeconds(0.5f);
        MakeTex();
    }
    /// <summary>
    /// Rebuilds the three planes only when the size changes, but always re-sends the native
    /// pointers and sets PLAYING. Calling it again with the same size therefore still re-arms the
    /// render event.
    /// </summary>
    public void MakeTex()
    {
        int w=this.ww;
        int h=this.hh;
		// For example, 1280x720 gives a 1280x720 Y plane and 640x360 U and V planes (4:2:0
		// chroma); integer division rounds odd sizes down.
		if (lastW != w || lastH != h) {
            
			lastW = w;
			lastH = h;
			// The black tint covers the new, still empty planes until TexFrameFilled turns it
			// white.
			vMaterial.SetColor("_Color", Color.black);
			setBlack = true;
			ScalePlane(w, h);
            mTex = new Texture2D(w, h, TextureFormat.Alpha8, false);//y	
            mTexU = new Texture2D(w / 2, h / 2, TextureFormat.Alpha8, false);//u
            mTexV = new Texture2D(w / 2, h / 2, TextureFormat.Alpha8, false);//v
			//设置纹理的过滤模式
			mTex.filterMode = FilterMode.Bilinear;
			//设置纹理的环绕模式
			mTex.wrapMode = TextureWrapMode.Clamp;			
			
			mTexU.filterMode = FilterMode.Bilinear;
			mTexU.wrapMode = TextureWrapMode.Clamp;			
			
			mTexV.filterMode = FilterMode.Bilinear;
			mTexV.wrapMode = TextureWrapMode.Clamp;			
			//载入纹理到显卡
			mTex.Apply();	
			mTexU.Apply();  
			mTexV.Apply();  
           
			vMaterial.mainTexture = mTex;
			vMaterial.SetTexture("_TexU", mTexU);
			vMaterial.SetTexture("_TexV", mTexV);

            

		}
		
		// The handles are sent as ints, and this runs on every call even when the size did not
		// change.
		IntPtr yTex = mTex.GetNativeTexturePtr();
		IntPtr uTex = mTexU.GetNativeTexturePtr();
		IntPtr vTex = mTexV.GetNativeTexturePtr();	  
		SetTexturePointer((int)yTex, (int)uTex, (int)vTex);
        			
		updateCalled = false;

        if (CurrentState != MEDIAPLAYER_STATE.PLAYING)
        {
        }

        // Setting PLAYING is what lets CallPluginAtEndOfFrames start issuing the render event.
        CurrentState = MEDIAPLAYER_STATE.PLAYING;
    }
    /// <summary>
    /// 取得当前播放的贴图
    /// </summary>
    /// <returns></returns>
    public Texture2D GetPlayerTexture()
    {
        // vMaterial is null until Start has run.
        if (vMaterial == null)
        {
            return null;
        }
        // Returns only the Y plane; U and V stay in _TexU and _TexV.
        var t2d = vMaterial.mainTexture as Texture2D;
        return t2d;
    }

    /// <summary>
    /// Runs when the player reports shutdown. It resets the m3u8 stuck timer and, if a playlist
    /// change is pending, starts PlayNewVideo at once; otherwise the state stays STOPPED. The stop
    /// UI event is sent in both cases.
    /// </summary>
    public void PostDidShutdown()
    {
        
        isShutDown = true;
        last_m3u8Status = 0;
        _m3u8StatusStuckTime = 0;

        CurrentState = MEDIAPLAYER_STATE.STOPPED;

        if (urlChanging)
        {
            isShutDown = false;
            CurrentState = MEDIAPLAYER_STATE.STARTING;
            // PlayNewVideo clears urlChanging after it opens the new URL.
            StartCoroutine("PlayNewVideo");
        }
        else
        {
        }
        EventManger.Instance.SendEvent(EEventType.UIEvent, (ushort)UI_EVENT_ENUM.EVENT_GAMESTATE_ONSTOP );
    }

    public void PlaybackStateDidChanged()
    {
        
    }

    public void ReloadM3u8()
    {
        FFPSetControlString("ask_io_reload_ok");
    }

    public void SetCtrlString(string str)
    {
        FFPSetControlString(str);
    }


    /// <summary>
    /// Only the first filled frame after a black tint acts; clearing setBlack at once stops later
    /// frames from starting more coroutines.
    /// </summary>
    public void TexFrameFilled()
    {
        if (setBlack)
        {
            StartCoroutine("StartSetTextureHide");
            setBlack = false;
        }

    }

    /// <summary>
    /// Static, so it is shared by every instance; it is set true when the tint turns white and is
    /// not reset anywhere here.
    /// </summary>
    private static bool isTextureHided = false;
    void SetTexFrameColor()
    {
        vMaterial.SetColor("_Color", Color.white);
        isTextureHided = true;
    }
    /// <summary>
    /// Polls each frame until RENDER_STATUS reads 1, then waits 0.1 s more before switching the
    /// tint to white.
    /// </summary>
    IEnumerator StartSetTextureHide()
    {
        while (IsRendering == false)
            yield return null;
        yield return new WaitForSeconds(0.1f);
        SetTexFrameColor();
    }

    IEnumerator SetWhite()
    {
        yield return new WaitForSeconds(0.1f);
        if (setBlack)
        {
            vMaterial.SetColor("_Color", Color.white);
            setBlack = false;
        }
    }
    /// <summary>
    /// Fills Y with 0 and U and V with 128, the neutral chroma value, which together give black in
    /// YUV. The buffer sizes come from lastW and lastH, so 1280x720 needs 921600 Y bytes and 230400
    /// bytes per chroma plane. Before the first MakeTex the textures are null and nothing is
    /// uploaded.
    /// </summary>
    public void MakeTexBlack()
    {
        int l = lastH * lastW;
        byte[] ysData = new byte[l];

        int l2 = (lastH / 2) * (lastW / 2);
        byte[] uvData = new byte[l2];

        byte b = Convert.ToByte(128);
        for (int i = 0; i < uvData.Length; ++i)
        {
            uvData[i] = b;
        }

        if (mTex != null && mTexU != null && mTexV != null)
        {
            mTex.LoadRawTextureData(ysData);
            mTexU.LoadRawTextureData(uvData);
            mTexV.LoadRawTextureData(uvData);

            mTex.Apply();
            mTexU.Apply();
            mTexV.Apply();
        }
    }

    public void PluginReady(string msg)
    {
    }
    /// <summary>
    /// During a pending playlist switch this returns the saved target time instead of asking the
    /// player, so callers see where playback will resume.
    /// </summary>
    public double CurrentTime()
    {
        if (urlChanging)
        {
            return changeListTime;
        }
        return GetVideoCurrTime();
    }
    int last_m3u8Status = 0;
    float _m3u8StatusStuckTime = 0;//当前状态的开始时间，卡住的时间=当前时间-状态开始的时间
    public bool IsTsEnd { get { return GetStatus(FFStatusType.CACHE_STATUS) == 2; } }
    /// <summary>
    /// Seconds the m3u8 status has been something other than 1; the value is 0 when the status is 1
    /// or when no start time has been recorded.
    /// </summary>
    public float m3u8StatusStuckTime { get { return _m3u8StatusStuckTime > 0 ? Time.realtimeSinceStartup - _m3u8StatusStuckTime : 0; } }
    /// <summary>
    /// Reads the status through MedaiPlayerCtrl.inst.scrMedia rather than through this instance,
    /// and each read updates the stuck timer. The first non-1 reading records the start time, and a
    /// reading of 1 clears it. For example, status 0 first read at t=10 gives m3u8StatusStuckTime 3
    /// at t=13.
    /// </summary>
    public int M3u8Status
    {
        get
        {
            var status = MedaiPlayerCtrl.inst.scrMedia.GetStatus(FFStatusType.M3U8_STATUS);
            if (status != 1 && _m3u8StatusStuckTime <= 0)
            {
                _m3u8StatusStuckTime = Time.realtimeSinceStartup;
            }
            if (status == 1)
            {
                _m3u8StatusStuckTime = 0;
            }
            last_m3u8Status = status;
            return status;
        }
    }
    public int GetStatus(FFStatusType type)
    {
        return FFStatus((int)type);
    }
    public float GetDuration()
    {
        return FFGetDuration();
        
    }
    public float GetOneDuration(int index)
    {
        return FFGetOneDuration(index);

    }
    /// <summary>
    /// True for status 1 or 2; when the first read is not 1, M3u8Status is read a second time,
    /// which also touches the stuck timer.
    /// </summary>
    public bool IsDurationReady
    {
        get
        {
            if (IsM3u8Ready == true || M3u8Status == 2)
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Polls entries 0 to 1023 with two Java calls each. It keeps values &gt;= 0, skips values in
    /// [-1, 0) and stops at the first value below -1. For example, readings 5, 3, -0.5, 8, -2 give
    /// Caches [5, 3, 8].
    /// </summary>
    public PlayerCache GetCaches()
    {
        PlayerCache ret;
        ret = new PlayerCache();
        ret.Caches = new List<float>();
        ret.Availables = new List<bool>();
        for (int i = 0; i < 1024; ++i)
        {
            var cache = FFGetCache(i);
            // Availability is queried even for skipped entries, but only kept entries are added,
            // so the two lists stay aligned.
            var available = FFCacheAvailable(i);
            if (cache >= 0f)
            {
                ret.Caches.Add(cache);
                ret.Availables.Add(available);
            }
            if (cache < -1.0f)
            {
                break;
            }
        }
        return ret;
    }

    
    public void Load(string url)
    {
        PlayVideo(url);
    }
    /// <summary>
    /// Ignored unless M3u8Status reads 1.
    /// </summary>
    public void SeekToF(float sec)
    {
		if (IsM3u8Ready == false) {
			return;
		}
        SeekToSeconds(sec);
    }
    
    /// <summary>
    /// Marks the state STARTING, opens the URL, remembers it for retries and starts the render
    /// loop; PLAYING is set only later, by MakeTex.
    /// </summary>
    public void PlayVideo(string url)
    {
		
        CurrentState = MEDIAPLAYER_STATE.STARTING;
        isShutDown = false;
        UnityVideoOpenUrl(url);
        lastVideoUrl = url;
        // Every PlayVideo starts another loop under this name, and StopVideo stops them by the
        // same name.
        StartCoroutine("CallPluginAtEndOfFrames");
    }
    /// <summary>
    /// If the player reports OK but is not yet prepared, this waits a single frame, then runs
    /// action in every case.
    /// </summary>
    public IEnumerator WaitPrepared( Action action)
    {
       
        if(GetStatus(FFStatusType.IS_PREPARED)!=1 && GetStatus(FFStatusType.PLAYER_OK)==1)
        {            
            yield return null;
        }
        action();
    }
    /// <summary>
    /// Does nothing while the player is already stopping. Otherwise it blanks the textures, cancels
    /// any pending playlist switch so PostDidShutdown won't restart, then stops the player and the
    /// render loop.
    /// </summary>
    public void StopVideo( bool needMakeBlack=true)
    {
        if (IsVideoStopping())
        {
            return;
        }
        if (needMakeBlack)
        {
            MakeTexBlack();
        }

        CurrentState = MEDIAPLAYER_STATE.STOPPING;
        urlChanging = false;
        FFVideoStop();
        StopCoroutine("CallPluginAtEndOfFrames");
    }
    IEnumerator FakePostDidShutdown()
    {
        yield return new WaitForSeconds(0.2f);
        PostDidShutdown();
    }
    /// <summary>
    /// Sizes the plane from the screen aspect and the video aspect (height over width). On a
    /// 1920x1080 screen the base scale is 20 / 0.5625 ≈ 35.56. A 1280x720 video keeps x ≈ 35.56 and
    /// gets y = 20. A 640x480 video (aspect 0.75) is first scaled by 0.5625 / 0.75 to x ≈ 26.67 and
    /// gets y = 20.
    /// </summary>
    void ScalePlane(int w, int h)
    {
        int sw = Screen.width;
        int sh = Screen.height;


        float screenAspect = (float)sh / (float)sw;
        transform.localScale = new Vector3(20 / screenAspect, 20 / screenAspect, 1);

        int width = w;
        int height = h;
        float aspect = ((float)height / (float)width);
        float buzZero = screenAspect / aspect;
		// Wider-than-tall video is rescaled only on a landscape screen, and only when the video is
		// relatively taller than the screen.
		if (aspect < 1) {
			if (screenAspect < 1 && aspect > screenAspect) {
				transform.localScale *= buzZero;
				
			}
			m_ScaleValue = MEDIA_SCALE.SCALE_X_TO_Y;
		} else {
			// Video at least as tall as wide is always rescaled on a landscape or square screen;
			// on a portrait screen it is rescaled only when the video is relatively taller.
			if (screenAspect > 1) {
				if (aspect >= screenAspect) {

					transform.localScale *= buzZero;
				}
			} else {
				transform.localScale *= buzZero;
			}
			m_ScaleValue = MEDIA_SCALE.SCALE_X_TO_Y;

		}
		
		
		// With the value set above, the first case applies: y becomes x * aspect, which keeps the
		// video's proportions.
		if (m_ScaleValue == MEDIA_SCALE.SCALE_X_TO_Y)
        {
            transform.localScale = new Vector3(transform.localScale.x, transform.localScale.x * aspect, transform.localScale.z);
        }
        else if (m_ScaleValue == MEDIA_SCALE.SCALE_X_TO_Y_2)
        {
            transform.localScale = new Vector3(transform.localScale.x, transform.localScale.x * aspect / 2, transform.localScale.z);
        }
        else if (m_ScaleValue == MEDIA_SCALE.SCALE_X_TO_Z)
        {
            transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y,transform.localScale.x * aspect );
        }
        else if (m_ScaleValue == MEDIA_SCALE.SCALE_Y_TO_X)
        {
            transform.localScale = new Vector3(transform.localScale.y/aspect,transform.localScale.y ,transform.localScale.z);
        }
        else if (m_ScaleValue == MEDIA_SCALE.SCALE_Y_TO_Z)
        {
            transform.localScale = new Vector3(transform.localScale.x,  transform.localScale.y,transform.localScale.y / aspect);
        }
        else if (m_ScaleValue == MEDIA_SCALE.SCALE_Z_TO_X)
        {
            transform.localScale = new Vector3(transform.localScale.z * aspect,  transform.localScale.y,transform.localScale.z);
        }
        else if (m_ScaleValue == MEDIA_SCALE.SCALE_Z_TO_Y)
        {
            transform.localScale = new Vector3(transform.localScale.x,transform.localScale.z * aspect,transform.localScale.z);
        }
        else
        {
            transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y, transform.localScale.z);
        }
    }
	public bool IsSeeking
	{
		get {
			return 	GetStatus(FFStatusType.HLS_IS_SEEKING) == 1;
		}
	}
    public bool IsM3u8Ready
    {
        get
        {
            return M3u8Status == 1;
        }
    }
	public bool IsReachVideoEnd
	{
		get {
			return GetStatus(FFStatusType.PLAYING_STATUS) == 1;
		}
	}
    public bool IsRendering
    {
        get { return GetStatus(FFStatusType.RENDER_STATUS) == 1; }
    }
    /// <summary>
    /// 接口已统一,使用这一个接口获取状态
    /// </summary>
    public FF_VIDEO_STATE GetFFVideoPlayState()
    {
        FF_VIDEO_STATE play_state = FF_VIDEO_STATE.MP_STATE_IDLE;
        play_state = (FF_VIDEO_STATE)FFVideoPlayState();

        if (lastVideoPlayState != play_state)
        {
            lastVideoPlayState = play_state;
            videoPlayStateChangedTime = Time.realtimeSinceStartup;
        }
        return play_state;
    }
    #region 操控
    FF_VIDEO_STATE lastVideoPlayState = FF_VIDEO_STATE.MP_STATE_IDLE;
    float videoPlayStateChangedTime = 0f;
    /// <summary>
    /// Set by StopNet; if it is set, Play re-enables the network with FFStopNet(0) before resuming.
    /// </summary>
    bool netStoped = false;
    public void Pause()
    {
        FFVideoPause();
        CurrentState = MEDIAPLAYER_STATE.PAUSED;
    }
    /// <summary>
    /// Resumes only from the native PAUSED state; any other state, STARTED included, makes this a
    /// no-op.
    /// </summary>
    public void Play()
    {
        if (GetFFVideoPlayState() != FF_VIDEO_STATE.MP_STATE_PAUSED)
        {
            return;
        }
        if (netStoped)
        {
            netStoped = false;
            FFStopNet(0);
        }

        FFVideoPlay();
        CurrentState = MEDIAPLAYER_STATE.PLAYING;
    }
    public float GetBrightness()
    {
        return FFGetBrightness();
    }
    public float GetVolume()
    {
        return FFGetVolume();
    }
    public void SetBrightness(float val)
    {
        FFSetBrightness(val);
    }
    public void SetVolume(float val)
    {
        Debug.LogError("SetVolume===="+val);
        FFSetVolume(val);
    }
    /// <summary>
    /// Milliseconds; for example, 12.5 s gives 12500.
    /// </summary>
    public double GetSeekPosition()
    {
        return CurrentTime() * 1000;
    }
    /// <summary>
    /// Loops until stopped by name. After each frame it issues event 1, but only while CurrentState
    /// is PLAYING, so frames in PAUSED or STARTING skip it.
    /// </summary>
    IEnumerator CallPluginAtEndOfFrames()
    {
        while (true)
        {
            yield return new WaitForEndOfFrame();
            if (CurrentState == FFMpegPlayerCtrlCS.MEDIAPLAYER_STATE.PLAYING)
                GL.IssuePluginEvent(GetUnityRenderFunc(), 1);
        }
    }

    #endregion

    #region 分线路

    /// <summary>
    /// URL used for retries and for the pending switch; PlayVideo and ChangePlayList both overwrite
    /// it.
    /// </summary>
    private string lastVideoUrl = string.Empty;

    /// <summary>
    /// Only records the switch (target URL, resume time, urlChanging) and neither stops nor opens
    /// anything; PostDidShutdown carries it out. A startTime below 1e-6 means resume at the current
    /// time. A repeat call during a switch replaces the URL, and with startTime 0 it keeps the
    /// earlier time, because CurrentTime then returns changeListTime.
    /// </summary>
    public void ChangePlayList(string url, float startTime, string text = "正在切换...")
    {
        //当前播放进度 
        if (startTime < 0.000001)
        {
            changeListTime = CurrentTime();
        }
        else
        {
            changeListTime = startTime;
        }

        if (urlChanging)
        {
            //如果现在正在切换 那么直接记录下次切换的地址即可
            lastVideoUrl = url;
            return;
        }
        urlChanging = true;
        lastVideoUrl = url;
    }

    /// <summary>
    /// Re-queues the remembered URL to resume at the current time; RetryPlay below does the same.
    /// </summary>
    public void FreshPlayContext(string what)
    {
        ChangePlayList(lastVideoUrl, 0.0f, "切换到" + what + ",请稍后...");
    }

    public void RetryPlay(string what)
    {
        ChangePlayList(lastVideoUrl, 0.0f, what + "正在重试,请稍后...");
    }
    #endregion
    #region 真-分线路//Postpone

    /// <summary>
    /// Starts true; PlayVideo clears it, PostDidShutdown sets it, and NeedStopVideo reads it.
    /// </summary>
    bool isShutDown = true;
    private bool urlChanging;
    double changeListTime;

    /// <summary>
    /// Waits for the end of the frame, then passes the pending time to UsePlayList before opening
    /// the URL. urlChanging is cleared only afterwards, so CurrentTime keeps returning
    /// changeListTime until then.
    /// </summary>
    IEnumerator PlayNewVideo()
    {
        yield return new WaitForEndOfFrame();

        string url = lastVideoUrl;
        UsePlayList(url, changeListTime);

        PlayVideo(url);

        urlChanging = false;
    }

    /// <summary>
    /// 播放某个地址
    /// </summary>
    /// <param name="url">地址</param>
    /// <param name="time">起始时间</param>
    public void PlayVideoWithTime(String url, float time)
    {
        // Sets the start time before opening the URL, in the same order as PlayNewVideo, but at
        // once and without touching urlChanging.
        UsePlayList(url, time);
        PlayVideo(url);
    }
    #endregion

    #region 预拖动 //Postpone

    // 预拖动 暂时不用

    public void FFPrepareSeekTo(float secs)
    {

    }
    #endregion

    #region 断网
    public void StopNet(int stop)
    {
        FFStopNet(stop);
        // Any positive value counts as stopped; 0 or a negative value clears the flag that Play
        // checks.
        if (stop > 0)
        {
            netStoped = true;
        }
        else
        {
            netStoped = false;
        }
    }
    #endregion

    #region wifi
    public void GoToWifiSettings()
    {
        ToWifiSettings();
    }
    #endregion

    #region 状态
    public bool IsUrlChanging() { return urlChanging; }
    #endregion

    #region 单个ts切换
    public float RoundTsTime(float time)
    {
        // Returns -1 for every input.
        return -1.0f;
    }
    #endregion

    #region jump
    //建议调用
    public long Button_BeginGroup()
    { 
        return FFBeginGroup();
    }
    public void Button_EndGroup()
    {
        FFEndGroup();
    }
    public long Button_CreateButtonGroup()
    {
        return FFCreateButtonGroup();
    }
    public long Button_CreateButton(long group_ptr,
                                  string url)
    {
        return FFCreateButton(group_ptr, url);
    }
    public bool Button_ClickButton(long btn_ptr,
                                        int jump_flag)
    {
        // Returns false without calling the player unless M3u8Status reads 1; true only means the
        // click was forwarded.
        if(IsM3u8Ready == false)
        {
            return false;
        }
        FFClickButton(btn_ptr, jump_flag);
        return true;
    }
    public void Button_M3u8Add(string url)
    {
        FFM3u8Add(url);
    }


    public void CutVideo()
    {
        FFPCutVideo();
    }
    #endregion

    #region 播放状态判断
    public bool IsVideoStopping()
    {
        return GetFFVideoPlayState() == FF_VIDEO_STATE.MP_STATE_STOPPING;
    }
    public bool IsVideoPaused()
    {
        return GetFFVideoPlayState() == FF_VIDEO_STATE.MP_STATE_PAUSED;
    }
    public bool IsVideoStoped()
    {
        // Anything other than PLAYER_OK reading 1 counts as stopped.
        return !(GetStatus(FFStatusType.PLAYER_OK) == 1);
    }
    #endregion
    #region shutdown
    /// <summary>
    /// True only when the player is neither shut down nor stopping, as it is right after PlayVideo.
    /// </summary>
    public bool NeedStopVideo() { return (!(isShutDown || IsVideoStopping())); }
    public bool IsShutDown
    {
        get { return isShutDown; }
        set { isShutDown = value; }
    }
    #endregion

    #region Playback
    public void SetPlaybackRate(float rate)
    {

        FFPSetPlaybackRate(rate);
    }
    public float GetPlaybackRate()
    {
        return FFPGetPlaybackRate();
    }
    public float GetDownloadSpeed()
    {
        return FFPGetDownloadSpeed();
    }
    #endregion
}
