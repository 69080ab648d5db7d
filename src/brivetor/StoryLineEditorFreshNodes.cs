/*
 * Declares three private prefab fields that are never assigned and two methods, Fresh and CopyOne,
 * with empty bodies, so calling either has no effect.
 */
using UnityEngine;

namespace brivetor
{
///-----------------------------------------
/// 用来生成大节点和小节点的预制
///-----------------------------------------

    public class StoryLineEditorFreshNodes : MonoBehaviour
    {
        private GameObject prefabBigNode;
        private GameObject prefabSmallNode;
        private GameObject prefabLockNode;

        public void Fresh()
        {
        }

        private void CopyOne(GameObject prefab, GameObject from)
        {
        }
    }
}
