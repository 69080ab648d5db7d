/*
 * Gives a UGUI object click and drag callbacks with sound and animation. Awake makes sure a Button
 * exists and caches an optional AudioEvent. Pointer clicks and ManueClick, which the
 * remote-control OK key also reaches, share a 0.5 second lockout through the enable flag. Both
 * play a sound and the Animator's "Click" state, but only ManueClick then invokes onClick after
 * delayCallTime. Get attaches the component on demand, and PlayIdle resets both the animation and
 * the lockout.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace brivetor
{
/// <summary>
/// Add this script to UGUI object, and then you can add event listener for it.(目前只有按钮用到点击事件，其余控件直接使用GetComponentInChildren来取)
/// 
/// 需要进行拖拽的UI元素，请添加 Animator，并配置 Idle/Click 两个状态
/// </summary>
public class UGUIEventListener : MonoBehaviour, IPointerClickHandler, IBeginDragHandler,IRemoteCtrlHandler
{
    /// <summary>
    /// Stays false for half a second after each accepted click; while it is false, clicks are
    /// ignored entirely, including the non-interactable sound.
    /// </summary>
    private bool enable = true;
    private SoundTags _onClickVoice;		//单击声音
    private SoundTags _UnInteractableVoice;	
    private SoundTags _onBeginDragVoice;	//开始拖拽声音
    /// <summary>
    /// Seconds ManueClick waits before invoking onClick; set by both Register methods and 0 by
    /// default.
    /// </summary>
    private float delayCallTime = 0f;
    public delegate void VoidDelegate(GameObject go);
    public VoidDelegate onClick;
	public VoidDelegate onBeginDrag;//开始拖拽事件

    private Button button;
    private AudioEvent audioEvent;

    void Awake()
    {
        //每一个UGUILisenter里默认带有Button。
        button = this.gameObject.GetComponent<Button>();
        if (button == null)
        {
            // An added Button has no visual transition, and a default Navigation has mode None, so
            // it neither tints nor takes part in navigation.
            button = this.gameObject.AddComponent<Button>();
            button.transition = Selectable.Transition.None;
            button.navigation = new Navigation();
        }

        //audioEvent为音效组件
        audioEvent = gameObject.GetComponent<AudioEvent>();
    }

    /// <summary>
    /// 点击时只播放音效和Click动画，不调用onClick委托。
    /// </summary>
    /// <param name="eventData"></param>
    public void OnPointerClick(PointerEventData eventData)
    {
        // A disabled Button blocks everything; interactable only chooses between click feedback
        // and the non-interactable sound.
        if (this.gameObject != null && enable && button != null && button.enabled)
        {
            enable = false;
            // LeanTween restores enable after 0.5 s; PlayIdle can restore it earlier.
            LeanTween.delayedCall(.5f, () => { enable = true; });
            if (button.interactable)
            {
                if (SoundMgr.Instance != null)
                {
                    // An AudioEvent of type SE takes precedence over the registered click tag;
                    // with neither, no sound plays.
                    if (audioEvent != null && audioEvent.AudioType == EAudioType.SE)
                        SoundMgr.Instance.PlayEffect(audioEvent.AudioClip);
                    else if (_onClickVoice != SoundTags.None)
                        SoundMgr.Instance.PlayEffect(_onClickVoice);
                }

                Animator animator = this.gameObject.GetComponent<Animator>();
                if (animator != null)
                {
                    animator.Play("Click");
                }
            }
            else
            {
                if (SoundMgr.Instance != null && _UnInteractableVoice != SoundTags.None)
                    SoundMgr.Instance.PlayEffect(_UnInteractableVoice);
            }
        }
    }

    /// <summary> 点击的方法 </summary>
	public void ManueClick()
    {
        if (this.gameObject != null && enable && button != null && button.enabled)
        {
            enable = false;
            LeanTween.delayedCall(.5f, () => { enable = true; });
            if (button.interactable)
            {
                if (SoundMgr.Instance != null)
                {
                    if (audioEvent != null && audioEvent.AudioType == EAudioType.SE)
                        SoundMgr.Instance.PlayEffect(audioEvent.AudioClip);
                    else if (_onClickVoice != SoundTags.None)
                        SoundMgr.Instance.PlayEffect(_onClickVoice);
                }

                Animator animator = this.gameObject.GetComponent<Animator>();
                if (animator != null)
                {
                    animator.Play("Click");
                }

                // The lambda reads onClick when the delay ends, so a handler swapped during the
                // delay is the one invoked.
                if (onClick != null)
                    LeanTween.delayedCall(delayCallTime, () => { onClick(gameObject); });
            }
            else
            {
                if (SoundMgr.Instance != null && _UnInteractableVoice != SoundTags.None)
                    SoundMgr.Instance.PlayEffect(_UnInteractableVoice);
            }
        }
    }

    /// <summary>
    /// 对OnBeginDrag的封装
    /// </summary>
    /// <param name="eventData"></param>
    public void OnBeginDrag(PointerEventData eventData)
    {
        // The drag sound plays only when a drag handler is registered, after that handler runs;
        // drags ignore the click lockout.
        if (onBeginDrag != null)
        {
            onBeginDrag(gameObject);
            if (SoundMgr.Instance != null && _onBeginDragVoice != SoundTags.None)
                SoundMgr.Instance.PlayEffect(_onBeginDragVoice);
        }
    }

    public void PlayIdle()
    {
        Animator animator = this.gameObject.GetComponent<Animator>();
        if (animator != null)
        {
            animator.Play("Idle", 0, 0f);
        }
        // Clearing the lockout here allows a click before the 0.5 s timer fires; the pending timer
        // still sets enable to true later.
        enable = true;
    }

    public static UGUIEventListener Get(GameObject go)
    {
        // Reusing an existing listener means repeated Get calls on one object share the same
        // delegates.
        UGUIEventListener listener = go.GetComponent<UGUIEventListener>();
        if (listener == null)
        {
            listener = go.AddComponent<UGUIEventListener>();
        }
        return listener;
    }

    /// <summary>
    /// Only the click tag and delay change; the non-interactable tag keeps its current value.
    /// </summary>
    public void RegisterOnclickVoice(SoundTags tag, float delayCallTime = 0f)
    {
        _onClickVoice = tag;
        this.delayCallTime = delayCallTime;
    }

    public void RegisterVoice(SoundTags clickTag, SoundTags unInteravtableTag, float delayCallTime = 0f)
    {
        _UnInteractableVoice = unInteravtableTag;
        _onClickVoice = clickTag;
        this.delayCallTime = delayCallTime;
    }

    /// <summary>
    /// 此方法专供外部调用，用于清楚同分类中的所有回调函数。
    /// </summary>
    public void RemoveAllListeners()
    {
        // Sound tags and delay stay as registered.
        onClick = null;
        onBeginDrag = null;
    }
    //虚拟按键
 
    public void OnOkPressed()
    {
        // Routing through ManueClick means the OK key fires onClick, unlike a pointer click.
        ManueClick();
    }
}
}
