/*
 * Single-press QTE. InitView positions the press button and hint text from QTEInfo. It then shows
 * only the children of the press node whose names contain QTEInfo.image and takes the animator
 * used for the press animations from a matching child. A press while media is playing plays the
 * pressed animation and sets IsComplate half a second later. Update refreshes the script label
 * with a random script every scriptDeltaSeconds.
 */
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
	public class QTEPressUIController : QTEUIControllerBase
	{
	    /// <summary>
	    /// Realtime of the last script refresh. Its starting value of 0 forces a refresh on the
	    /// first Update.
	    /// </summary>
	    private float lastScriptTime = 0f;
	    private bool _isComplete;

	    private float scriptDeltaSeconds = 5f;

	    public Button pressBtn
	    {
	        get { return m_View.GetUINodeBtn("m_image"); }
	    }

	    public Text tipsLab
	    {
	        get { return m_View.GetUINodeText("m_Text"); }
	    }

	    public Text scriptLab
	    {
	        get { return m_View.GetUINodeText("m_ScriptText"); }
	    }

	    public override EAssetID GetViewAssetId()
	    {
	        return EAssetID.QTEPressUIView;
	    }

	    protected override void RegisterDelegates()
	    {
	        base.RegisterDelegates();
	        UIUtil.RegisterButtonClick(pressBtn, OnPressBtn,SoundTags.NormalButton_Press);
	        // The chapter-end button triggers the same handler as the press button.
	        UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_ChapterEndButton"), OnPressBtn,SoundTags.NormalButton_Press);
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
	        pressBtn.transform.localPosition = ViewPointPointToWorldPoint(QTEInfo.button_pos) - new Vector2(canvas_width * 0.5f, canvas_height * 0.5f);
	        // For this image value the hint text is hidden and is never positioned or filled.
	        if (QTEInfo.image == "jianglishipin")
	        {
	            tipsLab.gameObject.SetActive(false);
	        }
	        else
	        {
	            tipsLab.transform.localPosition = ViewPointPointToWorldPoint(QTEInfo.content_pos) - new Vector2(canvas_width * 0.5f, canvas_height * 0.5f);
                InitQTETipsAndLine(tipsLab);
                tipsLab.text = QTEInfo.content;
	            Vector3 currentEuler = tipsLab.transform.localEulerAngles;
	            currentEuler.z = QTEInfo.content_angle;
	            tipsLab.transform.localEulerAngles = currentEuler;
            }
	        scriptLab.gameObject.SetActive(false);

	        Transform pressNodeTransform = m_View.GetUINode("m_image").transform;
	        int count = pressNodeTransform.childCount;
	        // Walks the children from last to first. Every child whose name contains QTEInfo.image
	        // is shown and the rest are hidden. If several children match, _tabAnimator comes from
	        // the first of them, because that one is visited last.
	        while (count-- > 0)
	        {
	            bool isActive = false;
	            Transform child = pressNodeTransform.GetChild(count);
	            if (child.gameObject.name.Contains(QTEInfo.image))
	            {
	                isActive = true;
	                _tabAnimator = child.GetComponentInChildren<Animator>();
	            }
	            child.gameObject.SetActive(isActive);
	        }
	        // 设置建议IsQTEClick为false，在QTESytemLogic里使用Animator.Play来控制动画
	        IsQTEClick = false;    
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
	    
	    void Update()
	    {
	        // Uses real time, so the label changes every 5 seconds regardless of timeScale.
	        if (lastScriptTime <= 0 || Time.realtimeSinceStartup - lastScriptTime > scriptDeltaSeconds)
	        {
	            lastScriptTime = Time.realtimeSinceStartup;
	            scriptLab.text = ClientDataStoreManger.Instance.FindOrBindDataStore<QTEDataStore>().RandomScript.script;
	        }
	        
	    }

	    public void OnPressBtn(GameObject go)
	    {
	        //播放停了的时候点击无效
	        if (MedaiPlayerCtrl.inst.scrMedia.CurrentTime() <= 0)
	        {
	            return;
	        }
	        SoundMgr.Instance.PlayEffect(SoundTags.UI_QTE_NormalPress);
	        IsQTEClick = true;
	        // Each accepted press schedules its own completion, so repeated presses set IsComplate
	        // more than once.
	        LeanTween.delayedCall(0.5f, () =>{
	            IsComplate = true;
	        });
	    }
	}
}
