/*
 * Carries an employee record between layers: identity and contact details, shop, department, role,
 * work card number, pay, login password and flags. Each property is a plain getter and setter over
 * a private field with no checks, so values such as Sex, IDCard or Pwd are held exactly as given.
 * Is_Delete, IsActive and InternetFlag are nullable ints, so each can be null as well as any
 * integer.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类Employee 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Employee
	{
		public Employee()
		{}
		#region Model
	    /// <summary>
	    /// Nullable int rather than bool, so a deletion mark can also be absent; this class does
	    /// not filter out deleted employees itself.
	    /// </summary>
	    private Nullable<int> is_Delete;
		public Nullable<int> Is_Delete
		{
			set{ is_Delete=value;}
			get{return is_Delete;}
		}
     
		private string _education;
		/// <summary>
		/// 学历
		/// </summary>
		public string Education
		{
			set{ _education=value;}
			get{return _education;}
		}
		private string _empno;
		/// <summary>
		/// 员工编号
		/// </summary>
		public string EmpNo
		{
			set{ _empno=value;}
			get{return _empno;}
		}
		private string _empname;
		/// <summary>
		/// 员工名称
		/// </summary>
		public string EmpName
		{
			set{ _empname=value;}
			get{return _empname;}
		}
		private Nullable<DateTime> _birthday;
		/// <summary>
		/// 出生日期
		/// </summary>
		public Nullable<DateTime> BirthDay
		{
			set{ _birthday=value;}
			get{return _birthday;}
		}
		private string _mobile;
		/// <summary>
		/// 移动电话
		/// </summary>
		public string Mobile
		{
			set{ _mobile=value;}
			get{return _mobile;}
		}
		private string _email;
		/// <summary>
		/// 电子邮件
		/// </summary>
		public string Email
		{
			set{ _email=value;}
			get{return _email;}
		}
		private string _qq;
		/// <summary>
		/// 即时通讯
		/// </summary>
		public string QQ
		{
			set{ _qq=value;}
			get{return _qq;}
		}
		private Nullable<DateTime> _adddate;
		/// <summary>
		/// 入职日期
		/// </summary>
		public Nullable<DateTime> AddDate
		{
			set{ _adddate=value;}
			get{return _adddate;}
		}
		private string _shopcodeno;
		/// <summary>
		/// 门店编号
		/// </summary>
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		private string _department;
		/// <summary>
		/// 部门编号
		/// </summary>
		public string DepartMent
		{
			set{ _department=value;}
			get{return _department;}
		}
		private string _rolecode;
		/// <summary>
		/// 角色编号
		/// </summary>
		public string RoleCode
		{
			set{ _rolecode=value;}
			get{return _rolecode;}
		}
		private string _cardno;
		/// <summary>
		/// 工卡号
		/// </summary>
		public string CardNo
		{
			set{ _cardno=value;}
			get{return _cardno;}
		}
		/// <summary>
		/// Held as text here, whereas Customer stores Sex as a nullable int, so values do not carry
		/// over between the two without conversion.
		/// </summary>
		private string _sex;
		/// <summary>
		/// 性别
		/// </summary>
		public string Sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		private string _idcard;
		/// <summary>
		/// 身份证号码
		/// </summary>
		public string IDCard
		{
			set{ _idcard=value;}
			get{return _idcard;}
		}
		private string _nativeplace;
		/// <summary>
		/// 籍贯
		/// </summary>
		public string NativePlace
		{
			set{ _nativeplace=value;}
			get{return _nativeplace;}
		}
		private string _tel;
		/// <summary>
		/// 电话
		/// </summary>
		public string Tel
		{
			set{ _tel=value;}
			get{return _tel;}
		}
		/// <summary>
		/// Code has no description; it is stored separately from EmpNo and CardNo, and this class
		/// does not relate them.
		/// </summary>
		private string _code;
		public string Code
		{
			set{ _code=value;}
			get{return _code;}
		}
		private string _homeaddr;
		/// <summary>
		/// 居住地址
		/// </summary>
		public string HomeAddr
		{
			set{ _homeaddr=value;}
			get{return _homeaddr;}
		}
		/// <summary>
		/// Nullable decimal, so a new instance reads null, not 0, until a base salary is assigned.
		/// </summary>
		private Nullable<decimal> _basesalary;
		/// <summary>
		/// 基本工资
		/// </summary>
		public Nullable<decimal> BaseSalary
		{
			set{ _basesalary=value;}
			get{return _basesalary;}
		}
		private string _position;
		/// <summary>
		/// 职务名称
		/// </summary>
		public string Position
		{
			set{ _position=value;}
			get{return _position;}
		}
		private Nullable<int> _isactive;
		/// <summary>
		/// 是否有效
		/// </summary>
		public Nullable<int> IsActive
		{
			set{ _isactive=value;}
			get{return _isactive;}
		}
		/// <summary>
		/// Stored and returned exactly as given; this class performs no hashing or checking.
		/// </summary>
		private string _pwd;
		/// <summary>
		/// 登录密码
		/// </summary>
		public string Pwd
		{
			set{ _pwd=value;}
			get{return _pwd;}
		}
		private Nullable<int> _internetflag;
		/// <summary>
		/// 是否允许内网登录(网络营销)
		/// </summary>
		public Nullable<int> InternetFlag
		{
			set{ _internetflag=value;}
			get{return _internetflag;}
		}
		#endregion Model

	}
}
