/*
 * Records one dated salary amount for an employee and shop, keyed by OID and pointing at a salary
 * item through Item, as a serializable record with plain accessors.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类Empsalarydtitemtakeoff 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Empsalarydtitemtakeoff
	{
		public Empsalarydtitemtakeoff()
		{}
		#region Model
		private int _oid;
		public int OID
		{
			set{ _oid=value;}
			get{return _oid;}
		}
		/// <summary>
		/// Nullable counterpart of EmpSalaryItem.Item, so an entry can be left with no item linked.
		/// </summary>
		private Nullable<int> _item;
		public Nullable<int> Item
		{
			set{ _item=value;}
			get{return _item;}
		}
		private string _empno;
		public string EmpNo
		{
			set{ _empno=value;}
			get{return _empno;}
		}
		private Nullable<DateTime> _valuedt;
		public Nullable<DateTime> ValueDT
		{
			set{ _valuedt=value;}
			get{return _valuedt;}
		}
		private Nullable<decimal> _amount;
		public Nullable<decimal> Amount
		{
			set{ _amount=value;}
			get{return _amount;}
		}
		private string _shopcodeno;
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		#endregion Model

	}
}
