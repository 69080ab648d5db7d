/*
 * Holds one private prefab field that is never set and a public Fresh method whose body is empty,
 * so calling it does nothing.
 */
using UnityEngine;

namespace brivetor
{
///-----------------------------------------
/// 用来生成线的页面
///-----------------------------------------

    public class StoryLineEditorFreshLines : MonoBehaviour
    {
        private GameObject prefab;

        public void Fresh()
        {
        }
    }
}
