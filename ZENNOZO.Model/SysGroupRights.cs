using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// SysGroupRights:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class SysGroupRights
	{
		/// <summary>
		/// Each row links one group to one menu in one shop. MenuID is nullable, so a row may name
		/// no menu.
		/// </summary>
		public SysGroupRights()
		{}
		#region Model
		private int _id;
		private string _groupno;
		private int? _menuid;
		private string _shopcodeno;
		/// <summary>
		/// 自动编号
		/// </summary>
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 群组代号
		/// </summary>
		public string GroupNo
		{
			set{ _groupno=value;}
			get{return _groupno;}
		}
		/// <summary>
		/// 菜单ID
		/// </summary>
		public int? MenuID
		{
			set{ _menuid=value;}
			get{return _menuid;}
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
