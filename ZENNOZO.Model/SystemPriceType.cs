using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类SystemPriceType 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class SystemPriceType
	{
		/// <summary>
		/// TypeID starts at 0 until assigned. TypeName and ShopCodeNo start null, and no uniqueness
		/// is checked here.
		/// </summary>
		public SystemPriceType()
		{}
		#region Model
		private int _typeid;
		/// <summary>
		/// 类型id
		/// </summary>
		public int TypeID
		{
			set{ _typeid=value;}
			get{return _typeid;}
		}
		private string _typename;
		/// <summary>
		/// 类型名称
		/// </summary>
		public string TypeName
		{
			set{ _typename=value;}
			get{return _typename;}
		}
		private string _shopcodeno;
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
