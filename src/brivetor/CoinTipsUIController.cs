/*
 * Shows a coin tip attached to a clicked object and hides the popup about two seconds after the
 * latest click.
 */
using UnityEngine;

namespace brivetor
{
	public class CoinTipsUIController : BasePopupWindowController
	{
		public override EAssetID GetViewAssetId()
		{
			return EAssetID.CoinTipsUIView;
		}

		private float clickTime;

		public override void SetParas(object paras)
		{
			base.SetParas(paras);
			if (paras != null)
			{
				OnClickCoin((GameObject)paras);
			}
			
		}
		private void OnClickCoin(GameObject go)
		{
			m_View.transform.SetParent(go.transform, false);
			clickTime = Time.realtimeSinceStartup;
			m_View.GetUINode("m_coinTips").CustomSetActive(true);
			LeanTween.delayedCall(2.1f, () =>
			{
				// Each click resets clickTime, so a timer from an earlier click returns early:
				// with clicks at 0 s and 1 s, the tip hides at 3.1 s.
				if (Time.realtimeSinceStartup - clickTime < 2f)
				{
					return;
				}
			    if (m_View != null)
			    {
			        m_View.GetUINode("m_coinTips").CustomSetActive(false);
			        HidePopupWindow(this);

			    }
			});
			
		}
	}
}
