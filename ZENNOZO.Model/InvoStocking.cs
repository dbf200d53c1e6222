using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// InvoStocking:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class InvoStocking
	{
		/// <summary>
		/// Header of a stock count, with a name field and a date field each for making, editing,
		/// auditing and voiding.
		/// </summary>
		public InvoStocking()
		{}
		#region Model
		private int _stockid;
		private DateTime? _returndate;
		private string _no;
		private string _comment;
		private string _creater;
		private DateTime? _creatdate;
		private string _editer;
		private DateTime? _editdate;
		private string _auditer;
		private DateTime? _auditdate;
		/// <summary>
		/// Invalid is a string naming who voided the count, not a flag. Each name field and its
		/// date field are set independently, so one may be null while the other is set.
		/// </summary>
		private string _invalid;
		private DateTime? _invaliddate;
		/// <summary>
		/// Every DateTime? here stays null until set, so an unset step is distinct from any real
		/// date.
		/// </summary>
		private string _shopcodeno;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int StockID
		{
			set{ _stockid=value;}
			get{return _stockid;}
		}
		/// <summary>
		/// 盘点日期
		/// </summary>
		public DateTime? ReturnDate
		{
			set{ _returndate=value;}
			get{return _returndate;}
		}
		/// <summary>
		/// 盘点单号
		/// </summary>
		public string No
		{
			set{ _no=value;}
			get{return _no;}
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
		/// 制单日期
		/// </summary>
		public DateTime? CreatDate
		{
			set{ _creatdate=value;}
			get{return _creatdate;}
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
		/// 审单日期
		/// </summary>
		public DateTime? AuditDate
		{
			set{ _auditdate=value;}
			get{return _auditdate;}
		}
		/// <summary>
		/// 作废人
		/// </summary>
		public string Invalid
		{
			set{ _invalid=value;}
			get{return _invalid;}
		}
		/// <summary>
		/// 作废日期
		/// </summary>
		public DateTime? InvalidDate
		{
			set{ _invaliddate=value;}
			get{return _invaliddate;}
		}
		/// <summary>
		/// 门店简码
		/// </summary>
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		#endregion Model

	}
}
