/*
 * Plays looping music and overlapping sound effects through two AudioSources placed on two
 * assigned GameObjects, mapping SoundTags to Resources paths through the SoundTagDic singleton.
 * Awake publishes the component as Instance while Start creates or fetches the sources, so play
 * calls made before Start reach null sources. Clips load from Resources on first use of a tag and
 * stay cached for later calls. Because one source plays all effects as one-shots, IsEffectPlaying
 * judges a single clip from recorded end times rather than from the source's own state.
 */
using UnityEngine;
using System.Collections.Generic;


namespace brivetor
{

    public class SoundMgr : MonoBehaviour
    {
        /// <summary>
        /// Set in Awake and cleared in OnDestroy; null before Awake and after destruction, and if
        /// two instances wake, the later one wins.
        /// </summary>
        static SoundMgr instance = null;

        /// <summary>
        /// Music plays one assigned clip at a time; effect plays clips as one-shots, so several can
        /// overlap.
        /// </summary>
        AudioSource music;
        AudioSource effect;

        public GameObject musicGo;
        public GameObject effectGo;

        public static SoundMgr Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// 占位音效，所有音效列表
        /// </summary>
        Dictionary<SoundTags, AudioClip> clips = new Dictionary<SoundTags, AudioClip>();

        /// <summary>
        /// Expected end time (unscaled) of the latest one-shot of each clip on the effect source.
        /// </summary>
        Dictionary<AudioClip, float> effectEnds = new Dictionary<AudioClip, float>();
        
        void Awake()
        {
            instance = this;
        }
        void OnDestroy() {
            instance = null;
            // Only the AudioSource components are destroyed; musicGo and effectGo themselves
            // remain.
            Destroy(music);
            Destroy(effect);
        }
        void Start() {
            music = Utility.GetAddComponent<AudioSource>(musicGo);
            // playOnAwake is off so nothing sounds until PlayMusic; the loop flag set here is
            // replaced by each PlayMusic call.
            music.loop = true;
            music.playOnAwake = false;
            effect = Utility.GetAddComponent<AudioSource>(effectGo);

            music.volume = 0.85f;
            effect.volume = 0.85f;
            // The setting screen's switches, kept as "True"/"False"; none kept means on.
            SetMusicAvalibe(PlayerPrefs.GetString("MusicToggle", "True") == "True");
            SetEffectAvalibe(PlayerPrefs.GetString("SoundToggle", "True") == "True");
        }

        public void Stop() 
        {
            StopEffect();
            StopMusic();
        }
        public void StopMusic() 
        {
            music.Stop();
        }
        public void StopEffect() 
        {
                effect.Stop();
                // Stopping cuts every one-shot short, so clearing the end times makes
                // IsEffectPlaying report false for every tag until the next play.
                effectEnds.Clear();
        }
        internal void PlayEffect(AudioClip audioClip)
        {
            if (audioClip != null)
            {
                effect.PlayOneShot(audioClip);
                // Unscaled time keeps the estimate right while Time.timeScale is 0. Example:
                // playing a 1.5 s clip at unscaled time 10.0 records 11.5, and replaying it later
                // overwrites the entry with the newer end.
                effectEnds[audioClip] = Time.unscaledTime + audioClip.length;
            }
        }
        public AudioSource GetAudioSource() {
            // Only the music source is exposed; the effect source stays internal.
            return music;
        }
        /// <summary>
        /// Reads only the cache, so a tag never played through a tag-based play call gives null
        /// here.
        /// </summary>
        AudioClip GetClip(SoundTags tag) {
            AudioClip clip;
            if (clips.TryGetValue(tag, out clip)){
                return clip;
            }
            return null;
        }

        public bool IsEffectPlaying(SoundTags tag) {
            // An idle source means nothing is playing, whatever times are recorded.
            if (!effect.isPlaying) return false;
            AudioClip clip = GetClip(tag);
            float end;
            return clip != null && effectEnds.TryGetValue(clip, out end) && Time.unscaledTime < end;
        }
        public bool IsMusicPlaying() {
            return music != null && music.isPlaying;
        }
        public void PlayEffect(SoundTags tag) {

            if (effect == null) 
            {
                Debug.LogError("Play Effect is null");
                return;
            }
            // SoundTagDic.TryGetValue leaves path null for an unknown tag, so both null and empty
            // count as missing.
            string path = string.Empty;
            SoundTagDic.Instance.TryGetValue((int)tag, out path);
            if (path == string.Empty || path == null) {
                Debug.LogError(tag + " is't in Sound tag dic");
                return;
            }
            AudioClip clip = null;
            clips.TryGetValue(tag, out clip);
            if (clip == null) {
                // Resources.Load returns null when no asset exists at the path, and the as cast
                // gives null when the asset is not an AudioClip; either way nothing is cached, so
                // the next call retries the load.
                clip = Resources.Load(path) as AudioClip; 
                if (clip == null) {
                    Debug.LogError(tag + " load audio failed");
                    return;
                }
                clips.Add(tag,clip);
            }
            PlayEffect(clip);
        }
        public void PlayMusic(SoundTags tag, bool loop = true)
        {
            // Music stops before the tag is looked up, so an unknown tag or failed load leaves
            // music silent.
            if (music.isPlaying) {
                StopMusic();
            }

            string path = string.Empty;
            SoundTagDic.Instance.TryGetValue((int)tag, out path);
            if (path == string.Empty || path == null)
            {
                Debug.LogError(tag + " is't in Sound tag dic");
                return;
            }
            AudioClip clip;
            clips.TryGetValue(tag, out clip);
            if (clip == null)
            {
                clip = Resources.Load(path) as AudioClip;
                if (clip == null)
                {
                    Debug.LogError(tag + " load audio failed");
                    return;
                }
                clips.Add(tag, clip);
            }
            music.clip = clip;
            music.loop = loop;
            music.Play();
        }

