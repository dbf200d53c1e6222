/*
 * Holds one group record, made up of a numeric ID, a group code, a group name and a shop code,
 * each stored exactly as set with no validation.
 */
using System;

namespace ZENNOZO.Model
{
	[Serializable]
	public class SysGroupTable
	{
		/// <summary>
		/// ID is non-nullable, so it starts at 0 on a new instance.
		/// </summary>
		private  int _id;
		/// <summary>
		/// ID
		/// </summary>
		public  int ID
		{
			get{return _id;}
			set{_id = value;}
		}
		private  string _groupno;
		/// <summary>
		/// 代码
		/// </summary>
		public  string GroupNo
		{
			get{return _groupno;}
			set{_groupno = value;}
		}
		private  string _groupname;
		/// <summary>
		/// 组名
		/// </summary>
		public  string GroupName
		{
			get{return _groupname;}
			set{_groupname = value;}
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
	}
}
