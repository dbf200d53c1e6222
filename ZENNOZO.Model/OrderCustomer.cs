/*
 * Captures a customer attached to an order: identity, sex, wristband and card numbers, phone and
 * the time added. All are stored as plain properties with no checks.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// OrderCustomer:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class OrderCustomer
	{
		public OrderCustomer()
		{}
		#region Model
		/// <summary>
		/// CustomerID is a non-nullable int and reads 0 until set, while OID is nullable, so a
		/// customer row can exist before it is tied to an order.
		/// </summary>
		private int _customerid;
		private int? _oid;
		private string _customercode;
		private string _customername;
		/// <summary>
		/// CustomerSex is a free string; no fixed set of values is enforced.
		/// </summary>
		private string _customersex;
		private string _customerhandno;
		private string _cardno;
		private string _shopcodeno;
		/// <summary>
		/// AddDT stays null unless a caller sets it, because the constructor fills in no timestamp.
		/// </summary>
		private DateTime? _adddt;
		private string _customerphone;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int CustomerID
		{
			set{ _customerid=value;}
			get{return _customerid;}
		}
		/// <summary>
		/// 开单表ID
		/// </summary>
		public int? OID
		{
			set{ _oid=value;}
			get{return _oid;}
		}
		/// <summary>
		/// 会员代码
		/// </summary>
		public string CustomerCode
		{
			set{ _customercode=value;}
			get{return _customercode;}
		}
		/// <summary>
		/// 客户姓名
		/// </summary>
		public string CustomerName
		{
			set{ _customername=value;}
			get{return _customername;}
		}
		/// <summary>
		/// 客户性别
		/// </summary>
		public string CustomerSex
		{
			set{ _customersex=value;}
			get{return _customersex;}
		}
		/// <summary>
		/// 客户手环号
		/// </summary>
		public string CustomerHandNo
		{
			set{ _customerhandno=value;}
			get{return _customerhandno;}
		}
		/// <summary>
		/// 客户卡号
		/// </summary>
		public string CardNo
		{
			set{ _cardno=value;}
			get{return _cardno;}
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
		/// 添加时间
		/// </summary>
		public DateTime? AddDT
		{
			set{ _adddt=value;}
			get{return _adddt;}
		}
		/// <summary>
		/// 客户电话号码
		/// </summary>
		public string CustomerPhone
		{
			set{ _customerphone=value;}
			get{return _customerphone;}
		}
		#endregion Model

	}
}
