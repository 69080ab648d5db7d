/*
 * A scroll list of hidden story entries built on FancyScrollView, with the selected index kept in
 * the shared context.
 */
using System.Collections.Generic;
using FancyScrollView;
using PkgRes;

namespace brivetor
{
    /// <summary>
    /// 隐藏剧情横向滚动列表：选中项居中，只有选中的格子可以播放
    /// </summary>
    public class HiddenStoryScorllView : FancyScrollView<HiddenStoryConf, HiddenStoryScrollViewContext>
    {
        public void UpdateData(List<HiddenStoryConf> data, HiddenStoryScrollViewContext context)
        {
            SetContext(context);
            // A null list is replaced with an empty one, so later Count checks never meet null.
            cellData = data ?? new List<HiddenStoryConf>();
            UpdateContents();
        }

        public void UpdateSelection(int index)
        {
            // Indexes out of range are ignored. This includes every index when the list is empty.
            if (index < 0 || index >= cellData.Count)
            {
                return;
            }
            // The context changes first: cells read SelectedIndex when their content is rebound.
            context.SelectedIndex = index;
            // The scroll position follows the index, which brings the selected cell to the center.
            currentPosition = index;
            UpdateContents();
            foreach (var cell in cells)
            {
                cell.UpdateSelect(index);
            }
        }
    }
}
