/*
 * Confirmation popup for giving a flower or an egg. SetParas takes a SendItemParam, shows the icon
 * for that item and words the text and button from the player's current count. The button click
 * closes the popup, then re-reads the count. With none left it opens the shop for that item type;
 * otherwise it sends a request for one item to the person.
 */
using UnityEngine;
using PkgRes;

namespace brivetor
{
    /// <summary>
    /// Arguments for the popup: the item type, the receiver's id and the enter type forwarded with
    /// the request.
    /// </summary>
    public class SendItemParam
    {
        public ArticleType type;
        public int personId;
        public EnterSendType enterType;

        public SendItemParam(ArticleType type, int personId, EnterSendType enterType)
        {
            this.type = type;
            this.personId = personId;
            this.enterType = enterType;
        }
    }

    /// <summary>
    /// 赠送花朵/彩蛋确认框：有库存时每次送出一个，没有时打开商店
    /// </summary>
    public class SendItemUIController : BasePopupWindowController
    {
        private SendItemParam param;

        public override EAssetID GetViewAssetId()
        {
            return EAssetID.SendItemUIView;
        }

        public override ReciveRemoteCommandLayer ReciveRemoteLayer
        {
            get { return ReciveRemoteCommandLayer.Top; }
        }

        protected override void RegisterDelegates()
        {
            base.RegisterDelegates();
            UIUtil.RegisterButtonClick(m_View.GetUINode(UNN_SendItemUIView.m_btn), OnSendClicked, SoundTags.NormalButton_Press);
        }

        protected override void UnRegisterDelegates()
        {
            base.UnRegisterDelegates();
            UIUtil.RemoveButtonListener(m_View.GetUINode(UNN_SendItemUIView.m_btn));
        }

        public override void SetParas(object paras)
        {
            base.SetParas(paras);
            // Any other argument leaves param null, and the view stays unfilled; clicks then do
            // nothing.
            param = paras as SendItemParam;
            if (param == null)
            {
                return;
            }
            bool isEgg = param.type == ArticleType.Egg;
            // A count of zero or less switches the text and the button label to the buying
            // wording.
            long count = OwnCount();
            string itemName = isEgg ? "彩蛋" : "花朵";
            Utility.CustomSetActive(m_View.GetUINode(UNN_SendItemUIView.m_eggimg), isEgg);
            Utility.CustomSetActive(m_View.GetUINode(UNN_SendItemUIView.m_floverimg), !isEgg);
            m_View.GetUINodeText(UNN_SendItemUIView.m_content).text = count > 0
                ? string.Format("拥有{0}个{1}，是否赠送1个？", count, itemName)
                : string.Format("{0}不足，是否前往购买？", itemName);
            m_View.GetUINodeText(UNN_SendItemUIView.m_text).text = count > 0 ? "赠送" : "购买";
        }

        private long OwnCount()
        {
            PlayerDataStore playerDS = ClientDataStoreManger.Instance.FindOrBindDataStore<PlayerDataStore>();
            // Any type other than Egg reads the flower count.
            return param.type == ArticleType.Egg ? playerDS.PlayerEgg : playerDS.PlayerFlower;
        }

        private void OnSendClicked(GameObject go)
        {
            if (param == null)
            {
                return;
            }
            // The count is read again after closing, so a change in stock since the popup opened
            // decides between buying and sending.
            Close();
            if (OwnCount() <= 0)
            {
                ShowPopupWindow<ShopUIController>().SetParas(param.type);
                return;
            }
            bool isEgg = param.type == ArticleType.Egg;
            // Exactly one of the last two arguments is 1: an egg sends (0, 1) and a flower sends
            // (1, 0).
            GameNetHandler.Instance.NetWorkChannel.GetDoCallReq(param.personId, (int)param.enterType, isEgg ? 0 : 1, isEgg ? 1 : 0);
        }
    }
}
