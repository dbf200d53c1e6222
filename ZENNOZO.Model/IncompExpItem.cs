/*
 * Holds one income or expense line with a name, a nullable amount and the store code, tied to its
 * parent by InCompExpInvOID.
 */
using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// IncompExpItem:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class IncompExpItem
	{
		public IncompExpItem()
		{}
		#region Model
		private int _oid;
		private string _incomeexpname;
		private decimal? _money;
		private string _shopcodeno;
		/// <summary>
		/// InCompExpInvOID is nullable, so a line can exist without a parent ID; Money has no sign
		/// rule, so positive and negative values are both accepted.
		/// </summary>
		private int? _incompexpinvoid;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int OID
		{
			set{ _oid=value;}
			get{return _oid;}
		}
		/// <summary>
		/// 收入支出名称
		/// </summary>
		public string InComeExpName
		{
			set{ _incomeexpname=value;}
			get{return _incomeexpname;}
		}
		/// <summary>
		/// 金额
		/// </summary>
		public decimal? Money
		{
			set{ _money=value;}
			get{return _money;}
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
		/// 总表ID
		/// </summary>
		public int? InCompExpInvOID
		{
			set{ _incompexpinvoid=value;}
			get{return _incompexpinvoid;}
		}
		#endregion Model

	}
}
