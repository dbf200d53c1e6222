using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// 门店设置表
	/// </summary>
	[Serializable]
	public class SystemShop
	{
        /// <summary>
        /// Keeps a public parameterless constructor available even if other constructors are added.
        /// XmlSerializer and many data binders need one.
        /// </summary>
        public SystemShop()
        { }
       /// <summary>
       /// SerialNo is a plain string with no format check.
       /// </summary>
       private  string _serialNo;
       /// <summary>
       /// 流程(微服务用)
       /// </summary>
       public string SerialNo
       {
           get { return _serialNo; }
           set { _serialNo = value; }
       }
		/// <summary>
		/// City and Province are stored as names. They are not the numeric IDs that SystemCity
		/// uses, so linking the two means matching on names.
		/// </summary>
		private  string _city;
		/// <summary>
		///  城市
		/// </summary>
		public  string City
		{
			get{return _city;}
			set{_city = value;}
		}
		private  string _province;
		/// <summary>
		///  省份
		/// </summary>
		public  string Province
		{
			get{return _province;}
			set{_province = value;}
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
		private  string _shopname;
		/// <summary>
		///  门店名称
		/// </summary>
		public  string ShopName
		{
			get{return _shopname;}
			set{_shopname = value;}
		}
		private  string _addr;
		/// <summary>
		///  地址
		/// </summary>
		public  string Addr
		{
			get{return _addr;}
			set{_addr = value;}
		}
		private  string _linkman;
		/// <summary>
		///  联系人
		/// </summary>
		public  string LinkMan
		{
			get{return _linkman;}
			set{_linkman = value;}
		}
		private  string _phone;
		/// <summary>
		///  联系电话
		/// </summary>
		public  string Phone
		{
			get{return _phone;}
			set{_phone = value;}
		}
		private  string _fax;
		/// <summary>
		///  传真
		/// </summary>
		public  string Fax
		{
			get{return _fax;}
			set{_fax = value;}
		}
		private  string _e_mail;
		/// <summary>
		/// E_mail
		/// </summary>
		public  string E_Mail
		{
			get{return _e_mail;}
			set{_e_mail = value;}
		}
	}
}
