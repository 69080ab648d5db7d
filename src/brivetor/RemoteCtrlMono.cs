/*
 * Base behaviour for remote-control screens. On Start it selects the subclass's default object,
 * and each frame it turns the remote's OK key into a click on the selected object's
 * UGUIEventListener and the Escape key into OnEscapeClick, which subclasses override.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace brivetor
{
    public class RemoteCtrlMono : MonoBehaviour
    {

        virtual public GameObject DefaultSelectGameObject { 
            get {
                return null;
            }
        }

        protected virtual void Awake(){

        }


        protected virtual void Start()
        {
            // Clearing first makes the next call a real change of selection, since setting the
            // object that is already selected does nothing.
            EventSystem.current.SetSelectedGameObject(null);
            EventSystem.current.SetSelectedGameObject(DefaultSelectGameObject);
        }

        protected void Update()
        {
            if (RemoteControlManager.IsOKButtonUp())
            {
                if (EventSystem.current.currentSelectedGameObject != null)
                {
                    UGUIEventListener l = EventSystem.current.currentSelectedGameObject.GetComponent<UGUIEventListener>();
                    if (l != null)
                    {
                        l.ManueClick();
                    }
                }
            }

            if (Input.GetKeyUp(KeyCode.Escape))
            {
                OnEscapeClick();
            }
        }
        virtual public void OnEscapeClick()
        {

        }

    }
}
