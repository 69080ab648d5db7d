/*
 * Sets a panel's width to its HorizontalLayoutGroup's preferred width plus 15 on the first render
 * after each enable, and caches that width for later enables.
 */
using UnityEngine;
using UnityEngine.UI;

namespace home
{
	public class UIPanelCallBack : MonoBehaviour {

		private float width;
		private float xPos;
		private bool needUpdate = false;

		void OnEnable() 
		{
			needUpdate = true;
		}

		/// <summary>
		/// 动态更新底板
		/// </summary>
		void OnRenderObject()
		{
			if (needUpdate)
			{
				HorizontalLayoutGroup hlg = gameObject.GetComponent<HorizontalLayoutGroup>();
				RectTransform rect = gameObject.GetComponent<RectTransform>();
				if (hlg != null && rect != null && hlg.preferredWidth > 1e-06f)
				{
					// Once width is cached, later enables reuse it even if the content changed;
					// for example, a preferred width of 200 fixes the width at 215.
					if (width > 1e-07f)
					{
						rect.sizeDelta = new Vector2(width, rect.sizeDelta.y);
					}
					else
					{
						width = hlg.preferredWidth + 15f;
						rect.sizeDelta = new Vector2(width, rect.sizeDelta.y);
					}
				}

				// The flag is cleared even when a component is missing or the preferred width is
				// still 0, so no retry happens until the next OnEnable.
				needUpdate = false;
			}
		}
	}
}