        public void PlayMusic(AudioClip clip) 
        {
            // Matching is by clip name, so a playing clip with the same name is left running
            // rather than restarted, even if it is a different asset.
            if (music.isPlaying && music.clip.name == clip.name) {
                return;
            }
            music.clip = clip;
            music.loop = true;
            music.Play();
        
        }

        public void ContiunePlayMusic() {
            // Does nothing when no clip has ever been assigned.
            if (music.clip != null)
                music.Play();
        }

        public void SetMusicAvalibe(bool isAvalibe) 
        {
            // Muting rather than stopping lets music keep progressing silently; before Start the
            // source is null and the call is ignored.
            if (music != null)
                music.mute = !isAvalibe;
        }
        public void SetEffectAvalibe(bool isAvalibe) 
        {
            if (effect != null)
                effect.mute = !isAvalibe;
        }
    }



    /// <summary>
    /// Maps each SoundTags value, as an int, to a clip path relative to a Resources folder without
    /// file extension; the table is built once in the constructor of a singleton created on first
    /// access.
    /// </summary>
    public class SoundTagDic
    {
        Dictionary<int, string> mTagDic = new Dictionary<int, string>();

        static SoundTagDic _instance = null;
        
        public static SoundTagDic Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SoundTagDic();
                }
                return _instance;
            }
        }

        public SoundTagDic() {
            tagsInit();
        }
        /// <summary>
        /// No success flag is returned; value is null on a miss and callers test the string.
        /// </summary>
        public void TryGetValue(int tag, out string value) {
            mTagDic.TryGetValue(tag, out value);
        }
        void tagsInit() 
        {
            // Clearing first lets the table be rebuilt without duplicate-key errors.
            if (mTagDic.Count > 0)
            {
                mTagDic.Clear();
            }

            //util 
            mTagDic.Add((int)SoundTags.LoginUI_BGM, "Sound/LoginUI_BGM");
            // Dictionary.Add throws ArgumentException on a repeated key, so two SoundTags members
            // sharing an int value would make construction fail.
            mTagDic.Add((int)SoundTags.MainMenu_BGM, "Sound/MainMenu_BGM");
            mTagDic.Add((int)SoundTags.BEUI_BGM, "Sound/BEUI_BGM");
            mTagDic.Add((int)SoundTags.CompleteUI_BGM, "Sound/CompleteUI_BGM");
            mTagDic.Add((int)SoundTags.VictoryUI_BGM, "Sound/VictoryUI_BGM");

            mTagDic.Add((int)SoundTags.UI_back, "Sound/UI_back");
            mTagDic.Add((int)SoundTags.NormalButton_Press, "Sound/NormalButton_Press");
            mTagDic.Add((int)SoundTags.CloseButton_Press, "Sound/CloseButton_Press");
            mTagDic.Add((int)SoundTags.HintPopUp_Display, "Sound/HintPopUp_Display");
            mTagDic.Add((int)SoundTags.LocationButton_Press, "Sound/LocationButton_Press");
            mTagDic.Add((int)SoundTags.PaymentButton_Press, "Sound/PaymentButton_Press");
            mTagDic.Add((int)SoundTags.PlayButton_Press, "Sound/PlayButton_Press");
            mTagDic.Add((int)SoundTags.ProgressBar_FX, "Sound/ProgressBar_FX");
            mTagDic.Add((int)SoundTags.RewardFlash_FX, "Sound/RewardFlash_FX");
            mTagDic.Add((int)SoundTags.SlideBehavior_Slide, "Sound/SlideBehavior_Slide");
            mTagDic.Add((int)SoundTags.StoryChoice_Press, "Sound/StoryChoice_Press");
            mTagDic.Add((int)SoundTags.Storyline_Slide, "Sound/Storyline_Slide");
            mTagDic.Add((int)SoundTags.Timer_Display, "Sound/Timer_Display");
            mTagDic.Add((int)SoundTags.TitleText_Display, "Sound/TitleText_Display");
            mTagDic.Add((int)SoundTags.WeaponButton_Press, "Sound/WeaponButton_Press");
            
            // Several tags map to files named differently from the tag, such as this one and the
            // RankGold entries below.
            mTagDic.Add((int)SoundTags.LongPressButton_Hold, "Sound/UI_QTE_LongPress");

            mTagDic.Add((int)SoundTags.UI_QTE_NormalPress, "Sound/UI_QTE_NormalPress");
            mTagDic.Add((int)SoundTags.UI_QTE_Slide, "Sound/UI_QTE_Slide");

            mTagDic.Add((int)SoundTags.LongPressButton_Success, "Sound/UI_QTE_LongPress_Success");
            mTagDic.Add((int)SoundTags.LoginUI_Jingle, "Sound/LoginUI_Jingle");
            mTagDic.Add((int)SoundTags.UI_Unlock, "Sound/UI_Unlock");

            mTagDic.Add((int)SoundTags.UI_Egg_Get, "Sound/UI_Egg_Get");
            mTagDic.Add((int)SoundTags.UI_Flower_Get, "Sound/UI_Flower_Get");
            // RankGold tags share the generic UI_Give, UI_Receive and UI_Warn files.
            mTagDic.Add((int)SoundTags.RankGold_Give, "Sound/UI_Give");
            mTagDic.Add((int)SoundTags.RankGold_Receive, "Sound/UI_Receive");
            mTagDic.Add((int)SoundTags.RankGold_Warn, "Sound/UI_Warn");
        }
    }
}
