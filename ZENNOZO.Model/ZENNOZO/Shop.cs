using System;
namespace ZENNOZO
{
    /// <summary>
    /// Shop(实体类:属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class Shop
	{
        /// <summary>
        /// Shop is in namespace ZENNOZO, not ZENNOZO.Model like the other records, so code using it must
        /// import ZENNOZO.
        /// </summary>
        public Shop()
		{}
		#region Model
        private string _s_name;
        private string _s_addr;
        private string _s_linkman;
        private string _s_phone;
        private string _s_fax;
        private string _s_e_mail;
        /// <summary>
        /// S_Code holds the shop code, the same kind of value other records carry as ShopCodeNo.
        /// </summary>
        private string _s_code;
		/// <summary>
		/// 门店名称
		/// </summary>
		public string S_Name
		{
			set{ _s_name=value;}
			get{return _s_name;}
		}
		/// <summary>
		/// 地址
		/// </summary>
        public string S_Addr
		{
            set { _s_addr = value; }
            get { return _s_addr; }
		}
		/// <summary>
		///联系人
		/// </summary>
		public string S_LinkMan
		{
			set{ _s_linkman=value;}
			get{return _s_linkman;}
		}
		/// <summary>
		///电话
		/// </summary>
		public string S_Phone
		{
			set{ _s_phone=value;}
			get{return _s_phone;}
		}
		/// <summary>
		///传真
		/// </summary>
		public string S_Fax
		{
			set{ _s_fax=value;}
			get{return _s_fax;}
		}
		/// <summary>
		///E-mail
		/// </summary>
		public string S_E_Mail
		{
			set{ _s_e_mail=value;}
			get{return _s_e_mail;}
		}
		/// <summary>
		///门店代码
		/// </summary>
		public string S_Code
		{
			set{ _s_code=value;}
			get{return _s_code;}
		}
		#endregion Model

	}
}
