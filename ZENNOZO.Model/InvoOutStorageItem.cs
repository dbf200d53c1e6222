/*
 * Holds one line of an outbound stock document: the parent document ID, product, warehouse,
 * quantity, retail price, line total and shop. All of these are plain stored values.
 */
using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类InvoOutStorageItem 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class InvoOutStorageItem
	{
		public InvoOutStorageItem()
		{}
		#region Model
		private int _itemid;
		/// <summary>
		/// 出库单子项ID
		/// </summary>
		public int ItemID
		{
			set{ _itemid=value;}
			get{return _itemid;}
		}
		private Nullable<int> _outstorid;
		/// <summary>
		/// 出库单主ID
		/// </summary>
		public Nullable<int> OutStorID
		{
			set{ _outstorid=value;}
			get{return _outstorid;}
		}
		private Nullable<int> _pid;
		/// <summary>
		/// 产品ID
		/// </summary>
		public Nullable<int> PID
		{
			set{ _pid=value;}
			get{return _pid;}
		}
		private Nullable<int> _stockid;
		/// <summary>
		/// 仓库ID
		/// </summary>
		public Nullable<int> StockID
		{
			set{ _stockid=value;}
			get{return _stockid;}
		}
		/// <summary>
		/// Nullable, so a line can exist without a quantity, and callers must treat null separately
		/// from 0.
		/// </summary>
		private Nullable<int> _count;
		/// <summary>
		/// 数量
		/// </summary>
		public Nullable<int> Count
		{
			set{ _count=value;}
			get{return _count;}
		}
		private Nullable<decimal> _retailprice;
		/// <summary>
		/// 零售价
		/// </summary>
		public Nullable<decimal> RetailPrice
		{
			set{ _retailprice=value;}
			get{return _retailprice;}
		}
		/// <summary>
		/// Stored as given, not computed from Count and RetailPrice: Count 3 with RetailPrice 10
		/// gives TotalPrice 30 only if the caller sets it so.
		/// </summary>
		private Nullable<decimal> _totalprice;
		/// <summary>
		/// 总金额
		/// </summary>
		public Nullable<decimal> TotalPrice
		{
			set{ _totalprice=value;}
			get{return _totalprice;}
		}
		private string _shopcodeno;
		/// <summary>
		/// 所属门店
		/// </summary>
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		#endregion Model

	}
}
