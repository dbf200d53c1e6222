using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类CardCategory 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class CardCategory
	{
		/// <summary>
		/// CategoryID is a plain int and starts at 0. Times starts null, which is distinct from a
		/// count of zero.
		/// </summary>
		public CardCategory()
		{}
		#region Model
		private int _categoryid;
		/// <summary>
		/// 类别代码
		/// </summary>
		public int CategoryID
		{
			set{ _categoryid=value;}
			get{return _categoryid;}
		}
		private string _categoryname;
		/// <summary>
		/// 类别名称
		/// </summary>
		public string CategoryName
		{
			set{ _categoryname=value;}
			get{return _categoryname;}
		}
		private Nullable<int> _times;
		/// <summary>
		/// 次卡/时间卡次数
		/// </summary>
		public Nullable<int> Times
		{
			set{ _times=value;}
			get{return _times;}
		}
		private string _comment;
		/// <summary>
		/// 备注
		/// </summary>
		public string Comment
		{
			set{ _comment=value;}
			get{return _comment;}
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
