/*
 * Holds one line of an incoming stock document: the parent document ID, product, quantity, unit
 * price, total and shop, plus a separate StockingCount value.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类InvoStockingItem 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class InvoStockingItem
	{
		public InvoStockingItem()
		{}
        /// <summary>
        /// Declared outside the Model region and non-nullable, so it reads 0 until set and is
        /// independent of Count.
        /// </summary>
        private int _stockingCount;
        public int StockingCount
        {
            set { _stockingCount = value; }
            get { return _stockingCount; }
        }
		#region Model
		private int _itemid;
		/// <summary>
		/// 进货单子项ID
		/// </summary>
		public int ItemID
		{
			set{ _itemid=value;}
			get{return _itemid;}
		}
		/// <summary>
		/// Per its summary, StockID here refers to the parent stocking document, whereas in
		/// InvoOutStorageItem the same name refers to a warehouse.
		/// </summary>
		private Nullable<int> _stockid;
		/// <summary>
		/// 进货单主ID
		/// </summary>
		public Nullable<int> StockID
		{
			set{ _stockid=value;}
			get{return _stockid;}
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
		private Nullable<int> _count;
		/// <summary>
		/// 数量
		/// </summary>
		public Nullable<int> Count
		{
			set{ _count=value;}
			get{return _count;}
		}
		private Nullable<decimal> _price;
		/// <summary>
		/// 单价
		/// </summary>
		public Nullable<decimal> Price
		{
			set{ _price=value;}
			get{return _price;}
		}
		/// <summary>
		/// Not derived from Count and Price; the caller supplies it.
		/// </summary>
		private Nullable<decimal> _totalprice;
		/// <summary>
		/// 总价格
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
