/*
 * Records one payroll period for a shop, keyed by WS_ID: the year, the month in Moth, the start
 * date in SartDate, whether the period is settled and when. All backing fields are declared
 * together before the properties.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// Wagesetting:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Wagesetting
	{
		public Wagesetting()
		{}
		#region Model
		private string _shopcodeno;
		private Nullable<int> _year;
		private Nullable<int> _moth;
		private Nullable<DateTime> _sartdate;
		/// <summary>
		/// Nullable int rather than bool, so any integer or null is accepted as the settlement
		/// flag.
		/// </summary>
		private Nullable<int> _issettlement;
		private int _ws_id;
		/// <summary>
		/// Set independently of ISSettlement; nothing in this class keeps the two in step.
		/// </summary>
		private Nullable<DateTime> _settlementdate;
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		/// <summary>
		/// 年
		/// </summary>
		public Nullable<int> Year
		{
			set{ _year=value;}
			get{return _year;}
		}
		/// <summary>
		/// 月
		/// </summary>
		public Nullable<int> Moth
		{
			set{ _moth=value;}
			get{return _moth;}
		}
		/// <summary>
		/// 起始日期
		/// </summary>
		public Nullable<DateTime> SartDate
		{
			set{ _sartdate=value;}
			get{return _sartdate;}
		}
		/// <summary>
		/// 是否结算
		/// </summary>
		public Nullable<int> ISSettlement
		{
			set{ _issettlement=value;}
			get{return _issettlement;}
		}
		/// <summary>
		/// 序列编号
		/// </summary>
		public int WS_ID
		{
			set{ _ws_id=value;}
			get{return _ws_id;}
		}
		/// <summary>
		/// 结算日期
		/// </summary>
		public Nullable<DateTime> SettlementDate
		{
			set{ _settlementdate=value;}
			get{return _settlementdate;}
		}
		#endregion Model

	}
}
