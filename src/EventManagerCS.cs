/*
 * Holds one pending string event: SendEvent overwrites any unread event, and ReceiveEvent returns
 * it and then clears it.
 */
using UnityEngine;

public class EventManagerCS : MonoBehaviour
{
	static string callback = string.Empty;

	void Start ()
	{
	}

	public static void SendEvent(string e)
	{
		callback = e;
	}

	public static string ReceiveEvent()
	{
		var  retStr = callback;
		callback = string.Empty;
		return retStr;
	}
}
