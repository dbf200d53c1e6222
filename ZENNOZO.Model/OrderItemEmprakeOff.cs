/*
 * Records one commission line for an employee on an order item as a serializable set of plain
 * properties. TakeOffPercent and TakeOffFixed are stored as ints beside the resulting TakeOffMenoy
 * decimal. No code here calculates one from the others, so the caller must keep them consistent.
 */
using System;

namespace ZENNOZO.Model
{
    /// <summary>
    /// 提成方案
    /// </summary>
    [Serializable]
    public class OrderItemEmprakeOff
    {
        /// <summary>
        /// ID is non-nullable and starts at 0, while OrderItemID is an int?, so a line can exist
        /// with no order item attached.
        /// </summary>
        private int _id;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private int? _orderitemid;
        /// <summary>
        /// 订单项目ID
        /// </summary>
        public int? OrderItemID
        {
            get { return _orderitemid; }
            set { _orderitemid = value; }
        }
        private string _itemworkname;
        /// <summary>
        /// 提成项目
        /// </summary>
        public string ItemWorkName
        {
            get { return _itemworkname; }
            set { _itemworkname = value; }
        }
        /// <summary>
        /// IsCustAppoint is an int? flag, so null, 0 and any other integer are all accepted as set.
        /// </summary>
        private int? _iscustappoint;
        /// <summary>
        /// 是否指定
        /// </summary>
        public int? IsCustAppoint
        {
            get { return _iscustappoint; }
            set { _iscustappoint = value; }
        }
        /// <summary>
        /// EmpNo and EmpName both describe the operator and are stored independently, so changing
        /// one does not update the other.
        /// </summary>
        private string _empno;
        /// <summary>
        /// 操作师
        /// </summary>
        public string EmpNo
        {
            get { return _empno; }
            set { _empno = value; }
        }
        private string _empname;
        /// <summary>
        /// 操作师
        /// </summary>
        public string EmpName
        {
            get { return _empname; }
            set { _empname = value; }
        }
        private int? _takeoffpercent;
        /// <summary>
        /// 提成比例
        /// </summary>
        public int? TakeOffPercent
        {
            get { return _takeoffpercent; }
            set { _takeoffpercent = value; }
        }
        private int? _takeofffixed;
        /// <summary>
        /// 提成固定值
        /// </summary>
        public int? TakeOffFixed
        {
            get { return _takeofffixed; }
            set { _takeofffixed = value; }
        }
        /// <summary>
        /// TakeOffMenoy holds the stored result. Because TakeOffPercent is an int, a percentage
        /// such as 12.5 cannot be held there, only 12 or 13.
        /// </summary>
        private decimal? _takeoffmenoy;
        /// <summary>
        /// 提成值
        /// </summary>
        public decimal? TakeOffMenoy
        {
            get { return _takeoffmenoy; }
            set { _takeoffmenoy = value; }
        }
        private DateTime? _makedt;
        /// <summary>
        /// 生成时间
        /// </summary>
        public DateTime? MakeDT
        {
            get { return _makedt; }
            set { _makedt = value; }
        }
        private string _shopcodeno;
        /// <summary>
        /// 门店ID
        /// </summary>
        public string ShopCodeNo
        {
            get { return _shopcodeno; }
            set { _shopcodeno = value; }
        }
    }
}
