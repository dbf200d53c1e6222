using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类SysUserBelongGroup 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class SysUserBelongGroup
	{
		/// <summary>
		/// IsLocked is a plain bool that starts false, so a new membership record is unlocked
		/// unless set otherwise. The other fields start null, or 0 for ID.
		/// </summary>
		public SysUserBelongGroup()
		{}
		#region Model
		private int _id;
		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		private string _useraccount;
		/// <summary>
		/// 用户帐号
		/// </summary>
		public string UserAccount
		{
			set{ _useraccount=value;}
			get{return _useraccount;}
		}
		private string _groupno;
		/// <summary>
		/// 组编号
		/// </summary>
		public string GroupNo
		{
			set{ _groupno=value;}
			get{return _groupno;}
		}
		private bool _islocked;
		/// <summary>
		/// 是否锁定
		/// </summary>
		public bool IsLocked
		{
			set{ _islocked=value;}
			get{return _islocked;}
		}
		private string _shopcodeno;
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
