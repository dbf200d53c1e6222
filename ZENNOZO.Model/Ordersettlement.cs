/*
 * Records an order settlement for a member card. It holds the member code, card number, card type,
 * a nullable OID, the balance, the amount owed and the amount repaid.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类Ordersettlement 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Ordersettlement
	{
		public Ordersettlement()
		{}	
        
        #region Model
        private int _ostid;
		/// <summary>
		/// 自增id
		/// </summary>
		public int OSTID
		{
			set{ _ostid=value;}
			get{return _ostid;}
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
		private string _customercard;
		/// <summary>
		/// 会员卡
		/// </summary>
		public string CustomerCard
		{
			set{ _customercard=value;}
			get{return _customercard;}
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
		/// <summary>
		/// Nullable, so a settlement row can exist without this reference.
		/// </summary>
		private Nullable<int> _oid;
		public Nullable<int> OID
		{
			set{ _oid=value;}
			get{return _oid;}
		}
		private Nullable<decimal> _balancemoney;
		/// <summary>
		/// 余额
		/// </summary>
		public Nullable<decimal> BalanceMoney
		{
			set{ _balancemoney=value;}
			get{return _balancemoney;}
		}
		/// <summary>
		/// Nothing here links OutstandingAmount and KnotMount: owing 100 and repaying 40 leaves it
		/// to callers to record the 60 still owed.
		/// </summary>
		private Nullable<decimal> _outstandingamount;
		/// <summary>
		/// 欠款金额
		/// </summary>
		public Nullable<decimal> OutstandingAmount
		{
			set{ _outstandingamount=value;}
			get{return _outstandingamount;}
		}
		private Nullable<decimal> _knotmount;
		/// <summary>
		/// 还款金额
		/// </summary>
		public Nullable<decimal> KnotMount
		{
			set{ _knotmount=value;}
			get{return _knotmount;}
		}
        
		#endregion Model

	}
}
