/*
 * Describes one salary item for a shop: an integer item code, a code string, a name, a type label,
 * an optional fixed amount and an active flag, each behind a plain accessor.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类EmpSalaryItem 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class EmpSalaryItem
	{
		public EmpSalaryItem()
		{}
		#region Model
		/// <summary>
		/// Non-nullable int, so a new instance reports Item 0 until it is set, while ID below is
		/// nullable and reads null.
		/// </summary>
		private int _item;
		/// <summary>
		/// 字段代码
		/// </summary>
		public int Item
		{
			set{ _item=value;}
			get{return _item;}
		}
		private string _shopcodeno;
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		private string _code;
		public string Code
		{
			set{ _code=value;}
			get{return _code;}
		}
		private string _itemname;
		/// <summary>
		/// 字段名称
		/// </summary>
		public string ItemName
		{
			set{ _itemname=value;}
			get{return _itemname;}
		}
		private string _itemtype;
		/// <summary>
		/// 字段类型
		/// </summary>
		public string ItemType
		{
			set{ _itemtype=value;}
			get{return _itemtype;}
		}
		private Nullable<decimal> _amount;
		/// <summary>
		/// 固定金额
		/// </summary>
		public Nullable<decimal> Amount
		{
			set{ _amount=value;}
			get{return _amount;}
		}
		private Nullable<int> _id;
		public Nullable<int> ID
		{
			set{ _id=value;}
			get{return _id;}
		}
        /// <summary>
        /// Held as int? rather than bool, so any integer or null is accepted and callers decide
        /// which values count as active.
        /// </summary>
        private Nullable<int> _isactive;
		public Nullable<int> IsActive
		{
            set { _isactive = value; }
            get { return _isactive; }
		}
		#endregion Model

	}
}
