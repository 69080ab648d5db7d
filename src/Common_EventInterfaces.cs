/*
 * Callback interfaces that listeners implement for delayed timers, effect moves, remote OK
 * presses, message-box buttons, resource loads, story-line sliding, and system and UI creation.
 * None of them holds state. Several hand back an untyped _refObj, and the delay callback passes an
 * int userData through each call.
 */
using UnityEngine;

public interface DelayCallback
{
    void _Trigger(int userData);
    void Update(float time, float percent, int userData);
    void MustStop();
}

public interface EffectPosMoveEvent
{
    void MoveEnd(object _refObj);
}

public interface IRemoteCtrlHandler
{
    void OnOkPressed();
}

public interface MsgBoxEvent
{
    void CloseClicked(object _refObj);
    void ConfirmClicked(object _refObj);
    void Destroyed(object _refObj);
}

public interface ResLoadEvent
{
    void ResLoaded(ResLoadContext _refContext, Object resObj);
    void PreloadFinish();
}

public interface StoryLineSlideEvent
{
    void SlideDelta(Vector2 delta, int reachBoundary);
    void MouseDown(bool isDown, Vector2 pos);
    void ReachBoundary(int flag);
    void ObjectCached(GameObject obj);
}

public interface SystemEvent
{
    void MainwindowInited();
}

public interface UIEvent
{
    void NewCreated(GameObject ui);
}
