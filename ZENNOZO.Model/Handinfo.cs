using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// Handinfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Handinfo
	{
		/// <summary>
		/// One wristband number per row for a shop. HandNo is a string, but
		/// Emprolecardtakeoff.CardID is an int, so joins need a conversion.
		/// </summary>
		public Handinfo()
		{}
		#region Model
		private int _id;
		private string _handno;
		private DateTime? _makedt;
		private string _shopcodeno;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 手环号
		/// </summary>
		public string HandNo
		{
			set{ _handno=value;}
			get{return _handno;}
		}
		/// <summary>
		/// 制单日期
		/// </summary>
		public DateTime? MakeDT
		{
			set{ _makedt=value;}
			get{return _makedt;}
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
