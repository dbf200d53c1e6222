using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// 消费订单服务明细
	/// </summary>
	[Serializable]
	public class OrderServiceItem
	{
		/// <summary>
		/// OrderItemID is an int here but a string in OrderService. Copying between the two needs
		/// an explicit conversion.
		/// </summary>
		private  int _orderitemid;
		/// <summary>
		/// 消费编号
		/// </summary>
		public  int OrderItemID
		{
			get{return _orderitemid;}
			set{_orderitemid = value;}
		}
		private  int? _oid;
		/// <summary>
		/// 订单ID
		/// </summary>
		public  int? OID
		{
			get{return _oid;}
			set{_oid = value;}
		}
		private  string _serviceitemname;
		/// <summary>
		/// 项目名称
		/// </summary>
		public  string ServiceItemName
		{
			get{return _serviceitemname;}
			set{_serviceitemname = value;}
		}
		private  string _barcode;
		/// <summary>
		/// 编号
		/// </summary>
		public  string BarCode
		{
			get{return _barcode;}
			set{_barcode = value;}
		}
		private  string _simplecode;
		/// <summary>
		/// 助记码
		/// </summary>
		public  string SimpleCode
		{
			get{return _simplecode;}
			set{_simplecode = value;}
		}
		private  string _unit;
		/// <summary>
		/// 单位
		/// </summary>
		public  string Unit
		{
			get{return _unit;}
			set{_unit = value;}
		}
		/// <summary>
		/// Times is an int, so a fractional quantity cannot be recorded.
		/// </summary>
		private  int? _times;
		/// <summary>
		/// 数量
		/// </summary>
		public  int? Times
		{
			get{return _times;}
			set{_times = value;}
		}
		private  decimal? _price;
		/// <summary>
		/// 价格
		/// </summary>
		public  decimal? Price
		{
			get{return _price;}
			set{_price = value;}
		}
		/// <summary>
		/// TotalPrice and DisTotalPrice are stored values. No property here computes them from
		/// Times, Price or Discount, so changing those leaves the totals as they were.
		/// </summary>
		private  decimal? _totalprice;
		/// <summary>
		/// 总价
		/// </summary>
		public  decimal? TotalPrice
		{
			get{return _totalprice;}
			set{_totalprice = value;}
		}
		private  decimal? _discount;
		/// <summary>
		/// 折扣
		/// </summary>
		public  decimal? Discount
		{
			get{return _discount;}
			set{_discount = value;}
		}
		private  decimal? _distotalprice;
		/// <summary>
		/// 折扣后总价
		/// </summary>
		public  decimal? DisTotalPrice
		{
			get{return _distotalprice;}
			set{_distotalprice = value;}
		}
		/// <summary>
		/// IsBlance and IsCombination are int flags. Any integer is accepted.
		/// </summary>
		private  int? _isblance;
		/// <summary>
		/// 是否结算
		/// </summary>
		public  int? IsBlance
		{
			get{return _isblance;}
			set{_isblance = value;}
		}
		private  int? _iscombination;
		/// <summary>
		/// 是否属于套餐
		/// </summary>
		public  int? IsCombination
		{
			get{return _iscombination;}
			set{_iscombination = value;}
		}
		/// <summary>
		/// RakeOffEmpNo and RakeOffEmp are set separately. Nothing keeps the name matching the
		/// number.
		/// </summary>
		private  string _rakeoffempno;
		/// <summary>
		/// 操作师编号
		/// </summary>
		public  string RakeOffEmpNo
		{
			get{return _rakeoffempno;}
			set{_rakeoffempno = value;}
		}
		private  string _rakeoffemp;
		/// <summary>
		/// 操作师
		/// </summary>
		public  string RakeOffEmp
		{
			get{return _rakeoffemp;}
			set{_rakeoffemp = value;}
		}
		private  DateTime? _makedt;
		/// <summary>
		/// 生成时间
		/// </summary>
		public  DateTime? MakeDT
		{
			get{return _makedt;}
			set{_makedt = value;}
		}
		private  string _serviceitemcode;
		/// <summary>
		/// 服务项目编码
		/// </summary>
		public  string ServiceItemCode
		{
			get{return _serviceitemcode;}
			set{_serviceitemcode = value;}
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
		private  string _servicetype;
		/// <summary>
		/// 项目类型
		/// </summary>
		public  string ServiceType
		{
			get{return _servicetype;}
			set{_servicetype = value;}
		}
	}
}
