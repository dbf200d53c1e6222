using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// 员工提成方案
	/// </summary>
	[Serializable]
	public class EmpServiceItemRakeOff
	{
		private  int _id;
		/// <summary>
		/// ID
		/// </summary>
		public  int ID
		{
			get{return _id;}
			set{_id = value;}
		}
		private  string _empno;
		/// <summary>
		/// 提成人
		/// </summary>
		public  string EmpNo
		{
			get{return _empno;}
			set{_empno = value;}
		}
		private  string _itemworkname;
		/// <summary>
		/// 服务项目
		/// </summary>
		public  string ItemWorkName
		{
			get{return _itemworkname;}
			set{_itemworkname = value;}
		}
		/// <summary>
		/// Both rate pairs are ints, so fractional rates or fixed amounts cannot be stored. No
		/// range is checked, so negative values or values above 100 are accepted.
		/// </summary>
		private  int? _custakeoffpercent;
		/// <summary>
		/// 特定客户提成比率
		/// </summary>
		public  int? CusTakeOffPercent
		{
			get{return _custakeoffpercent;}
			set{_custakeoffpercent = value;}
		}
		private  int? _custakeofffixed;
		/// <summary>
		/// 特定客户提成固定
		/// </summary>
		public  int? CusTakeOffFixed
		{
			get{return _custakeofffixed;}
			set{_custakeofffixed = value;}
		}
		private  int? _takeoffpercent;
		/// <summary>
		/// 提成比率
		/// </summary>
		public  int? TakeOffPercent
		{
			get{return _takeoffpercent;}
			set{_takeoffpercent = value;}
		}
		private  int? _takeofffixed;
		/// <summary>
		/// 提成固定
		/// </summary>
		public  int? TakeOffFixed
		{
			get{return _takeofffixed;}
			set{_takeofffixed = value;}
		}
		/// <summary>
		/// MakeDT is nullable, and nothing here sets it automatically.
		/// </summary>
		private  DateTime? _makedt;
		/// <summary>
		/// 生成时间
		/// </summary>
		public  DateTime? MakeDT
		{
			get{return _makedt;}
			set{_makedt = value;}
		}
		private  string _shopcodeno;
		/// <summary>
		/// 门店编号
		/// </summary>
		public  string ShopCodeNo
		{
			get{return _shopcodeno;}
			set{_shopcodeno = value;}
		}
	}
}
