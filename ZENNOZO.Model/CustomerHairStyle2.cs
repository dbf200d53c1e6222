using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// 发型设计
	/// </summary>
	[Serializable]
	public class CustomerHairStyle2
	{
		/// <summary>
		/// Same fields as CustomerHairStyle, but a separate type. One cannot be assigned to the
		/// other without copying each property, and their serialized forms carry different type
		/// names.
		/// </summary>
		private  int? _styleid;
		/// <summary>
		/// 设计ID
		/// </summary>
		public  int? StyleID
		{
			get{return _styleid;}
			set{_styleid = value;}
		}
		private  string _hairname;
		/// <summary>
		/// 发型名称
		/// </summary>
		public  string HairName
		{
			get{return _hairname;}
			set{_hairname = value;}
		}
		private  string _image;
		/// <summary>
		/// 发型图片
		/// </summary>
		public  string Image
		{
			get{return _image;}
			set{_image = value;}
		}
		/// <summary>
		/// A null price is distinct from a price of zero.
		/// </summary>
		private  decimal? _price;
		/// <summary>
		/// 发型价格
		/// </summary>
		public  decimal? Price
		{
			get{return _price;}
			set{_price = value;}
		}
		private  string _comment;
		/// <summary>
		/// 备注
		/// </summary>
		public  string Comment
		{
			get{return _comment;}
			set{_comment = value;}
		}
		private  DateTime? _createdate;
		/// <summary>
		/// 创建日期
		/// </summary>
		public  DateTime? CreateDate
		{
			get{return _createdate;}
			set{_createdate = value;}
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
