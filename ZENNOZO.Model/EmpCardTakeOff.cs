/*
 * Stores an employee's card commission settings for one shop. There is a percentage and a fixed
 * amount for opening a card, and another such pair for recharging one, optionally tied to a CardID
 * and a CategoryID. The class holds the values only; callers choose whether the percentage or the
 * fixed figure applies.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类EmpCardTakeOff 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class EmpCardTakeOff
	{
		public EmpCardTakeOff()
		{}
		#region Model
		private int _id;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		private string _empno;
		/// <summary>
		/// 员工编号
		/// </summary>
		public string EmpNo
		{
			set{ _empno=value;}
			get{return _empno;}
		}
		private Nullable<int> _activecardtopercent;
		/// <summary>
		/// 开卡提成百分比
		/// </summary>
		public Nullable<int> ActiveCardTOPercent
		{
			set{ _activecardtopercent=value;}
			get{return _activecardtopercent;}
		}
		private Nullable<int> _activecardtofixed;
		/// <summary>
		/// 开卡提成固定额度
		/// </summary>
		public Nullable<int> ActiveCardTOFixed
		{
			set{ _activecardtofixed=value;}
			get{return _activecardtofixed;}
		}
		private Nullable<int> _injectcardtofixed;
		/// <summary>
		/// 充值提成固定额度
		/// </summary>
		public Nullable<int> InjectCardTOFixed
		{
			set{ _injectcardtofixed=value;}
			get{return _injectcardtofixed;}
		}
		private Nullable<int> _injectcardtopercent;
		/// <summary>
		/// 充值提成百分比
		/// </summary>
		public Nullable<int> InjectCardTOPercent
		{
			set{ _injectcardtopercent=value;}
			get{return _injectcardtopercent;}
		}
		private Nullable<DateTime> _makedt;
		/// <summary>
		/// 创建日期
		/// </summary>
		public Nullable<DateTime> MakeDT
		{
			set{ _makedt=value;}
			get{return _makedt;}
		}
		private string _shopcodeno;
		/// <summary>
		/// 门店编号
		/// </summary>
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
        /// <summary>
        /// Nullable, so a setting row can omit the card reference; the same holds for CategoryID
        /// below.
        /// </summary>
        private Nullable<int> _cardid;
        public Nullable<int> CardID
        {
            set { _cardid = value; }
            get { return _cardid; }
        }
		private Nullable<int> _categoryid;
		public Nullable<int> CategoryID
		{
			set{ _categoryid=value;}
			get{return _categoryid;}
		}
		#endregion Model

	}
}
