/*
 * Window view exposing an input field and create, save and web-data save buttons.
 */
using UnityEngine.UI;
using UnityEngine;

namespace brivetor
{
    public class StoryLineEditorUIView : UIWindow
    {
        public InputField inputField;
        public Button create;
        public Button save;
        public Button saveWebData;

    }
}
