using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类InvoInStorage 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class InvoInStorage
	{
		/// <summary>
		/// Header of a stock receipt. Type selects the receipt kind and is nullable, so a receipt
		/// may have no kind set.
		/// </summary>
		public InvoInStorage()
		{}
		#region Model
		private int _instorid;
		private int? _supid;
		private DateTime? _indate;
		private string _no;
		/// <summary>
		/// EmpNo is an int here but a string on InvoOutStorage, so comparing receivers with issuers
		/// needs a conversion.
		/// </summary>
		private int? _empno;
		private string _comment;
		private string _creater;
		private string _editer;
		private DateTime? _editdate;
		private string _auditer;
		private string _batch;
		private int? _type;
		private string _shopcodeno;
		/// <summary>
		/// IsDelete is nullable. In C#, IsDelete == 1 is false when it is null, so a missing flag
		/// reads as not deleted.
		/// </summary>
		private int? _IsDelete;
		private string _CustomerCode;
		/// <summary>
		/// DateTime? fields start as null, not DateTime.MinValue, so an unset date stays distinct
		/// from any real date.
		/// </summary>
		private DateTime? _auditdate;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int InStorID
		{
			set{ _instorid=value;}
			get{return _instorid;}
		}
		/// <summary>
		///供应商ID(InvoSupplier表ID)
		/// </summary>
		public int? SupID
		{
			set{ _supid=value;}
			get{return _supid;}
		}
		/// <summary>
		/// 入库日期
		/// </summary>
		public DateTime? InDate
		{
			set{ _indate=value;}
			get{return _indate;}
		}
		/// <summary>
		/// 入库单号
		/// </summary>
		public string No
		{
			set{ _no=value;}
			get{return _no;}
		}
		/// <summary>
		/// 采购员ID
		/// </summary>
		public int? EmpNo
		{
			set{ _empno=value;}
			get{return _empno;}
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
		///制单人
		/// </summary>
		public string Creater
		{
			set{ _creater=value;}
			get{return _creater;}
		}
		/// <summary>
		/// 修单人
		/// </summary>
		public string Editer
		{
			set{ _editer=value;}
			get{return _editer;}
		}
		/// <summary>
		/// 修单日期
		/// </summary>
		public DateTime? EditDate
		{
			set{ _editdate=value;}
			get{return _editdate;}
		}
		/// <summary>
		/// 审单人
		/// </summary>
		public string Auditer
		{
			set{ _auditer=value;}
			get{return _auditer;}
		}
		/// <summary>
		/// 批号
		/// </summary>
		public string Batch
		{
			set{ _batch=value;}
			get{return _batch;}
		}
		/// <summary>
		/// 类型(1-采购入库，2-退货入库，3-其他入库（盘点溢出），4-初始库存)
		/// </summary>
		public int? Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		/// <summary>
		///门店代码
		/// </summary>
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		/// <summary>
		/// 删除标识  1代表已经删除
		/// </summary>
		public int? IsDelete
		{
			set{ _IsDelete=value;}
			get{return _IsDelete;}
		}
		/// <summary>
		/// 会员编号
		/// </summary>
		public string CustomerCode
		{
			set{ _CustomerCode=value;}
			get{return _CustomerCode;}
		}
		/// <summary>
		/// 审批日期
		/// </summary>
		public DateTime? AuditDate
		{
			set{ _auditdate=value;}
			get{return _auditdate;}
		}
		#endregion Model

	}
}
