/*
 * Holds inspector settings for how an entry behaves without a network. When NotNetHitInvalid is
 * set, Start saves the listener's current onClick in onPreClick and puts OnClick in its place.
 */
using UnityEngine;
using UnityEngine.UI;
namespace brivetor
{
	public class UIClickEvent : MonoBehaviour {
        [Header("无网时关闭该入口")]
		public bool NetlessNotOpen;
        [Header("无网有网时关闭开启该入口的GameObject(必须有)")]
		public GameObject NetlessEnterViewObject;
        [Header("无网点击此模块无效")]
		public bool NotNetHitInvalid;

		private UGUIEventListener.VoidDelegate onPreClick;

		void Awake () 
		{
		}
		 
		// Use this for initialization
		void Start () 
		{
			if(NotNetHitInvalid){
				// Only handlers assigned before this Start are saved; any assigned later replace
				// OnClick.
				onPreClick = UGUIEventListener.Get(gameObject).onClick;
				UGUIEventListener.Get(gameObject).onClick = OnClick;
			}
		}

		private void SetNetlessEnterViewObject(bool isShow){
		}
	    private  void OnClick(GameObject go)
		{
		}

	}
}
