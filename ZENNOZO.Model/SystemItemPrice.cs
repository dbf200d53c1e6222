/*
 * Holds one price for a service item, tied to a shop by ShopCodeNo and to the item by ItemID, with
 * Code, TypeName and CardID as further descriptors of the price. The class stores these values as
 * set and does no lookup or matching itself.
 */
using System;

namespace ZENNOZO.Model
{
    /// <summary>
    /// 项目定价
    /// </summary>
    [Serializable]
    public class SystemItemPrice
    {
        private int _id;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private decimal? _price;
        /// <summary>
        /// 价格
        /// </summary>
        public decimal? Price
        {
            get { return _price; }
            set { _price = value; }
        }
        private string _shopcodeno;
        /// <summary>
        /// 门店ID
        /// </summary>
        public string ShopCodeNo
        {
            get { return _shopcodeno; }
            set { _shopcodeno = value; }
        }
        private int? _itemid;
        /// <summary>
        /// 项目ID(B_SystemItem)
        /// </summary>
        public int? ItemID
        {
            get { return _itemid; }
            set { _itemid = value; }
        }
        private string _code;
        /// <summary>
        /// 级别值
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _typename;
        /// <summary>
        /// 项目定价类别
        /// </summary>
        public string TypeName
        {
            get { return _typename; }
            set { _typename = value; }
        }
        /// <summary>
        /// CardID is an int?, while Card.CardID is a plain int. A null here means no card is set,
        /// and assigning a Card's ID converts implicitly.
        /// </summary>
        private int? _cardID;
        /// <summary>
        /// 卡类别
        /// </summary>
        public int? CardID
        {
            get { return _cardID; }
            set { _cardID = value; }
        }
    }
}
