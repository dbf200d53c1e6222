using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类CustomerCard 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class CustomerCard
	{
		/// <summary>
		/// Every field starts at its type default: null for strings and nullable values, 0 for
		/// CardID and CategoryID. Because the type is marked Serializable, its private field names
		/// are part of the stored form, and renaming one breaks reading data serialized earlier.
		/// </summary>
		public CustomerCard()
		{}
		#region Model
	    /// <summary>
	    /// The explicit false only restates the bool default, so a new card is not a master card
	    /// until this is set.
	    /// </summary>
	    private bool _ismastercard=false;
		/// <summary>
		/// 是否是主卡
		/// </summary>
		public bool IsMasterCard
		{
			set{ _ismastercard=value;}
			get{return _ismastercard;}
		}

		/// <summary>
		/// The property is spelled Customercard, unlike CustomerCard on the recharge and settlement
		/// records. Code that binds by member name must use this exact spelling.
		/// </summary>
		private string _customercard;
		/// <summary>
		/// 会员卡卡号
		/// </summary>
		public string Customercard
		{
			set{ _customercard=value;}
			get{return _customercard;}
		}
		private string _customercode;
		/// <summary>
		/// 会员
		/// </summary>
		public string CustomerCode
		{
			set{ _customercode=value;}
			get{return _customercode;}
		}
		private int _cardid;
		/// <summary>
		/// 会员卡类型
		/// </summary>
		public int CardID
		{
			set{ _cardid=value;}
			get{return _cardid;}
		}
		private string _typename;
		/// <summary>
		/// 会员卡类型
		/// </summary>
		public string TypeName
		{
			set{ _typename=value;}
			get{return _typename;}
		}
		private int _categoryid;
		/// <summary>
		/// 储值卡的类别.  
        /// -1 次卡
        /// -2 时间卡
        /// -3 折扣卡
        /// -4 消费卡
        /// -5 余额卡
		/// </summary>
		public int CategoryID
		{
			set{ _categoryid=value;}
			get{return _categoryid;}
		}
		private Nullable<int> _credits;
		/// <summary>
		/// 总剩余项目数
		/// </summary>
		public Nullable<int> Credits
		{
			set{ _credits=value;}
			get{return _credits;}
		}
        /// <summary>
        /// Unlike Credits, which starts null, RemainTimes starts at 0. A fresh card therefore reads
        /// as zero remaining rather than unknown.
        /// </summary>
        private Nullable<int> _remaintimes=0;
        /// <summary>
        /// 储值卡剩余项目数
        /// </summary>
        public Nullable<int> RemainTimes
        {
            set { _remaintimes = value; }
            get { return _remaintimes; }
        }
		private Nullable<DateTime> _enddate;
		/// <summary>
		/// 截止日期
		/// </summary>
		public Nullable<DateTime> EndDate
		{
			set{ _enddate=value;}
			get{return _enddate;}
		}
		/// <summary>
		/// SaleType is a string, so the codes listed below compare as text, not as numbers.
		/// </summary>
		private string _saletype;
		/// <summary>
		/// 售卡方式 
        /// -1  开卡   未激活
        /// -2  充值   已激活
        /// -3  过期   已激活
        /// </summary>
		public string SaleType
		{
			set{ _saletype=value;}
			get{return _saletype;}
		}
		private Nullable<decimal> _creditmoney;
		/// <summary>
		/// 剩余金额
		/// </summary>
		public Nullable<decimal> CreditMoney
		{
			set{ _creditmoney=value;}
			get{return _creditmoney;}
		}
		private string _pwd;
		/// <summary>
		/// 密码
		/// </summary>
		public string PWD
		{
			set{ _pwd=value;}
			get{return _pwd;}
		}
		private Nullable<decimal> _depositpaid;
		/// <summary>
		/// 押金
		/// </summary>
		public Nullable<decimal> DepositPaid
		{
			set{ _depositpaid=value;}
			get{return _depositpaid;}
		}
		private Nullable<decimal> _recharge;
		/// <summary>
		/// 充值金额
		/// </summary>
		public Nullable<decimal> Recharge
		{
			set{ _recharge=value;}
			get{return _recharge;}
		}
		private string _comment;
		/// <summary>
		/// 备注
		/// </summary>
		public string Comment
		{
			set{ _comment=value;}
			get{return _comment;}
		}
		/// <summary>
		/// StateType and State are separate fields. Setting one does not change the other, and
		/// nothing here keeps them consistent.
		/// </summary>
		private Nullable<int> _statetype;
		/// <summary>
		/// 状态说明,取值见 ZENNOZO.Common.CardEnum:1 挂失、2 激活、3 退卡、4 换卡、5 注销;空为无
		/// </summary>
		public Nullable<int> StateType
		{
			set{ _statetype=value;}
			get{return _statetype;}
		}
		private Nullable<int> _state;
		/// <summary>
		/// 卡的当前状态:1 有效;0 停用(如挂失);3 退卡(1、0 以外的值都按退卡显示)
		/// </summary>
		public Nullable<int> State
		{
			set{ _state=value;}
			get{return _state;}
		}
		private string _shopcodeno;
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		private string _creater;
		public string Creater
		{
			set{ _creater=value;}
			get{return _creater;}
		}
		private string _editer;
		public string Editer
		{
			set{ _editer=value;}
			get{return _editer;}
		}
		private Nullable<DateTime> _createdate;
		public Nullable<DateTime> CreateDate
		{
			set{ _createdate=value;}
			get{return _createdate;}
		}
		private Nullable<DateTime> _editdate;
		public Nullable<DateTime> EditDate
		{
			set{ _editdate=value;}
			get{return _editdate;}
		}
		/// <summary>
		/// Discount, FrequencyMoney and FrequencyTimes are all nullable. No range or sign is
		/// checked when they are set.
		/// </summary>
		private Nullable<decimal> _discount;
		/// <summary>
		/// 折扣卡消费折扣
		/// </summary>
		public Nullable<decimal> Discount
		{
			set{ _discount=value;}
			get{return _discount;}
		}
		private Nullable<decimal> _frequencymoney;
		/// <summary>
		/// 时间卡每次抵扣消费金额
		/// </summary>
		public Nullable<decimal> FrequencyMoney
		{
			set{ _frequencymoney=value;}
			get{return _frequencymoney;}
		}
		private Nullable<int> _frequencytimes;
		/// <summary>
		/// 时间卡每次消费的次数
		/// </summary>
		public Nullable<int> FrequencyTimes
		{
			set{ _frequencytimes=value;}
			get{return _frequencytimes;}
		}
		#endregion Model
	}
}
