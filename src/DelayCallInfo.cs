/*
 * Data for one delayed call: target, timing, user value and deletion flag.
 */
using UnityEngine;

public class DelayCallInfo
{
    public DelayCallback inst;
    public float time;
    public float timePassed;
    public int userData;

    public bool deleted;
}
