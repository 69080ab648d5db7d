/*
 * Holds one popup request. Run calls beforeInit, shows a popup of the stored type with its
 * parameters through GUIManager's UI scene, keeps the returned controller, then calls postInit.
 * Stop only calls endCallback.
 */
using UnityEngine;
using brivetor;
public class TaskQueueItem {
	public BasePopupWindowController controller;
	private VoidCallback beforeInit;
	private VoidCallback postInit;
	private VoidCallback endCallback;
	private System.Type type;
	private object Paras;
	public TaskQueueItem(System.Type type,VoidCallback beforeInit,VoidCallback postInit, VoidCallback endCallback,object Paras=null)
	{
		this.type =type;
		this.beforeInit =beforeInit;
		this.endCallback =endCallback;
		this.postInit =postInit;
		this.Paras =Paras;
	}
		

	private bool init()
	{
		if(type == null) 
		{
			return false;
		}
		controller = GUIManager.Instance.UISceneObject.ShowPopupWindow(type, Paras, PopupQueue.PUQ_Normal);
		return true;
	}

	public bool Run()
	{
		if (beforeInit != null) {
			beforeInit();
		}
		// postInit runs even when type is null and no window was shown, so the returned flag is
		// the only sign of that.
		bool ret = init();
		if (postInit != null) {
			postInit ();
		} 
		return ret;
	}

	public void Stop()
	{
		if (endCallback != null)
			endCallback ();
	}

}
