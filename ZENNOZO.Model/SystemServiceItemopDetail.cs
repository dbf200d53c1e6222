/*
 * Describes a detail entry of a service item: its ID and name, a nullable rate, a flag for the
 * consumable commission surcharge, the owning service item code and the shop.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类SystemServiceItemopDetail 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class SystemServiceItemopDetail
	{
		public SystemServiceItemopDetail()
		{}
		#region Model
		private int _siopdetailid;
		/// <summary>
		/// 详细ID
		/// </summary>
		public int SIOpDetailID
		{
			set{ _siopdetailid=value;}
			get{return _siopdetailid;}
		}
		private string _siopdetailname;
		/// <summary>
		/// 详细名称
		/// </summary>
		public string SIOpDetailName
		{
			set{ _siopdetailname=value;}
			get{return _siopdetailname;}
		}
		/// <summary>
		/// Nullable decimal; this class does not fix the rate's scale, so callers decide whether
		/// 0.05 or 5 means five percent.
		/// </summary>
		private Nullable<decimal> _siopdetailrate;
		/// <summary>
		/// 费率
		/// </summary>
		public Nullable<decimal> SIOpDetailRate
		{
			set{ _siopdetailrate=value;}
			get{return _siopdetailrate;}
		}
		/// <summary>
		/// Plain bool, so it reads false on a new instance.
		/// </summary>
		private bool _iscostprerate;
		/// <summary>
		/// 是否为耗材提成附加费用
		/// </summary>
		public bool IsCostPreRate
		{
			set{ _iscostprerate=value;}
			get{return _iscostprerate;}
		}
		private Nullable<int> _serviceitemcode;
		/// <summary>
		/// 所属服务项目编号
		/// </summary>
		public Nullable<int> ServiceItemCode
		{
			set{ _serviceitemcode=value;}
			get{return _serviceitemcode;}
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
