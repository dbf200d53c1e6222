using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// InvoProduct:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class InvoProduct
	{
		/// <summary>
		/// A stock product that may stand for a service item. SupID and ItemID show which, with 0
		/// meaning none according to their comments.
		/// </summary>
		public InvoProduct()
		{}
		#region Model
		private int _pid;
		/// <summary>
		/// Both keys are nullable, so none may appear as 0 or as null. A test for ItemID == 0
		/// misses rows where it is null.
		/// </summary>
		private int? _supid;
		private int? _itemid;
		/// <summary>
		/// UnitCode is a string code, while SystemUnit's key UnitID is an int.
		/// </summary>
		private string _unitcode;
		private string _ppurchaseunitcode;
		private string _supcode;
		private string _name;
		private string _jm;
		private string _tm;
		/// <summary>
		/// Count is an int, so fractional quantities cannot be held, while Lower and Upper are
		/// decimal.
		/// </summary>
		private int? _count;
		private decimal? _retailprice;
		private decimal? _costprice;
		private string _comment;
		private string _creater;
		private string _standard;
		private string _type;
		/// <summary>
		/// Lower, Upper and Count are not checked against one another here.
		/// </summary>
		private decimal? _lower;
		private decimal? _upper;
		private decimal? _changepercent;
		private string _createaddress;
		/// <summary>
		/// A filter on State == 0 drops rows whose State is null.
		/// </summary>
		private int? _state;
		/// <summary>
		/// InCreater and InCreaterDate record the receiving, separately from Creater.
		/// </summary>
		private string _increater;
		private DateTime? _increaterdate;
		private string _shopcodeno;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int PID
		{
			set{ _pid=value;}
			get{return _pid;}
		}
		/// <summary>
		/// 供应商ID(如果此货品不是供货，则此数值为0)
		/// </summary>
		public int? SupID
		{
			set{ _supid=value;}
			get{return _supid;}
		}
		/// <summary>
		/// 服务项目ID(如果此货品不是服务项目,则此数值为0)
		/// </summary>
		public int? ItemID
		{
			set{ _itemid=value;}
			get{return _itemid;}
		}
		/// <summary>
		/// 商品计价单位（与服务项目计价单位一致）
		/// </summary>
		public string UnitCode
		{
			set{ _unitcode=value;}
			get{return _unitcode;}
		}
		/// <summary>
		/// 商品采购进货单位
		/// </summary>
		public string PpurchaseUnitCode
		{
			set{ _ppurchaseunitcode=value;}
			get{return _ppurchaseunitcode;}
		}
		/// <summary>
		/// 供应商编码（查看供应商的编码，如果没有可以随便编）
		/// </summary>
		public string SupCode
		{
			set{ _supcode=value;}
			get{return _supcode;}
		}
		/// <summary>
		/// 商品名称
		/// </summary>
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		/// <summary>
		/// 商品简码
		/// </summary>
		public string JM
		{
			set{ _jm=value;}
			get{return _jm;}
		}
		/// <summary>
		/// 商品条码(如果是服务项目无须输入)
		/// </summary>
		public string TM
		{
			set{ _tm=value;}
			get{return _tm;}
		}
		/// <summary>
		/// 商品数量
		/// </summary>
		public int? Count
		{
			set{ _count=value;}
			get{return _count;}
		}
		/// <summary>
		/// 零售价
		/// </summary>
		public decimal? RetailPrice
		{
			set{ _retailprice=value;}
			get{return _retailprice;}
		}
		/// <summary>
		///成本价
		/// </summary>
		public decimal? CostPrice
		{
			set{ _costprice=value;}
			get{return _costprice;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Comment
		{
			set{ _comment=value;}
			get{return _comment;}
		}
		/// <summary>
		/// 制单人
		/// </summary>
		public string Creater
		{
			set{ _creater=value;}
			get{return _creater;}
		}
		/// <summary>
		/// 商品规格
		/// </summary>
		public string Standard
		{
			set{ _standard=value;}
			get{return _standard;}
		}
		/// <summary>
		/// 商品型号
		/// </summary>
		public string Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		/// <summary>
		/// 库存下限
		/// </summary>
		public decimal? Lower
		{
			set{ _lower=value;}
			get{return _lower;}
		}
		/// <summary>
		/// 库存上限
		/// </summary>
		public decimal? Upper
		{
			set{ _upper=value;}
			get{return _upper;}
		}
		/// <summary>
		/// 与零售单位换算(如果进货单位是袋）
		/// </summary>
		public decimal? ChangePercent
		{
			set{ _changepercent=value;}
			get{return _changepercent;}
		}
		/// <summary>
		/// 商品产地
		/// </summary>
		public string CreateAddress
		{
			set{ _createaddress=value;}
			get{return _createaddress;}
		}
		/// <summary>
		/// 状态（0-生效，1-冻结）
		/// </summary>
		public int? State
		{
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// 入库人
		/// </summary>
		public string InCreater
		{
			set{ _increater=value;}
			get{return _increater;}
		}
		/// <summary>
		/// 入库日期
		/// </summary>
		public DateTime? InCreaterDate
		{
			set{ _increaterdate=value;}
			get{return _increaterdate;}
		}
		/// <summary>
		/// 门店代码
		/// </summary>
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		#endregion Model

	}
}
