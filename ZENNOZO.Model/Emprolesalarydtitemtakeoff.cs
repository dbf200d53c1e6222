using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// 计算消耗明细
	/// </summary>
	[Serializable]
	public class Emprolesalarydtitemtakeoff
	{
		/// <summary>
		/// OID is non-nullable and reads 0 until set, while Item may be null.
		/// </summary>
		private  int _oid;
		/// <summary>
		/// 订单ID
		/// </summary>
		public  int OID
		{
			get{return _oid;}
			set{_oid = value;}
		}
		private  int? _item;
		/// <summary>
		/// 项目ID
		/// </summary>
		public  int? Item
		{
			get{return _item;}
			set{_item = value;}
		}
		private  string _rolecode;
		/// <summary>
		/// 岗位
		/// </summary>
		public  string RoleCode
		{
			get{return _rolecode;}
			set{_rolecode = value;}
		}
		private  DateTime? _valuedt;
		/// <summary>
		/// 发生时间
		/// </summary>
		public  DateTime? ValueDT
		{
			get{return _valuedt;}
			set{_valuedt = value;}
		}
		/// <summary>
		/// Amount is a decimal?, so null and zero are different states.
		/// </summary>
		private  decimal? _amount;
		/// <summary>
		/// 解消金额
		/// </summary>
		public  decimal? Amount
		{
			get{return _amount;}
			set{_amount = value;}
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
