/*
 * Describes one login account. It holds credentials, display and department names, flags for
 * remembered password, lock, admin and IsNotFree, and a validity period. Every property just reads
 * or writes its field.
 */
using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// SysUsers:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class SysUsers
	{
		public SysUsers()
		{}
		#region Model
		private string _useraccount;
		private string _pwd;
		private string _truename;
		private string _deptname;
		/// <summary>
		/// ID is int? here, unlike the int keys of most other records, so an unsaved user reads
		/// null.
		/// </summary>
		private int? _id;
		/// <summary>
		/// The bool fields default to false, so a new instance is unlocked, does not remember its
		/// password and is not marked IsNotFree.
		/// </summary>
		private bool _isrempwd;
		private string _shopcodeno;
		private bool _islock;
        /// <summary>
        /// IsAdmin is an int and accepts any integer, while the documented values are 1 and 0.
        /// </summary>
        private int _isAdmin;

        /// <summary>
        /// StartDate and EndDate are non-nullable DateTime values and read DateTime.MinValue until
        /// set; nothing here checks that StartDate comes before EndDate.
        /// </summary>
        private DateTime startDate;

        private DateTime endDate;

        private bool _isNotFree;

        private string _identifies;

        public bool IsNotFree
        {
            get { return _isNotFree; }
            set { _isNotFree = value; }
        }
        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }
        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        /// <summary>
        /// 管理员    1-是，0-否
        /// </summary>
        public int IsAdmin
        {
            get { return _isAdmin; }
            set { _isAdmin = value; }
        }

        /// <summary>
        /// 特征码
        /// </summary>
        public string Identifies
        {
            get { return _identifies; }
            set { _identifies = value; }
        }
		/// <summary>
        /// 用户名
		/// </summary>
		public string UserAccount
		{
			set{ _useraccount=value;}
			get{return _useraccount;}
		}
		/// <summary>
		/// 密码
		/// </summary>
		public string Pwd
		{
			set{ _pwd=value;}
			get{return _pwd;}
		}
		/// <summary>
		/// 员工姓名
		/// </summary>
		public string TrueName
		{
			set{ _truename=value;}
			get{return _truename;}
		}
		/// <summary>
		/// 部门名称
		/// </summary>
		public string DeptName
		{
			set{ _deptname=value;}
			get{return _deptname;}
		}
		/// <summary>
		/// 自动编号
		/// </summary>
		public int? ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 记住密码
		/// </summary>
		public bool IsRemPwd
		{
			set{ _isrempwd=value;}
			get{return _isrempwd;}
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
		/// 是否锁定
		/// </summary>
		public bool IsLock
		{
			set{ _islock=value;}
			get{return _islock;}
		}
		#endregion Model

	}
}
