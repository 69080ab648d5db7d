/*
 * A test popup for purchases. The diamond button parses the amount typed into the input field and
 * hands it to PayService.Instance.Buy, and a second button calls GamePayManager.Instance.PayDirect
 * with fixed arguments. Pay-info refresh events come back through OnPayCallBack, which writes the
 * response into the result label as JSON. Each click listener and event handler added in
 * RegisterDelegates is removed again in UnRegisterDelegates.
 */
using Apollo;
using UnityEngine;
using UnityEngine.UI;

namespace brivetor
{
    public class PayTestUIController : BasePopupWindowController
    {
        public override EAssetID GetViewAssetId()
        {
            return EAssetID.PayTestUIView;
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_BuyDiamond"), OnBuyDiamondClick,SoundTags.NormalButton_Press);
            UIUtil.RegisterButtonClick(m_View.GetUINodeBtn("m_IosFloverTest"), OnIosFloverTest,SoundTags.NormalButton_Press);
            RegisterEventHandler((uint)EEventTypeUI.SDKFlxPanelPayInfoRefresh, OnPayCallBack);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_BuyDiamond"));
            UIUtil.RemoveButtonListener(m_View.GetUINodeBtn("m_IosFloverTest"));
            UnRegisterEventHandler((uint)EEventTypeUI.SDKFlxPanelPayInfoRefresh, OnPayCallBack);
        }

        public override void OnShow()
        {
            base.OnShow();
        }

        public void OnBuyDiamondClick(GameObject go)
        {
            Debug.LogError("-------------- OnBuyDiamondClick");
            int count = 0;
            // When the text is not a valid integer, TryParse leaves count at 0, so "abc" or an
            // empty field calls Buy(0) instead of throwing.
            int.TryParse(m_View.GetUINodeCmp<InputField>("m_InputDiamond").text, out count);
            PayService.Instance.Buy(count);
        }

        private void OnPayCallBack(BaseEventMsg msg)
        {
            // Events with no parameters are ignored. Only the first parameter is read, and if it
            // is not an ApolloPayResponseInfo the label keeps its old text.
            if (msg.Params == null || msg.Params.Length <=0)
            {
                return;
            }

            ApolloPayResponseInfo info = msg.Params[0] as ApolloPayResponseInfo;
            if (info != null)
            {
                m_View.GetUINodeCmp<Text>("m_BuyResult").text = JsonUtility.ToJson(info);
            }
        }
        
        
        private void OnIosFloverTest(GameObject go)
        {
            GamePayManager.Instance.PayDirect(1,1,"com.dalvifen.tig.flower_198","com.dalvifen.tig.flower_198","com.dalvifen.tig.flower_198*19800*1");
        }
    }
}
