/*
 * Chapter node of the small type with a fixed maximum width of 310.
 */
using UnityEngine;

namespace brivetor
{
    public class SmallChapterNode : BaseChapterNode
    {

        public override ChapterNodeType GetNodeType()
        {
            return ChapterNodeType.SmallNode;
        }

        public override int GetMaxWidth()
        {
            return 310;
        }
    }
}
