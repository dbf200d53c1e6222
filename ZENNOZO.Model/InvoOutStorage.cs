using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// InvoOutStorage:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class InvoOutStorage
	{
		/// <summary>
		/// Header of a stock issue. UseNo ties an issue to a card-issue number.
		/// </summary>
		public InvoOutStorage()
		{}
		#region Model
		private int _outstorid;
		/// <summary>
		/// SupID and CustomerCode are both optional, so either may be null on a given issue.
		/// </summary>
		private int? _supid;
		private string _customercode;
		private DateTime? _outdate;
		private string _no;
		/// <summary>
		/// EmpNo is a string here but an int on InvoInStorage.
		/// </summary>
		private string _empno;
		private string _comment;
		private string _creater;
		private string _editer;
		private DateTime? _editdate;
		private string _auditer;
		private string _batch;
		private int? _type;
		/// <summary>
		/// Operater is an int id, while Creater, Editer and Auditer hold names as strings.
		/// </summary>
		private int? _operater;
		private string _shopcodeno;
		/// <summary>
		/// IsDelete is nullable. Null compares unequal to every number, so IsDelete == 1 is false
		/// for it.
		/// </summary>
		private int? _isdelete;
		private string _useno;
		private DateTime? _auditdate;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int OutStorID
		{
			set{ _outstorid=value;}
			get{return _outstorid;}
		}
		/// <summary>
		/// 供应商ID
		/// </summary>
		public int? SupID
		{
			set{ _supid=value;}
			get{return _supid;}
		}
		/// <summary>
		/// 客户代号
		/// </summary>
		public string CustomerCode
		{
			set{ _customercode=value;}
			get{return _customercode;}
		}
		/// <summary>
		/// 出库日期
		/// </summary>
		public DateTime? OutDate
		{
			set{ _outdate=value;}
			get{return _outdate;}
		}
		/// <summary>
		/// 出库单号
		/// </summary>
		public string No
		{
			set{ _no=value;}
			get{return _no;}
		}
		/// <summary>
		/// 销售员编号
		/// </summary>
		public string EmpNo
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
		/// 制单人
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
		/// 类型(1-销售出库，2-领用出库，3-报损出库，4-其他出库)
		/// </summary>
		public int? Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		/// <summary>
		/// 操作员ID
		/// </summary>
		public int? Operater
		{
			set{ _operater=value;}
			get{return _operater;}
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
		/// 删除标识
		/// </summary>
		public int? IsDelete
		{
			set{ _isdelete=value;}
			get{return _isdelete;}
		}
		/// <summary>
		/// 领用办卡编号
		/// </summary>
		public string UseNo
		{
			set{ _useno=value;}
			get{return _useno;}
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
