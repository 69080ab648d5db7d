/*
 * Context object for a resource load, holding one MyUserData reference.
 */
using UnityEngine;

public class ResLoadContext
{
    public MyUserData userData;
}
