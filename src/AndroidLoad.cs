/*
 * Loads a file or URL fully into memory by polling a WWW request until it reports an error or
 * finishes. It can also decode the bytes as UTF-8 text.
 */
using UnityEngine;
using System.Text;
using System.Threading;
using System;

public class AndroidLoad
{
	public static byte[] Load(string fullName){
        byte[] data = null;
        WWW www = new WWW(fullName);
        while (true)
        {
            // Sleeps 10 ms between checks, so the calling thread is blocked until the request
            // ends.
            Thread.Sleep(10);
            if (www.error != null && www.error.Length > 0)
            {
                break;
            }
            if (www.isDone)
            {
                break;
            }
           
        }
        data = www.bytes;
        return data;
	}

    public static string LoadText(string fullName)
    {
        byte[] data = Load(fullName);
        String str=string.Empty;
        // A null or empty result gives an empty string rather than null.
        if(data!=null && data.Length > 0) {
           str= System.Text.Encoding.UTF8.GetString(data);		
		}
        return str;
    }
}
