/*
 * Component exposing Refresh for an event config; Refresh makes no changes.
 */
using Deploy;
using PkgRes;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class KeyEventUIItem : MonoBehaviour
    {
        
        public void Refresh(ImportantEventConf config)
        {
        }
    }
}
