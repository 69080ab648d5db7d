/*
 * Declares a parameterless constructor and an Init that takes a ButtonControl; both have empty
 * bodies.
 */
using Deploy;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class ButtonPlayHandler
    {
        public ButtonPlayHandler()
        {
        }

        public void Init(ButtonControl dataButtonControl)
        {
        }
    }
}
