/*
 * Chapter-map node that reports BigNode, so the base SetState toggles both of its MaskPic entries.
 */
using UnityEngine;

namespace brivetor
{
    public class BigChapterNode : BaseChapterNode
    {
        //初始化
        public override void CopyFrom(BaseChapterNode from)
        {
            base.CopyFrom(from);
        }
        public override ChapterNodeType GetNodeType()
        {
            return ChapterNodeType.BigNode;
        }
    }
}
