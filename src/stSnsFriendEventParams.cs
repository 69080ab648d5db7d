/*
 * Event payload struct that carries a single openId string.
 */
using UnityEngine;
using UnityEngine.UI;

public struct stSnsFriendEventParams
{
    public string			openId;
};
