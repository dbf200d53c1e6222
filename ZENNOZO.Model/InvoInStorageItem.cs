using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// 入库明细信息
	/// </summary>
	[Serializable]
	public class InvoInStorageItem
	{
		private  int _itemid;
		/// <summary>
		/// 明细ID
		/// </summary>
		public  int ItemID
		{
			get{return _itemid;}
			set{_itemid = value;}
		}
		private  int? _instorid;
		/// <summary>
		/// 入库ID
		/// </summary>
		public  int? InStorID
		{
			get{return _instorid;}
			set{_instorid = value;}
		}
		private  int? _pid;
		/// <summary>
		/// 产品ID
		/// </summary>
		public  int? PID
		{
			get{return _pid;}
			set{_pid = value;}
		}
		/// <summary>
		/// Count is an int?, so null (not recorded) is distinct from zero, and fractional
		/// quantities cannot be held.
		/// </summary>
		private  int? _count;
		/// <summary>
		/// 数量
		/// </summary>
		public  int? Count
		{
			get{return _count;}
			set{_count = value;}
		}
		private  decimal? _price;
		/// <summary>
		/// 零售价
		/// </summary>
		public  decimal? Price
		{
			get{return _price;}
			set{_price = value;}
		}
		private  decimal? _retailprice;
		/// <summary>
		/// 进价
		/// </summary>
		public  decimal? RetailPrice
		{
			get{return _retailprice;}
			set{_retailprice = value;}
		}
		/// <summary>
		/// TotalPrice is stored, not computed. Changing Count or either price here leaves it as it
		/// was.
		/// </summary>
		private  decimal? _totalprice;
		/// <summary>
		/// 小计
		/// </summary>
		public  decimal? TotalPrice
		{
			get{return _totalprice;}
			set{_totalprice = value;}
		}
		private  string _shopcodeno;
		/// <summary>
		/// 门店编号
		/// </summary>
		public  string ShopCodeNo
		{
			get{return _shopcodeno;}
			set{_shopcodeno = value;}
		}
	}
}
