/*
 * Describes a menu entry tied to a form: numeric keys, menu name and title, a parent menu through
 * FatherOID, form name and title, category, a leaf flag and the shop. Callers can assemble a menu
 * tree from the FatherOID links, but this class only stores them.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类SysMenuWithForm 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class SysMenuWithForm
	{
		public SysMenuWithForm()
		{}
		#region Model
		private int _menuid;
		public int MenuID
		{
			set{ _menuid=value;}
			get{return _menuid;}
		}
		private Nullable<int> _id;
		/// <summary>
		/// 菜单编号
		/// </summary>
		public Nullable<int> ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		private string _menuname;
		/// <summary>
		/// 菜单名称
		/// </summary>
		public string MenuName
		{
			set{ _menuname=value;}
			get{return _menuname;}
		}
		private string _menutitle;
		/// <summary>
		/// 菜单台头
		/// </summary>
		public string MenuTitle
		{
			set{ _menutitle=value;}
			get{return _menutitle;}
		}
		/// <summary>
		/// Nullable, so an entry can have no parent recorded.
		/// </summary>
		private Nullable<int> _fatheroid;
		/// <summary>
		/// 上一级菜单
		/// </summary>
		public Nullable<int> FatherOID
		{
			set{ _fatheroid=value;}
			get{return _fatheroid;}
		}
		private string _formname;
		/// <summary>
		/// 窗口名称
		/// </summary>
		public string FormName
		{
			set{ _formname=value;}
			get{return _formname;}
		}
		private string _formtitle;
		/// <summary>
		/// 窗口台头
		/// </summary>
		public string FormTitle
		{
			set{ _formtitle=value;}
			get{return _formtitle;}
		}
		private string _typename;
		/// <summary>
		/// 菜单分类
		/// </summary>
		public string TypeName
		{
			set{ _typename=value;}
			get{return _typename;}
		}
		/// <summary>
		/// Plain bool, so a new entry reads false until it is marked as a leaf.
		/// </summary>
		private bool _isleaf;
		/// <summary>
		/// 是否是叶子菜单
		/// </summary>
		public bool isLeaf
		{
			set{ _isleaf=value;}
			get{return _isleaf;}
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
