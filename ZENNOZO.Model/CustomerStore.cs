/*
 * Carries one customer card record as a serializable set of properties. Each property reads and
 * writes its own private field, with no validation and no derived value.
 */
using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// CustomerStore:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class CustomerStore
	{
		public CustomerStore()
		{}
		#region Model
		/// <summary>
		/// StoreID is a non-nullable int, so an unsaved record reads 0 rather than null; code that
		/// treats 0 as new depends on this.
		/// </summary>
		private int _storeid;
		private string _customercode;
		private string _storeName;
		/// <summary>
		/// StoreDate and Operater are nullable and stay null unless set, so readers must handle a
		/// missing date or operator.
		/// </summary>
		private DateTime? _storedate;
		private int? _operater;
		private string _storeplace;
		private string _comment;
		private string _shopcodeno;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int StoreID
		{
			set{ _storeid=value;}
			get{return _storeid;}
		}
		/// <summary>
		/// 会员编号
		/// </summary>
		public string CustomerCode
		{
			set{ _customercode=value;}
			get{return _customercode;}
		}
		/// <summary>
		/// 卡号
		/// </summary>
		public string StoreName
		{
			set{ _storeName=value;}
			get{return _storeName;}
		}
		/// <summary>
		/// 办卡日期
		/// </summary>
		public DateTime? StoreDate
		{
			set{ _storedate=value;}
			get{return _storedate;}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public int? Operater
		{
			set{ _operater=value;}
			get{return _operater;}
		}
		/// <summary>
		/// 办卡地
		/// </summary>
		public string StorePlace
		{
			set{ _storeplace=value;}
			get{return _storeplace;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Comment
		{
			set{ _comment=value;}
			get{return _comment;}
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
