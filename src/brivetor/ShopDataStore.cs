/*
 * Stores the direct-buy shop goods grouped by subtype and indexed by config id, plus payment
 * settings looked up by product id. SetData rebuilds both goods maps from a server message and
 * marks the store as filled; ReLogin only clears that mark. Lookups return an empty list, Null
 * type, null or empty string when nothing matches.
 */
using UnityEngine;
using System.Collections.Generic;
using PkgRes;
using Deploy;
using PayTssConf = Deploy.PayTssConf;

namespace brivetor
{
    //商店数据
    public class ShopDataStore : DataStore
    {
        public bool isInitedData=false;
        /// <summary>
        /// 分类型的商品字典按类型分商品
        /// </summary>
        readonly Dictionary<ArticleType, List<DirectBuyGoodsInfo>> goodTypeDic = new Dictionary<ArticleType, List<DirectBuyGoodsInfo>>();
        /// <summary>
        /// 通过商品ID找到商品
        /// </summary>
        readonly Dictionary<int, DirectBuyGoodsInfo > goodIdDic = new Dictionary<int, DirectBuyGoodsInfo>();

        public List<PayTssConf> payTssConfList = new List<PayTssConf>();

        public ShopDataStore():base((int) DataStoreTags.ShopDataStore){}


        /// <summary>
        /// 设置商店消息
        /// </summary>
        /// <param name="info"></param>
        public void SetData(NtfDirectBuyShopInfo info)
        {
            //只有进游戏才重置商店信息
            goodTypeDic.Clear();
            goodIdDic.Clear();
            // Dictionary.Add throws if two goods share a ConfId, so each ConfId in one message
            // must be unique.
            foreach (DirectBuyGoodsInfo t in info.ShopGoodsInfoList)
            {
                List<DirectBuyGoodsInfo> goodsInfo;
                if (!goodTypeDic.TryGetValue((ArticleType)t.GoodsSubType, out goodsInfo))
                {
                    goodsInfo = new List<DirectBuyGoodsInfo>();
                    goodTypeDic.Add((ArticleType) t.GoodsSubType, goodsInfo);
                }
                goodsInfo.Add(t);
                //保存商品ID，商店刷新则全部都要刷新
                goodIdDic.Add(t.ConfId,t);
            }
            isInitedData = true;
        }
        /// <summary>
        /// 根据商品类型获得商品列表,注意android上直购章节查询实际上是Charpter和AndroidCharpter两种类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<DirectBuyGoodsInfo> GetGoodsByType(ArticleType type)
        {
            if (type == ArticleType.Charpter)
            {
                // Charpter lookups are served from the AndroidCharpter group.
                type = ArticleType.AndroidCharpter;
            }

            List<DirectBuyGoodsInfo> goods;
            if (!goodTypeDic.TryGetValue(type, out goods))
            {
                // The empty list is not stored, so adding to it does not change the shop.
                goods = new List<DirectBuyGoodsInfo>();
            }
            return goods;
        }
        /// <summary>
        /// 根据商品ID获得商品类型
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        public ArticleType GetGoodsType(int goodsID)
        {
            if (!goodIdDic.ContainsKey(goodsID))
            {
                return ArticleType.Null;
            }
            return (ArticleType) goodIdDic[goodsID].GoodsSubType;
        }

        public DirectBuyGoodsInfo GetGoodsById(int id)
        {
            DirectBuyGoodsInfo goods = null;
            goodIdDic.TryGetValue(id, out goods);
            return goods;
        }

        /// <summary>
        /// 获取iospayitem
        /// </summary>
        /// <param name="iosProductId"></param>
        /// <param name="azConfId"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public string GetIosPayItem(string iosProductId,int azConfId,int count)
        {
            DirectBuyGoodsInfo goods = GetGoodsById(azConfId);
            if (goods != null)
            {
                // Price is multiplied by 10; e.g. product "p1", price 6, count 2 gives "p1*60*2".
                // Goods not found return the product id alone.
                return string.Format("{0}*{1}*{2}",iosProductId,goods.Price*10,count);
            }
            return iosProductId;
        }

        public override void ReLogin()
        {
            // The goods and pay settings are kept; only the flag is reset.
            isInitedData = false;
        }

        public void SetPayTssConfList(List<PayTssConf> payTssConfList)
        {
            // The caller's list is stored as is, not copied.
            this.payTssConfList = payTssConfList;
        }
        /// <summary>
        /// 获取当前保证金显示到期时间
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public string GetProductExpireTime(string productId)
        {
            PayTssConf conf= GetPayTssConf(productId);
            if (conf == null)
            {
                return string.Empty;
            }
            // A ShowTime of 0 or below means nothing is shown.
            int timestamp = conf.ShowTime;
            if (timestamp <= 0)
            {
                return string.Empty;
            }
            // The UTC timestamp is turned into local time and formatted as year-month-day
            // hour:minute.
            return Utility.UtcTime2Local(timestamp).ToString("yyyy-MM-dd HH:mm");
        }

        public PayTssConf GetPayTssConf(string productId)
        {
            foreach (PayTssConf t in payTssConfList)
            {
                if (t.ProductId.Equals(productId))
                {
                    return t;
                }
            }
            Debug.LogError("GetPayTssConf is null "+productId);
            return null;
        }
    }
}
