/*
 * Holds one salary line item, linking a salary record ID and an item ID to a name and an amount,
 * all nullable and unchecked.
 */
using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// EmpSalaryCategory:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class EmpSalaryCategory
	{
		public EmpSalaryCategory()
		{}
		#region Model
		private int? _salaryid;
		private int? _item;
		private string _itemname;
		private decimal? _amount;
		/// <summary>
		/// 员工应发工资ID
		/// </summary>
		public int? SalaryID
		{
			set{ _salaryid=value;}
			get{return _salaryid;}
		}
		/// <summary>
		/// 项目ID
		/// </summary>
		public int? Item
		{
			set{ _item=value;}
			get{return _item;}
		}
		/// <summary>
		/// 项目名称/流水单号
		/// </summary>
		public string ItemName
		{
			// ItemName is a single string that may carry either a name or a serial number, so
			// callers must know which from context.
			set{ _itemname=value;}
			get{return _itemname;}
		}
		/// <summary>
		/// 金额
		/// </summary>
		public decimal? Amount
		{
			set{ _amount=value;}
			get{return _amount;}
		}
		#endregion Model

	}
}
