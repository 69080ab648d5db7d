/*
 * Empty data class, carried by ResLoadContext in its userData field.
 */
using UnityEngine;

public class MyUserData
{


}
