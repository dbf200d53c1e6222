/*
 * Carries one card recharge or spending record as a serializable object: the card and its owner,
 * money amounts before and after, completed and remaining counts, the shop, the creator and the
 * dates. Every property only stores and returns its backing field, so nothing is checked or
 * derived here. Callers must keep ReCharge, ActReCharge, Pay, CreditBalance and Balance consistent
 * with each other. UserAccount and RechargeType are declared outside the Model region.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类CustomerRecharge 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class CustomerRecharge
	{
		public CustomerRecharge()
		{}
        /// <summary>
        /// Declared outside the Model region; like every other member, it is a plain field with no
        /// validation.
        /// </summary>
        private string userAccount;
        /// <summary>
        /// 用户账号 
        /// </summary>
        public string UserAccount
        {
            get { return userAccount; }
            set { userAccount = value; }
        }
        private string rechargeType;
        /// <summary>
        /// 充值类型
        /// </summary>
        public string RechargeType
        {
            get { return rechargeType; }
            set { rechargeType = value; }
        }
        #region Model
        private int _rechargeid;
		/// <summary>
		/// 充值记录ID
		/// </summary>
		public int RechargeID
		{
			set{ _rechargeid=value;}
			get{return _rechargeid;}
		}
		private string _typename;
		/// <summary>
		/// 卡类型
		/// </summary>
		public string TypeName
		{
			set{ _typename=value;}
			get{return _typename;}
		}
		private string _customercard;
		/// <summary>
		/// 卡号
		/// </summary>
		public string CustomerCard
		{
			set{ _customercard=value;}
			get{return _customercard;}
		}
		private string _customercode;
		/// <summary>
		/// 所属会员
		/// </summary>
		public string CustomerCode
		{
			set{ _customercode=value;}
			get{return _customercode;}
		}
		private Nullable<decimal> _actrecharge;
		/// <summary>
		/// 实充金额
		/// </summary>
		public Nullable<decimal> ActReCharge
		{
			set{ _actrecharge=value;}
			get{return _actrecharge;}
		}
		private Nullable<decimal> _recharge;
		/// <summary>
		/// 充值金额
		/// </summary>
		public Nullable<decimal> ReCharge
		{
			set{ _recharge=value;}
			get{return _recharge;}
		}
		/// <summary>
		/// Nullable, so a new record reads null here until a balance is assigned, which callers
		/// must tell apart from a balance of 0.
		/// </summary>
		private Nullable<decimal> _creditbalance;
		/// <summary>
		/// 扣款前账户余额
		/// </summary>
		public Nullable<decimal> CreditBalance
		{
			set{ _creditbalance=value;}
			get{return _creditbalance;}
		}
		private Nullable<decimal> _pay;
		/// <summary>
		/// 消费金额
		/// </summary>
		public Nullable<decimal> Pay
		{
			set{ _pay=value;}
			get{return _pay;}
		}
		private string _shopcodeno;
		/// <summary>
		/// 门店代码
		/// </summary>
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		/// <summary>
		/// Non-nullable, so a new record holds DateTime.MinValue until PayDate is set, unlike
		/// CreateDate, which stays null.
		/// </summary>
		private DateTime _paydate;
		/// <summary>
		/// 消费日期
		/// </summary>
		public DateTime PayDate
		{
			set{ _paydate=value;}
			get{return _paydate;}
		}
        /// <summary>
        /// Starts at 0 rather than null, so callers cannot tell an unset count from a count of
        /// zero.
        /// </summary>
        private int _prepaidnumber=0;
        /// <summary>
        /// 已完成的次数
        /// </summary>
        public int PrepaidNumber
		{
            set { _prepaidnumber = value; }
            get { return _prepaidnumber; }
		}

        private int _remaintimes = 0;
        /// <summary>
        /// 剩余次数
        /// </summary>
        public int RemainTimes
        {
            set { _remaintimes = value; }
            get { return _remaintimes; }
        }
        private string _creator;
		/// <summary>
		/// 创建人
		/// </summary>
		public string Creator
		{
			set{ _creator=value;}
			get{return _creator;}
		}
		private Nullable<DateTime> _createdate;
		/// <summary>
		/// 创建日期
		/// </summary>
		public Nullable<DateTime> CreateDate
		{
			set{ _createdate=value;}
			get{return _createdate;}
		}
		/// <summary>
		/// Non-nullable decimal, so Balance reads 0 on a new record, whereas CreditBalance reads
		/// null until assigned.
		/// </summary>
		private decimal _balance;
		/// <summary>
		/// 充值后的余额
		/// </summary>
		public decimal Balance
		{
			set{ _balance=value;}
			get{return _balance;}
		}
		#endregion Model

	}
}
