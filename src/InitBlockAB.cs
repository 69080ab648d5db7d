/*
 * A MonoBehaviour that, one second after it starts, asks ResourcesMgr to load five UI prefabs by
 * file name. Its load-finish callback reduces each loaded path to a bare key and matches it
 * against those same five names.
 */
using UnityEngine;
using System.Collections;
using brivetor;

public class InitBlockAB : MonoBehaviour, ResourceInterface.OnFinshInterface
{
	// Use this for initialization
	void Start ()
    {
        // The coroutine is started by its name as a string, so renaming InitABCor stops it from
        // starting without any compile error.
        StartCoroutine("InitABCor");
	}

	// Update is called once per frame
	void Update ()
    {
	}

    public void OnLoadFinish(ResourceInterface.ErrorCode ECode, string Name, Object Obj)
    {
        int nSplit = Name.LastIndexOf("/");
        int nEndPoint = Name.LastIndexOf(".");
        // Example: "Prefabs/UI/UINode.prefab" gives "UINode". With no '/', nSplit is -1 and the
        // key starts at index 0. With no '.', the length is negative and Substring throws.
        string nKey = Name.Substring(nSplit + 1, nEndPoint - nSplit - 1);
        if (nKey.Equals("UINodeEnd")
            || nKey.Equals("BlocksContainer")
            || nKey.Equals("UINode")
            || nKey.Equals("UINodeNormal")
            || nKey.Equals("BlockLine"))
        {

        }
    }

    IEnumerator InitABCor()
    {
        // Loading begins only after a one-second wait.
        yield return new WaitForSeconds(1);

		
        ResourcesMgr.Instance.LoadAssetSync("UINodeEnd.prefab", false);
        ResourcesMgr.Instance.LoadAssetSync("BlocksContainer.prefab", false);
        ResourcesMgr.Instance.LoadAssetSync("UINode.prefab", false);
        ResourcesMgr.Instance.LoadAssetSync("UINodeNormal.prefab", false);
        ResourcesMgr.Instance.LoadAssetSync("BlockLine.prefab", false);
    }
}
