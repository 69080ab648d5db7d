/*
 * Empty MonoBehaviour in the brivetor namespace, with no members.
 */
using UnityEngine;

namespace brivetor
{
    class ViewConsole : MonoBehaviour
    {
    }
}
