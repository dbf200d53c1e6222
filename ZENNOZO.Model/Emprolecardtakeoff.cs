/*
 * Stores per-role commission settings for a card category, with a percentage and a fixed amount
 * for each of two cases. The class only holds values; it does not choose between them or compute
 * any commission.
 */
using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// Emprolecardtakeoff:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Emprolecardtakeoff
	{
		public Emprolecardtakeoff()
		{}
		#region Model
		private int _id;
		private string _rolecode;
		/// <summary>
		/// Percentages are int?, so a rate such as 2.5 cannot be stored; only whole numbers fit,
		/// with null meaning not set.
		/// </summary>
		private int? _activecardtopercent;
		private int? _activecardtofixed;
		/// <summary>
		/// The percent and fixed fields are independent; nothing stops both, or neither, from being
		/// set on one record.
		/// </summary>
		private int? _injectcardtofixed;
		private int? _injectcardtopercent;
		private DateTime? _makedt;
		private string _shopcodeno;
		/// <summary>
		/// CardID is an int? here, while OrderCustomer.CustomerHandNo is a string, so joining the
		/// two needs a conversion.
		/// </summary>
		private int? _cardid;
		private int? _categoryid;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 角色代号
		/// </summary>
		public string RoleCode
		{
			set{ _rolecode=value;}
			get{return _rolecode;}
		}
		/// <summary>
		/// 激活卡项目提成百分比
		/// </summary>
		public int? ActiveCardTOPercent
		{
			set{ _activecardtopercent=value;}
			get{return _activecardtopercent;}
		}
		/// <summary>
		/// 激活卡项目提成幅度(固额)
		/// </summary>
		public int? ActiveCardTOFixed
		{
			set{ _activecardtofixed=value;}
			get{return _activecardtofixed;}
		}
		/// <summary>
		/// 注入卡项目提成幅度(固额)
		/// </summary>
		public int? InjectCardTOFixed
		{
			set{ _injectcardtofixed=value;}
			get{return _injectcardtofixed;}
		}
		/// <summary>
		/// 注入卡项目提成百分比
		/// </summary>
		public int? InjectCardTOPercent
		{
			set{ _injectcardtopercent=value;}
			get{return _injectcardtopercent;}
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
		/// <summary>
		/// 手环号
		/// </summary>
		public int? CardID
		{
			set{ _cardid=value;}
			get{return _cardid;}
		}
		/// <summary>
		/// 手环类型表ID
		/// </summary>
		public int? CategoryID
		{
			set{ _categoryid=value;}
			get{return _categoryid;}
		}
		#endregion Model

	}
}
