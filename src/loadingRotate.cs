/*
 * Spins a RectTransform every frame by speed degrees about rotAxis, so the speed depends on frame
 * rate. It restores the rotation captured in Start when disabled.
 */
using UnityEngine;



public class loadingRotate : MonoBehaviour
{
    private RectTransform rectTrans;

    public Vector3 rotAxis = new Vector3(0.0f, 0.0f, -1.0f);

    public float speed = 1.0f;

    private Quaternion oriRotation = new Quaternion(0,0,0,0);


    // Use this for initialization
    void Start()
    {
        rectTrans = GetComponent<RectTransform>();
        oriRotation = rectTrans.rotation;
    }

    void OnDisable()
    {
        // rectTrans stays null until Start runs.
        if (null != rectTrans)
        {
            rectTrans.rotation = oriRotation;
        }
    }

    // Update is called once per frame
    void Update()
    {
        rectTrans.Rotate(rotAxis, speed);
    }
}
