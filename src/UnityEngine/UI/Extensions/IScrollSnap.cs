/*
 * Internal paging contract for scroll snapping: change or query the page, toggle lerp, start a
 * change.
 */
namespace UnityEngine.UI.Extensions {
	internal interface IScrollSnap {
		void ChangePage(int page);
		void SetLerp(bool value);
		int CurrentPage();
        void StartScreenChange();
	}
}
