using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类IncomeExpinv 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class IncomeExpinv
	{
		/// <summary>
		/// OID starts at 0 until assigned. Verify and Invalid are nullable ints rather than bools,
		/// so null is a third state apart from any stored flag value, and code testing them must
		/// handle null.
		/// </summary>
		public IncomeExpinv()
		{}
		#region Model
		private int _oid;
		/// <summary>
		/// OID
		/// </summary>
		public int OID
		{
			set{ _oid=value;}
			get{return _oid;}
		}
		private string _invtype;
		/// <summary>
		/// 单据类型 
		/// </summary>
		public string InvType
		{
			set{ _invtype=value;}
			get{return _invtype;}
		}
		private Nullable<DateTime> _invdate;
		/// <summary>
		/// 单据日期
		/// </summary>
		public Nullable<DateTime> InvDate
		{
			set{ _invdate=value;}
			get{return _invdate;}
		}
		private string _invmangercode;
		/// <summary>
		/// 单据经办人
		/// </summary>
		public string InvMangerCode
		{
			set{ _invmangercode=value;}
			get{return _invmangercode;}
		}
		/// <summary>
		/// Total is not summed from any line items here. The setter stores whatever it is given.
		/// </summary>
		private Nullable<decimal> _total;
		/// <summary>
		/// 单据金额
		/// </summary>
		public Nullable<decimal> Total
		{
			set{ _total=value;}
			get{return _total;}
		}
		private string _description;
		/// <summary>
		/// 单据备注
		/// </summary>
		public string Description
		{
			set{ _description=value;}
			get{return _description;}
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
		private Nullable<int> _verify;
		/// <summary>
		/// 是否已审核
		/// </summary>
		public Nullable<int> Verify
		{
			set{ _verify=value;}
			get{return _verify;}
		}
		private Nullable<int> _invalid;
		/// <summary>
		/// 作废标志
		/// </summary>
		public Nullable<int> Invalid
		{
			set{ _invalid=value;}
			get{return _invalid;}
		}
		#endregion Model
	}
}
