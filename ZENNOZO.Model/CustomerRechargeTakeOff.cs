/*
 * Records one commission line that links a recharge, by RechargeID, to an employee, by EmpNo, for
 * one shop. It holds the commission amount, percentage, base and type. The class only stores these
 * values; callers decide how CardTakeOff, CardTakeOffPercent and CommissionBase combine.
 */
using System;
namespace ZENNOZO.Model
{
	/// <summary>
	/// 实体类CustomerRechargeTakeOff 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class CustomerRechargeTakeOff
	{
		public CustomerRechargeTakeOff()
		{}
		#region Model
		private int _oid;
		public int OID
		{
			set{ _oid=value;}
			get{return _oid;}
		}
		private Nullable<int> _rechargeid;
		/// <summary>
		/// 充值ID
		/// </summary>
		public Nullable<int> RechargeID
		{
			set{ _rechargeid=value;}
			get{return _rechargeid;}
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
		/// <summary>
		/// Held as a nullable whole number, so fractional commission amounts cannot be stored in
		/// this field.
		/// </summary>
		private Nullable<int> _cardtakeoff;
		/// <summary>
		/// 卡提成额度
		/// </summary>
		public Nullable<int> CardTakeOff
		{
			set{ _cardtakeoff=value;}
			get{return _cardtakeoff;}
		}
		private Nullable<int> _cardtakeoffpercent;
		/// <summary>
		/// 卡提成比例
		/// </summary>
		public Nullable<int> CardTakeOffPercent
		{
			set{ _cardtakeoffpercent=value;}
			get{return _cardtakeoffpercent;}
		}
		private Nullable<DateTime> _createdatetime;
		/// <summary>
		/// 创建日期
		/// </summary>
		public Nullable<DateTime> CreateDateTime
		{
			set{ _createdatetime=value;}
			get{return _createdatetime;}
		}
		private string _shopcodeno;
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		private Nullable<decimal> _commissionbase;
		public Nullable<decimal> CommissionBase
		{
			set{ _commissionbase=value;}
			get{return _commissionbase;}
        }
        
        /// <summary>
        /// Defaults to 1, so a new record carries type 1 unless a caller overwrites it, and null
        /// can also be assigned.
        /// </summary>
        private Nullable<int> _commissiontype = 1;
        public Nullable<int> CommissionType
        {
            set
            {
                _commissiontype = value;
            }
            get
            {
                return _commissiontype;
            }
        }
		#endregion Model

	}
}
