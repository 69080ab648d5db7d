/*
 * Each frame writes MedaiPlayerCtrl.inst.CurrentTime() as a raw float string into the Text on this
 * GameObject; it needs that instance to exist.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowVideoCurrentTime : MonoBehaviour
{

    Text text;
    void Start()
    {
        text = GetComponent<Text>();
    }

    void Update()
    {
        float seconds = MedaiPlayerCtrl.inst.CurrentTime();
        text.text = seconds.ToString();
    }

}
