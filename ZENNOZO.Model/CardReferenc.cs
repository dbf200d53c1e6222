/*
 * Holds one reference entry as a serializable record: an optional numeric RefID, a RefName and the
 * shop code. Each property is a plain getter and setter over its own private field.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类CardReferenc 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class CardReferenc
	{
		public CardReferenc()
		{}
		#region Model
		private Nullable<int> _refid;
		public Nullable<int> RefID
		{
			set{ _refid=value;}
			get{return _refid;}
		}
		private string _refname;
		public string RefName
		{
			set{ _refname=value;}
			get{return _refname;}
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
