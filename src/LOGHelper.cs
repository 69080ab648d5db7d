/*
 * Static logging entry points for errors and messages. Both method bodies are empty, so calls have
 * no effect.
 */
using UnityEngine;

public class LOGHelper
{
	public static void LogError(string err)
    {
        
    }

    public static void Log(string str) {

    }


}
