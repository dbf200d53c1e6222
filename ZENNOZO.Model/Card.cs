/*
 * Holds the settings of one card type as a serializable set of properties, each a plain get/set
 * pair over its own private field, with no checks, defaults or links between them. Every
 * value-type member except CardID is nullable, so a missing value reads as null rather than zero.
 * Because the class is marked [Serializable], formatter-based serialization works on the private
 * fields, so renaming a field changes the serialized shape.
 */
using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// 卡类别
	/// </summary>
	[Serializable]
	public class Card
	{
		/// <summary>
		/// CardID is non-nullable, so a new Card reports 0 until it is assigned, and that default
		/// cannot be told apart from a real ID of 0.
		/// </summary>
		private   int _cardid;
		/// <summary>
		/// 卡ID
		/// </summary>
		public   int CardID
		{
			get{return _cardid;}
			set{_cardid=value;}
		}
		private   string _typename;
		/// <summary>
		/// 充消类别
		/// </summary>
		public   string TypeName
		{
			get{return _typename;}
			set{_typename=value;}
		}
		private   string _refname;
		/// <summary>
		/// 相关名称
		/// </summary>
		public   string RefName
		{
			get{return _refname;}
			set{_refname=value;}
		}
		private   int _categoryid;
		/// <summary>
		/// 种类ID
		/// </summary>
		public   int CategoryID
		{
			get{return _categoryid;}
			set{_categoryid=value;}
		}
		private   string _cardcode;
		/// <summary>
		/// 卡号
		/// </summary>
		public   string CardCode
		{
			get{return _cardcode;}
			set{_cardcode=value;}
		}
		private   string _cardname;
		/// <summary>
		/// 卡名称
		/// </summary>
		public   string CardName
		{
			get{return _cardname;}
			set{_cardname=value;}
		}
		/// <summary>
		/// Discount and Price are stored exactly as set. Nothing here applies Discount to Price or
		/// checks its range, so any discounted amount must be worked out by the caller.
		/// </summary>
		private   decimal? _discount;
		/// <summary>
		/// 折扣
		/// </summary>
		public   decimal? Discount
		{
			get{return _discount;}
			set{_discount=value;}
		}
		private   decimal? _price;
		/// <summary>
		/// 价格
		/// </summary>
		public   decimal? Price
		{
			get{return _price;}
			set{_price=value;}
		}
		/// <summary>
		/// EndDate is an int?, not a DateTime, so it holds a number rather than a calendar date,
		/// and the setter accepts any value, including negatives.
		/// </summary>
		private   int? _enddate;
		/// <summary>
		/// 使用期限
		/// </summary>
		public   int? EndDate
		{
			get{return _enddate;}
			set{_enddate=value;}
		}
		private   decimal? _sharingcoefficient;
		/// <summary>
		/// 分享系数
		/// </summary>
		public   decimal? SharingCoefficient
		{
			get{return _sharingcoefficient;}
			set{_sharingcoefficient=value;}
		}
		private   int? _no;
		/// <summary>
		/// 序号
		/// </summary>
		public   int? NO
		{
			get{return _no;}
			set{_no=value;}
		}
		private   string _comment;
		/// <summary>
		/// 备注
		/// </summary>
		public   string Comment
		{
			get{return _comment;}
			set{_comment=value;}
		}
		private   decimal? _integralratio;
		/// <summary>
		/// 积分比例
		/// </summary>
		public   decimal? IntegralRatio
		{
			get{return _integralratio;}
			set{_integralratio=value;}
		}
		private   decimal? _lessmoney;
		/// <summary>
		/// 积分最少金额
		/// </summary>
		public   decimal? LessMoney
		{
			get{return _lessmoney;}
			set{_lessmoney=value;}
		}
		private   int? _cardtype;
		/// <summary>
		/// 类型
		/// </summary>
		public   int? CardType
		{
			get{return _cardtype;}
			set{_cardtype=value;}
		}
		/// <summary>
		/// FrequencyMoney and FrequencyTimes are independent, so setting one leaves the other
		/// unchanged.
		/// </summary>
		private   decimal? _frequencymoney;
		/// <summary>
		/// 计次卡消费金额
		/// </summary>
		public   decimal? FrequencyMoney
		{
			get{return _frequencymoney;}
			set{_frequencymoney=value;}
		}
		private   int? _frequencytimes;
		/// <summary>
		/// 计次卡消费次数
		/// </summary>
		public   int? FrequencyTimes
		{
			get{return _frequencytimes;}
			set{_frequencytimes=value;}
		}
		private   int? _state;
		/// <summary>
		/// 状态（显示为）
		/// </summary>
		public   int? State
		{
			get{return _state;}
			set{_state=value;}
		}
		private   int? _addmaster;
		/// <summary>
		/// 是否添加掌柜卡手机备注
		/// </summary>
		public   int? AddMaster
		{
			get{return _addmaster;}
			set{_addmaster=value;}
		}
		private   string _shopcodeno;
		/// <summary>
		/// 门店编号
		/// </summary>
		public   string ShopCodeNo
		{
			get{return _shopcodeno;}
			set{_shopcodeno=value;}
		}

        /// <summary>
        /// Unlike the other members, AllowWithdrawal has no summary and uses a camel-case field
        /// name. It is still a plain nullable int with no validation.
        /// </summary>
        private int? _allowWithdrawal;
        public int? AllowWithdrawal
        {
            get { return _allowWithdrawal; }
            set { _allowWithdrawal = value; }
        }
    }
}
