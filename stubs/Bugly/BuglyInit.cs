// Stands in for the crash-report SDK's start-up component: does nothing.
using UnityEngine;

public class BuglyInit : MonoBehaviour
{
}
