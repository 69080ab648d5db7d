using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
  /// <summary>
  /// Shared selection state for the hidden story cells. The index starts at -1, meaning nothing is
  /// selected, and OnSelectedIndexChanged fires only when a set actually changes the value.
  /// </summary>
  public class HiddenStoryScrollViewContext
  {
    int selectedIndex = -1;

    public System.Action<HiddenStoryScorllViewCell> OnPressedCell;
    public System.Action<int> OnSelectedIndexChanged;

    public int SelectedIndex
    {
      get => selectedIndex;
      set
      {
        var prevIndex = selectedIndex;
        selectedIndex = value;

        if (prevIndex != selectedIndex)
          OnSelectedIndexChanged?.Invoke(selectedIndex);
      }
    }
  }
}
