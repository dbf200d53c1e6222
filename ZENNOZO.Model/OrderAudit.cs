using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// 审线消耗明细
	/// </summary>
	[Serializable]
	public class OrderAudit
	{
		private  int _aduitid;
		/// <summary>
		/// 明细ID
		/// </summary>
		public  int AduitID
		{
			get{return _aduitid;}
			set{_aduitid = value;}
		}
		/// <summary>
		/// AuditDate is a string, not a DateTime, and no format is checked. Comparing strings sorts
		/// by characters, so dates keep their order only in a fixed-width format.
		/// </summary>
		private  string _auditdate;
		/// <summary>
		/// 审线日期
		/// </summary>
		public  string AuditDate
		{
			get{return _auditdate;}
			set{_auditdate = value;}
		}
		private  string _audituser;
		/// <summary>
		/// 操作人员
		/// </summary>
		public  string AuditUser
		{
			get{return _audituser;}
			set{_audituser = value;}
		}
		private  string _comment;
		/// <summary>
		/// 备注
		/// </summary>
		public  string Comment
		{
			get{return _comment;}
			set{_comment = value;}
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
		private  int? _oid;
		/// <summary>
		/// 订单ID
		/// </summary>
		public  int? OID
		{
			get{return _oid;}
			set{_oid = value;}
		}
	}
}
