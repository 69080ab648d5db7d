/*
 * Unity component whose Start and Update callbacks have empty bodies.
 */
using UnityEngine;

public class WeTestManager : MonoBehaviour {
    private Application.LogCallback logCall;

    void Start () 
    {
    }

    void Update () 
    {
    }
}
