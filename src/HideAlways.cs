/*
 * Keeps its object hidden by deactivating it each time this component is enabled.
 */
using UnityEngine;

public class HideAlways : MonoBehaviour
{
    private void OnEnable()
    {
        this.gameObject.SetActive(false);
    }
}
