/*
 * Collects chapter node components from the children of each transform in Grids, and measures the
 * widest grid. GetSmallNode and GetGeEggNode both hand off to one generic scan that appends
 * matching children. GetMaxWidth adds 310 for each child and keeps the largest grid total.
 */
using UnityEngine;
using System.Collections.Generic;

namespace brivetor
{
    public class ChapterOpenNode : MonoBehaviour
    {
        public Transform[] Grids = null;
    
        public void GetSmallNode(List<BaseChapterNode> list)
        {
            GetNode<SmallChapterNode>(list);
        }

        public void GetGeEggNode(List<BaseChapterNode> list)
        {
            GetNode<GeEggChapterNode>(list);
        }

        /// <summary>
        /// Appends to the caller's list without clearing it, so results build up across calls. Only
        /// direct children of each grid are checked, in order, and children without a T component
        /// are skipped.
        /// </summary>
        private void GetNode<T>(List<BaseChapterNode> list) where T : BaseChapterNode
        {
            int _GridCount = Grids.Length;
            for (int _GridIndex = 0; _GridIndex < _GridCount ; ++_GridIndex)
            {
                int _childCount = Grids[_GridIndex].childCount;
                for (int _childIndex = 0; _childIndex < _childCount; ++_childIndex)
                {
                    Transform _trans = Grids[_GridIndex].transform.GetChild(_childIndex);
                    T _node = _trans.GetComponent<T>();
                    if(_node != null)
                    {
                        list.Add(_node);
                    }
                }
            }
        }

        public int GetMaxWidth()
        {
            int _Width=  0;
            int _GridCount = Grids.Length;
            for (int _GridIndex = 0; _GridIndex < _GridCount; ++_GridIndex)
            {
                int _childCount = Grids[_GridIndex].childCount;
                int _tmpWidth = 0;
                for (int _childIndex = 0; _childIndex < _childCount; ++_childIndex)
                {
                    _tmpWidth += 310;
                }
                // Example: grids with 2 and 3 children give 620 and 930, so 930 is returned. No
                // grids, or only empty grids, give 0.
                _Width = Mathf.Max(_Width, _tmpWidth);
            }
            return _Width;
        }
        
    }
}
