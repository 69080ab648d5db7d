/*
 * Holds two kinds of deferred UI work: a list of popup windows to reopen later, and a queue of
 * message boxes waiting behind one that cannot be replaced. The instance is a system service
 * fetched by id 16u. When a popup closes, UIScene calls OnPopupWindowClose, which reopens the
 * first entry waiting on that window type; when a message box closes, it calls ShowNextMsgBox. A
 * scene change drops only OtherWindowClose entries. Reset and Relogin clear both stores.
 */
using System;
using System.Collections.Generic;
using brivetor;

/// <summary>
/// One deferred popup: WindowType is shown again later. For OtherWindowClose entries this happens when
/// OtherWindowType closes.
/// </summary>
public class UIStackData
{
    public SceneType ShowScene = SceneType.Main;
    public Type WindowType;
    public UIStackActiveType ActiveType;
    public Type OtherWindowType;
    public object Paras;

    public UIStackData(Type windowType, SceneType showScene,UIStackActiveType activeType, Type otherWindowType, object paras = null)
    {
        WindowType = windowType;
        ShowScene = showScene;
        ActiveType = activeType;
        OtherWindowType = otherWindowType;
        Paras = paras;
    }
}


public class UIStack : BaseSystem
{
    private static UIStack _instance = null;

    public static UIStack Instance
    {
        get
        {
            if (_instance == null)
            {
                // The lookup uses the same id 16u that the constructor passes to BaseSystem. The
                // result is cached only once it is non-null, so a failed lookup is tried again on
                // the next access.
                _instance = SystemManager.Instance.GetSystemService(16u) as UIStack;
            }
            return _instance;
        }
    }

    public override void Relogin()
    {
        base.Relogin();
       Reset();   
    }

    public override void Reset()
    {
        mMsgBoxStack.Reset();
        mDataList.Clear();
    }
    private MsgBoxQueue mMsgBoxStack = new MsgBoxQueue();

    public UIStack() : base(16u)
    {
    }

    /// <summary>
    /// Order matters: PushStackData and OnPopupWindowClose both act on the first matching entry.
    /// </summary>
    public List<UIStackData> mDataList = new List<UIStackData>();

    /// <summary>
    /// Keeps one entry per WindowType, and the first one pushed wins. An OtherWindowClose entry whose
    /// trigger is the new window takes over the new window's trigger instead of adding an entry, so
    /// the chain is collapsed.
    /// </summary>
    public void PushStackData(UIStackData data)
    {
        UIStackData temp = null;
        // Example: the list holds A, waiting for B to close. Pushing B, waiting for C, rewrites A
        // to wait for C, and B is not added, so closing C reopens A directly.
        for (int i = 0; i < mDataList.Count; i++)
        {
            temp = mDataList[i];
            if (temp !=null && temp.WindowType == data.WindowType)
            {
                // A second push for the same WindowType is dropped whole, including its Paras and
                // ActiveType.
                return;
            }
            else if(temp != null && temp.OtherWindowType == data.WindowType && temp.ActiveType == UIStackActiveType.OtherWindowClose && data.ActiveType == UIStackActiveType.OtherWindowClose)
            {
                temp.OtherWindowType = data.OtherWindowType;
                return;
            }
        }
        mDataList.Add(data);
    }

    public void RemoveByType(Type type)
    {
        UIStackData temp = null;
        // Runs backwards so removing an entry does not shift the entries still to be checked;
        // every entry with that WindowType is removed.
        for (int i = mDataList.Count - 1; i >= 0; i--)
        {
            temp = mDataList[i];
            if (temp != null && temp.WindowType == type)
            {  
                mDataList.Remove(temp);
            }
        }
    }

    /// <summary>
    /// UIScene checks this before shutting down a closing popup, so a window still waiting in the
    /// list keeps its controller.
    /// </summary>
    public bool StackIsHaveType(Type type)
    {
        UIStackData temp = null;
        for (int i = 0; i < mDataList.Count; i++)
        {
            temp = mDataList[i];
            if (temp != null && temp.WindowType == type)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Reopens only the first OtherWindowClose entry triggered by this window type and then removes it;
    /// other matches wait for a later close.
    /// </summary>
    public void OnPopupWindowClose(BasePopupWindowController window)
    {
        if (window != null)
        {
            // Uses the runtime type, so an entry must name the exact closing class, not one of its
            // base classes.
            Type type = window.GetType();
            UIStackData temp = null;
            UIStackData tempData = null;
            for (int i = 0; i < mDataList.Count; i++)
            {
                temp = mDataList[i];
                if (temp != null && temp.ActiveType == UIStackActiveType.OtherWindowClose && temp.OtherWindowType == type)
                {
                    tempData = temp;
                    // Reopens with userContext 0, so an entry always restores the context-0
                    // instance of its window type.
                    GUIManager.Instance.UISceneObject.ShowPopupWindow(temp.WindowType,temp.Paras,0);
                    break;
                }
            }
            // The entry is removed after the loop ends, so the list is not changed while it is
            // being scanned.
            if (tempData != null)
            {
                mDataList.Remove(tempData);
            }
        }
    }

    public void OnChangeScene()
    {
        ClearOtherWindowCloseData();
    }

    /// <summary>
    /// OtherWindowClose entries are dropped on scene change; entries of other kinds survive.
    /// </summary>
    void ClearOtherWindowCloseData()
    {
        if (mDataList != null && mDataList.Count > 0)
        {
            UIStackData temp = null;
            for (int i = mDataList.Count - 1; i >= 0; i--)
            {
                temp = mDataList[i];
                if(temp != null && temp.ActiveType == UIStackActiveType.OtherWindowClose)
                {
                    mDataList.Remove(temp);
                }
            }
        }
    } 

    public void PushMsgBox(MessageBoxData msgdata)
    {
        mMsgBoxStack.Enqueue(msgdata);
    }

    public void ShowNextMsgBox()
    {
        MessageBoxData msgdata = mMsgBoxStack.Dequeue();

         // Drops replaceable boxes for as long as a later box is queued. Example: queue R1, R2,
         // N3, R4, where R means replaceable and N means not: R1 and R2 are dropped, N3 is shown,
         // and R4 stays queued. A lone replaceable box is still shown.
         for (; mMsgBoxStack.Count > 0 && msgdata !=null && msgdata.isCanBeReplace; msgdata = mMsgBoxStack.Dequeue());

        // Without a scene object the dequeued box is discarded and not shown.
        if (msgdata != null && GUIManager.Instance.UISceneObject != null)
        {
            // The box opens under the userContext stored in its data, which can differ from
            // context 0.
            MessageBoxUIController uiController = GUIManager.Instance.UISceneObject.ShowPopupWindow<MessageBoxUIController>(msgdata.userContext);
            if (uiController != null)
            {
                uiController.SetData(msgdata);
            }   
        }
    }
}
