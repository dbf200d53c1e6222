/*
 * Holds a unit of measure with its ID, name and a nullable type code. The type accepts any
 * integer, and 0 and 1 are the documented values.
 */
using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// SystemUnit:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class SystemUnit
	{
		public SystemUnit()
		{}
		#region Model
		private int _unitid;
		private string _unitname;
		private int? _type;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int UnitID
		{
			set{ _unitid=value;}
			get{return _unitid;}
		}
		/// <summary>
		/// 单位名称
		/// </summary>
		public string UnitName
		{
			set{ _unitname=value;}
			get{return _unitname;}
		}
		/// <summary>
		/// 单位类型(0-计数，1-计量)
		/// </summary>
		public int? Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		#endregion Model

	}
}
