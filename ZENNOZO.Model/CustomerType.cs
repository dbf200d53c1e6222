/*
 * Holds a card type name together with the shop code it belongs to, as a serializable record with
 * plain get and set accessors.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类CustomerType 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class CustomerType
	{
		public CustomerType()
		{}
		#region Model
		private string _typename;
		/// <summary>
		/// 会员卡类型
		/// </summary>
		public string TypeName
		{
			set{ _typename=value;}
			get{return _typename;}
		}
		private string _shopcodeno;
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		#endregion Model

	}
}
