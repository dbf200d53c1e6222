using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类Customer 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Customer
	{
		/// <summary>
		/// Every field starts null on a new instance.
		/// </summary>
		public Customer()
		{}
		#region Model
		private string _customercode;
		/// <summary>
		/// 会员
		/// </summary>
		public string CustomerCode
		{
			set{ _customercode=value;}
			get{return _customercode;}
		}
		private string _customername;
		/// <summary>
		/// 会员姓名
		/// </summary>
		public string CustomerName
		{
			set{ _customername=value;}
			get{return _customername;}
		}
		/// <summary>
		/// PinY is stored as given and is not derived from CustomerName. Changing the name leaves
		/// it unchanged until it is set separately.
		/// </summary>
		private string _piny;
		/// <summary>
		/// 拼音简写
		/// </summary>
		public string PinY
		{
			set{ _piny=value;}
			get{return _piny;}
		}
		/// <summary>
		/// Sex here is Nullable&lt;int&gt;, while Employee.Sex is a string.
		/// </summary>
		private Nullable<int> _sex;
		/// <summary>
		/// 性别
		/// </summary>
		public Nullable<int> Sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		private Nullable<DateTime> _birthday;
		/// <summary>
		/// 生日
		/// </summary>
		public Nullable<DateTime> Birthday
		{
			set{ _birthday=value;}
			get{return _birthday;}
		}
		/// <summary>
		/// ChinaCalendar is a nullable int flag, and null is distinct from any set value. Birthday
		/// itself is a plain DateTime with no calendar attached.
		/// </summary>
		private Nullable<int> _chinacalendar;
		/// <summary>
		/// 是否农历
		/// </summary>
		public Nullable<int> ChinaCalendar
		{
			set{ _chinacalendar=value;}
			get{return _chinacalendar;}
		}
		private string _idcard;
		/// <summary>
		/// 身份证
		/// </summary>
		public string IDCard
		{
			set{ _idcard=value;}
			get{return _idcard;}
		}
		private string _mobile;
		/// <summary>
		/// 手机
		/// </summary>
		public string Mobile
		{
			set{ _mobile=value;}
			get{return _mobile;}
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
		private string _postcode;
		/// <summary>
		/// 邮编
		/// </summary>
		public string PostCode
		{
			set{ _postcode=value;}
			get{return _postcode;}
		}
		private string _introducer;
		/// <summary>
		/// 介绍人
		/// </summary>
		public string Introducer
		{
			set{ _introducer=value;}
			get{return _introducer;}
		}
		private string _address;
		/// <summary>
		/// 地址
		/// </summary>
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		private string _comment;
		/// <summary>
		/// 备注
		/// </summary>
		public string Comment
		{
			set{ _comment=value;}
			get{return _comment;}
		}

        /// <summary>
        /// Photo holds a string, not image data.
        /// </summary>
        private string _photo;
        /// <summary>
        /// 站位图片
        /// </summary>
        public string Photo
        {
            set { _photo = value; }
            get { return _photo; }
        }
		private string _creater;
		/// <summary>
		/// 创建者
		/// </summary>
		public string Creater
		{
			set{ _creater=value;}
			get{return _creater;}
		}
		private string _editer;
		/// <summary>
		/// 编辑
		/// </summary>
		public string Editer
		{
			set{ _editer=value;}
			get{return _editer;}
		}
		private Nullable<DateTime> _createdate;
		/// <summary>
		/// 创建日期
		/// </summary>
		public Nullable<DateTime> CreateDate
		{
			set{ _createdate=value;}
			get{return _createdate;}
		}
		private Nullable<DateTime> _editdate;
		/// <summary>
		/// 编辑日期
		/// </summary>
		public Nullable<DateTime> EditDate
		{
			set{ _editdate=value;}
			get{return _editdate;}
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
