/*
 * Holds a service item's catalogue data: codes, names, prices, a royalty rate, an active flag, the
 * store code and the unit. It also holds two pairs of settings, each made of a bool and a nullable
 * decimal. All properties are direct field access, so no price, rate or flag is derived or
 * validated here.
 */
using System;
using ZENNOZO;

namespace ZENNOZO.Model
{
	/// <summary>
	/// SystemServiceItem:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class SystemServiceItem
	{
		public SystemServiceItem()
		{}
		#region Model
		private int _itemid;
		private string _code;
		private string _name;
		private string _simplecode;
		private string _barcode;
		/// <summary>
		/// ParentCode holds a category code as text; no lookup or check of it happens here.
		/// </summary>
		private string _parentcode;
		/// <summary>
		/// The prices and RoyaltyRate are decimal?, where null means not given; nothing keeps
		/// RetailPrice above CostPrice.
		/// </summary>
		private decimal? _retailprice;
		private decimal? _costprice;
		private string _description;
		private decimal? _royaltyrate;
		/// <summary>
		/// IsActive is a plain bool that defaults to false, so a newly constructed item reads as
		/// inactive until set.
		/// </summary>
		private bool _isactive;
        private string _shopCodeNo;
        /// <summary>
        /// UnitID is a string here, while SystemUnit.UnitID is an int, so matching an item to its
        /// unit needs a conversion.
        /// </summary>
        private string _unitid;
        /// <summary>
        /// ComStyleZDK pairs with ComParaZDK, and ComStyleFZDK with ComParaFZDK; each bool and its
        /// decimal? are set separately and nothing links them.
        /// </summary>
        private bool _comstylezdk;
        private decimal? _comparazdk;
        private bool _comstylefzdk;
        private decimal? _comparafzdk;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int ItemID
		{
			set{ _itemid=value;}
			get{return _itemid;}
		}
		/// <summary>
		/// 项目代号
		/// </summary>
		public string Code
		{
			set{ _code=value;}
			get{return _code;}
		}
		/// <summary>
		/// 项目名称
		/// </summary>
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		/// <summary>
		/// 简写码
		/// </summary>
		public string SimpleCode
		{
			set{ _simplecode=value;}
			get{return _simplecode;}
		}
		/// <summary>
		/// 条形码
		/// </summary>
		public string BarCode
		{
			set{ _barcode=value;}
			get{return _barcode;}
		}
		/// <summary>
		/// 类别
		/// </summary>
		public string ParentCode
		{
			set{ _parentcode=value;}
			get{return _parentcode;}
		}
		/// <summary>
		/// 标准价格
		/// </summary>
		public decimal? RetailPrice
		{
			set{ _retailprice=value;}
			get{return _retailprice;}
		}
		/// <summary>
		/// 成本价格
		/// </summary>
		public decimal? CostPrice
		{
			set{ _costprice=value;}
			get{return _costprice;}
		}
		/// <summary>
		/// 说明
		/// </summary>
		public string Description
		{
			set{ _description=value;}
			get{return _description;}
		}
		/// <summary>
		/// 提成比率
		/// </summary>
		public decimal? RoyaltyRate
		{
			set{ _royaltyrate=value;}
			get{return _royaltyrate;}
		}
		/// <summary>
		/// 是否有效
		/// </summary>
		public bool IsActive
		{
			set{ _isactive=value;}
			get{return _isactive;}
		}
		/// <summary>
		/// 门店代码
		/// </summary>
        public string ShopCodeNo
		{
            set { _shopCodeNo = value; }
            get { return _shopCodeNo; }
		}
		/// <summary>
		/// 计量单位
		/// </summary>
        public string UnitID
        {
            get { return _unitid; }
            set { _unitid = value; }
        }

        public bool ComStyleZDK
        {
            get { return _comstylezdk; }
            set { _comstylezdk = value; }
        }

        public decimal? ComParaZDK
        {
            get { return _comparazdk; }
            set { _comparazdk = value; }
        }

        public bool ComStyleFZDK
        {
            get { return _comstylefzdk; }
            set { _comstylefzdk = value; }
        }

        public decimal? ComParaFZDK
        {
            get { return _comparafzdk; }
            set { _comparafzdk = value; }
        }

		#endregion Model
	}
}
