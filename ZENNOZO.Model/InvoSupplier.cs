using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// 供应商基本信息
	/// </summary>
	[Serializable]
	public class InvoSupplier
	{
		/// <summary>
		/// SupID is non-nullable and reads 0 until set. SupCode is a separate string identifier
		/// kept alongside it.
		/// </summary>
		private  int _supid;
		/// <summary>
		/// 供应商ID
		/// </summary>
		public  int SupID
		{
			get{return _supid;}
			set{_supid = value;}
		}
		private  string _supcode;
		/// <summary>
		/// 供应商编号
		/// </summary>
		public  string SupCode
		{
			get{return _supcode;}
			set{_supcode = value;}
		}
		private  string _name;
		/// <summary>
		/// 供货商名称
		/// </summary>
		public  string Name
		{
			get{return _name;}
			set{_name = value;}
		}
		private  string _address;
		/// <summary>
		/// 联系地址
		/// </summary>
		public  string Address
		{
			get{return _address;}
			set{_address = value;}
		}
		private  string _linkman;
		/// <summary>
		/// 联系人
		/// </summary>
		public  string LinkMan
		{
			get{return _linkman;}
			set{_linkman = value;}
		}
		/// <summary>
		/// Phone, account and postal code fields are strings, so leading zeros survive. A postal
		/// code such as 010020 keeps all six characters, where an int would become 10020.
		/// </summary>
		private  string _tel;
		/// <summary>
		/// 公司电话
		/// </summary>
		public  string Tel
		{
			get{return _tel;}
			set{_tel = value;}
		}
		private  string _manager;
		/// <summary>
		/// 经理
		/// </summary>
		public  string Manager
		{
			get{return _manager;}
			set{_manager = value;}
		}
		private  string _managertel;
		/// <summary>
		/// 手机
		/// </summary>
		public  string ManagerTel
		{
			get{return _managertel;}
			set{_managertel = value;}
		}
		private  string _account;
		/// <summary>
		/// 账号
		/// </summary>
		public  string Account
		{
			get{return _account;}
			set{_account = value;}
		}
		private  string _postcode;
		/// <summary>
		/// 邮编
		/// </summary>
		public  string PostCode
		{
			get{return _postcode;}
			set{_postcode = value;}
		}
		private  string _fax;
		/// <summary>
		/// 传真
		/// </summary>
		public  string Fax
		{
			get{return _fax;}
			set{_fax = value;}
		}
		private  string _comment;
		/// <summary>
		/// 备注
		/// </summary>
		public  string Comment
		{
			get{return _comment;}
			set{_comment = value;}
		}
		/// <summary>
		/// Suspend is an int flag, not a bool. Any integer is stored as given.
		/// </summary>
		private  int? _suspend;
		/// <summary>
		/// 是否暂时关闭停止使用
		/// </summary>
		public  int? Suspend
		{
			get{return _suspend;}
			set{_suspend = value;}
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
