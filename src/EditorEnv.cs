/*
 * Loads an asset from a Resources folder by path.
 */
using UnityEngine;


public class EditorEnv
{

	public static Object LoadMainAssetAtPath(string path)
	{
        return Resources.Load(path);
	}
}
