/*
 * Holds a base information category: an integer ID, a display name, a name code and the shop code,
 * each behind a plain accessor.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类SystemBaseInfoType 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class SystemBaseInfoType
	{
		public SystemBaseInfoType()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// 类别ID
		/// </summary>
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		private string _name;
		/// <summary>
		/// 类别名称
		/// </summary>
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		/// <summary>
		/// NameCode has no description and is stored independently of Name.
		/// </summary>
		private string _namecode;
		public string NameCode
		{
			set{ _namecode=value;}
			get{return _namecode;}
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
