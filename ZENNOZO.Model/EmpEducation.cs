/*
 * Pairs an integer ID with an education label as a serializable lookup record with plain
 * accessors.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类EmpEducation 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class EmpEducation
	{
		public EmpEducation()
		{}
		#region Model
		private int _id;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		private string _education;
		public string Education
		{
			set{ _education=value;}
			get{return _education;}
		}
		#endregion Model

	}
}
