/*
 * Records one card deduction, holding amounts, the balance, who made it and when. It only stores
 * values, so nothing here keeps Withdraw, Money and Balance consistent with each other.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// CustomerWithDraw:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class CustomerWithDraw
	{
		public CustomerWithDraw()
		{}
		#region Model
		/// <summary>
		/// The type is marked Serializable, so binary serialization writes these private fields by
		/// name; renaming one, including userAccount without its underscore, changes the stored
		/// form.
		/// </summary>
		private int _withdrawid;
		private string _customercard;
		/// <summary>
		/// Amounts use decimal?, so a missing value stays null instead of 0; sums over these need
		/// an explicit null check or GetValueOrDefault.
		/// </summary>
		private decimal? _withdraw;
		private DateTime? _createdate;
		private string _shopcodeno;
		private decimal? _balance;
        private string _creator;
        private decimal? _money;
        private string userAccount;
        private string _moneytype;

        public string UserAccount
        {
            get { return userAccount; }
            set { userAccount = value; }
        }
        public decimal? Money
        {
            get { return _money; }
            set { _money = value; }
        }

        /// <summary>
        /// Moneytype is free text; no set of allowed values is checked here.
        /// </summary>
        public string Moneytype
        {
            get { return _moneytype; }
            set { _moneytype = value; }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        public string Creator
        {
            get { return _creator; }
            set { _creator = value; }
        }
		/// <summary>
		/// 划卡流水编号
		/// </summary>
		public int WithdrawID
		{
			set{ _withdrawid=value;}
			get{return _withdrawid;}
		}
		/// <summary>
		/// 会员编号
		/// </summary>
		public string CustomerCard
		{
			set{ _customercard=value;}
			get{return _customercard;}
		}
		/// <summary>
		/// 划卡金额(本金）
		/// </summary>
		public decimal? Withdraw
		{
			set{ _withdraw=value;}
			get{return _withdraw;}
		}
		/// <summary>
		/// 划卡日期
		/// </summary>
		public DateTime? CreateDate
		{
			set{ _createdate=value;}
			get{return _createdate;}
		}
		/// <summary>
		/// 门店代码
		/// </summary>
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		/// <summary>
		/// 余额
		/// </summary>
		public decimal? Balance
		{
			set{ _balance=value;}
			get{return _balance;}
		}
		#endregion Model

	}
}
