/*
 * Two-value navigation choice. Auto is 0, so it is the default.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;
namespace UnityEngine.UI.Extensions
{
public enum NavigationMode { Auto, Manual }
}
