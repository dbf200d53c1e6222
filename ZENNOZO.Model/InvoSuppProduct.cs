using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// InvoSuppProduct:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class InvoSuppProduct
	{
		/// <summary>
		/// A supplier's product record. Unlike InvoProduct, it has no ItemID and no Count.
		/// </summary>
		public InvoSuppProduct()
		{}
		#region Model
		private int _pid;
		private string _unitcode;
		/// <summary>
		/// Under [Serializable], binary serialization stores private field names, so renaming this
		/// or any other field breaks reading objects stored earlier.
		/// </summary>
		private string _ppurchaseunitcode;
		/// <summary>
		/// SupID is the numeric supplier key and SupCode a code. Nothing here keeps the two in
		/// step.
		/// </summary>
		private int? _supid;
		private string _typecode;
		private string _supcode;
		private string _name;
		private string _jm;
		private string _tm;
		private decimal? _retailprice;
		private decimal? _costprice;
		private string _comment;
		private decimal? _bonus;
		private string _creater;
		private string _standard;
		/// <summary>
		/// Type here is a model name string, not a numeric kind code like Type on the storage
		/// headers.
		/// </summary>
		private string _type;
		/// <summary>
		/// Lower and Upper are nullable and not checked against each other, so nothing here ensures
		/// Lower &lt;= Upper.
		/// </summary>
		private decimal? _lower;
		private decimal? _upper;
		/// <summary>
		/// ChangePercent is nullable. Multiplying a quantity by it gives null when it is unset, so
		/// handle null first.
		/// </summary>
		private decimal? _changepercent;
		private string _createaddress;
		/// <summary>
		/// Besides the 0 and 1 in its comment, State can be null. State == 0 is false for null.
		/// </summary>
		private int? _state;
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
		/// 商品计价单位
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
		/// 供应商ID
		/// </summary>
		public int? SupID
		{
			set{ _supid=value;}
			get{return _supid;}
		}
		/// <summary>
		/// 商品类别编码
		/// </summary>
		public string TypeCode
		{
			set{ _typecode=value;}
			get{return _typecode;}
		}
		/// <summary>
		/// 供应商编码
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
		/// 商品条码
		/// </summary>
		public string TM
		{
			set{ _tm=value;}
			get{return _tm;}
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
		/// 商品提成比率
		/// </summary>
		public decimal? Bonus
		{
			set{ _bonus=value;}
			get{return _bonus;}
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
