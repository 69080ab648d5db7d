/*
 * Holds two private GameObject fields that are never assigned and a public Fresh method whose body
 * is empty, so calling it does nothing.
 */
using UnityEngine;

namespace brivetor
{
///-----------------------------------------
/// 用来生成大节点和小节点的预制
///-----------------------------------------

    public class ChapterEditorFreshNode : MonoBehaviour
    {
        private GameObject bigNodePrefab;
        private GameObject smallNodePrefab;

        public void Fresh()
        {
        }
    }
}
