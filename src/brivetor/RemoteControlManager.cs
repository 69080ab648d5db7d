/*
 * Turns keyboard, joystick and keypad input into remote-control events once per frame and sends
 * them as a UI event. Update first records a held Left, Right or OK key as a press event and adds
 * to its hold time. A key released this frame then replaces that event. The result goes out
 * through EventManger only when there is an event and the current EventSystem sends navigation
 * events. The instance is found through SystemManager under service ID 19, which is also the ID
 * this class passes to its base.
 */
namespace brivetor
{
    public class RemoteControlManager : BaseSystem
    {
        public RemoteControlManager()
            : base(19u)
        {

        }
        /// <summary>
        /// Cached on first use; it stays null, and the lookup is retried on each access, until
        /// SystemManager has a service registered under 19.
        /// </summary>
        private static RemoteControlManager _instance = null;
        public static RemoteControlManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance =  SystemManager.Instance.GetSystemService(19u) as RemoteControlManager;
                    // The reflection handles and their argument array are only set here, so
                    // IsOKButton and IsOKButtonUp check just the joystick and keypad keys until
                    // Instance has been read once with the service registered.
                    _keyUpMethodInfo = typeof(UnityEngine.Input).GetMethod("GetKeyUpInt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                    _keyMethodInfo = typeof(UnityEngine.Input).GetMethod("GetKeyInt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                    // One shared argument array, passed unchanged to both reflective calls.
                    _objects = new object[1] {10 };
                }
                return _instance;
            }
        }

        static System.Reflection.MethodInfo _keyUpMethodInfo;
        static System.Reflection.MethodInfo _keyMethodInfo;
        static object[] _objects;
        /// <summary>
        /// One RemoteControlData is reused every frame, and this same object is the payload of
        /// every event sent.
        /// </summary>
        RemoteControlData controlData = new RemoteControlData();
        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
            // Cleared each frame so an event is reported only for the frame it happens.
            controlData.Event = RemoteKeyEvent.None;
            // Left wins over Right and Right over OK when several are held; only one press event
            // is counted per frame.
            if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftArrow))
            {
                SetPressEvent(RemoteKeyEvent.LeftPress); 
            }
            else if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightArrow))
            {
                SetPressEvent(RemoteKeyEvent.RightPress);
            }
            else if (IsOKButton())
            {
                SetPressEvent(RemoteKeyEvent.OkPress);
            }
            else
            {
                // No press key is held, so the hold time starts over.
                controlData.PressTime = 0;
            }
            // A release replaces any press event from this frame; Up, Down, Menu and Back exist
            // only as release events.
            if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.LeftArrow))
            {
                controlData.Event = RemoteKeyEvent.Left;
            }
            else if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.RightArrow))
            {
                controlData.Event = RemoteKeyEvent.Right;
            }
            else if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.UpArrow))
            {
                controlData.Event = RemoteKeyEvent.Up;
            }
            else if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.DownArrow))
            {
                controlData.Event = RemoteKeyEvent.Down;
            }
            else if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Menu))
            {
                controlData.Event = RemoteKeyEvent.Menu;
            }
            else if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Escape))
            {
                controlData.Event = RemoteKeyEvent.Back;
            }
            else if (IsOKButtonUp())
            {
                controlData.Event = RemoteKeyEvent.Ok;
            }
            // If a release replaced the press event, the hold time is reset too. For example,
            // after holding Left for 0.5 s, releasing it gives Event Left and PressTime 0.
            if (controlData.Event != RemoteKeyEvent.LeftPress && controlData.Event != RemoteKeyEvent.RightPress && controlData.Event != RemoteKeyEvent.OkPress)
            {
                controlData.PressTime = 0;
            }
            // Nothing is sent on frames with no event, or while the EventSystem has navigation
            // events turned off.
            if (controlData.Event != RemoteKeyEvent.None && UnityEngine.EventSystems.EventSystem.current.sendNavigationEvents)
            {
                EventManger.Instance.SendEvent(EEventType.UIEvent, (uint)UIEventEnum.RemoteControlCommand, new object[] { controlData });
            }
        }
        void SetPressEvent(RemoteKeyEvent eventPress)
        {
            controlData.Event = eventPress;
            // The hold time grows by Unity's frame time, not by the deltaTime given to Update, and
            // only while the same kinds of key stay held.
            controlData.PressTime += UnityEngine.Time.deltaTime;
        }

        bool IsOKButton()
        {
            if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.JoystickButton0) || UnityEngine.Input.GetKey(UnityEngine.KeyCode.KeypadEnter))
            {
                return true;
            }
            // The non-public Input method is invoked with the shared argument array, and its
            // result is cast to bool.
            if (_keyMethodInfo != null)
            {
                if ((bool)_keyMethodInfo.Invoke(null, _objects))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool IsOKButtonUp()
        {
            if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.JoystickButton0) || UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.KeypadEnter))
            {
                return true;
            }
            if (_keyUpMethodInfo != null)
            {
                if ((bool)_keyUpMethodInfo.Invoke(null, _objects))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Selects btn after a 0.01 s delay; the null check runs inside the callback, when the
        /// delay fires.
        /// </summary>
        public void SelectButton(UnityEngine.UI.Selectable btn)
        {
            //强制刷新遥控器焦点处理
            LeanTween.delayedCall(0.01f, () =>
            {
                if (btn != null)
                {
                    // Turning the object off and on and clearing the selection first makes setting
                    // the selection again count as a fresh select.
                    btn.gameObject.SetActive(false);
                    UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                    btn.gameObject.SetActive(true);
                    UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(btn.gameObject);
                }
            });

        }
    }
}
