using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// 客户充值方式
	/// </summary>
	[Serializable]
	public class CustomerRechargeType
	{
		/// <summary>
		/// TypeID is nullable, so a recharge type object may exist without an ID.
		/// </summary>
		private  int? _typeid;
		/// <summary>
		/// 方式ID
		/// </summary>
		public  int? TypeID
		{
			get{return _typeid;}
			set{_typeid = value;}
		}
		private  string _typename;
		/// <summary>
		/// 方式名称
		/// </summary>
		public  string TypeName
		{
			get{return _typename;}
			set{_typename = value;}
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
