/*
 * Holds one wristband collection type as a plain serializable bag of three values. Each setter
 * stores what it is given, with no checks.
 */
using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// CardCollectType:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class CardCollectType
	{
		public CardCollectType()
		{}
		#region Model
		/// <summary>
		/// TypeID is nullable, so a record built in memory reads null, not zero, until an ID is
		/// assigned.
		/// </summary>
		private int? _typeid;
		private string _typename;
		private string _shopcodeno;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int? TypeID
		{
			set{ _typeid=value;}
			get{return _typeid;}
		}
		/// <summary>
		/// 手环采集类型
		/// </summary>
		public string TypeName
		{
			set{ _typename=value;}
			get{return _typename;}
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
