/*
 * Holds one row of a service-consumption listing that combines order, customer, item and operator
 * fields. Unlike the other model classes it is not marked [Serializable]. Its numeric members OID,
 * Times, Discount, Price and DisTotalPrice are non-nullable, so an unset value reads as 0 rather
 * than null.
 */
using System;

namespace ZENNOZO.Model
{
    /// <summary>
    /// 消费订单
    /// </summary>
    public class OrderService
    {
        private string customerCard;
        /// <summary>
        /// 会员卡
        /// </summary>
        public string CustomerCard
        {
            get { return customerCard; }
            set { customerCard = value; }
        }
        private string customerName;
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }
        private DateTime? makeOrderDT;
        /// <summary>
        /// 订单时间
        /// </summary>
        public DateTime? MakeOrderDT
        {
            get { return makeOrderDT; }
            set { makeOrderDT = value; }
        }
        /// <summary>
        /// OID is a plain int, so a new instance reports 0, which cannot be told apart from an
        /// assigned 0.
        /// </summary>
        private int oID;
        /// <summary>
        /// 订单ID
        /// </summary>
        public int OID
        {
            get { return oID; }
            set { oID = value; }
        }
        private string serviceItemName;
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ServiceItemName
        {
            get { return serviceItemName; }
            set { serviceItemName = value; }
        }
        private int times;
        /// <summary>
        /// 消费次数
        /// </summary>
        public int Times
        {
            get { return times; }
            set { times = value; }
        }
        /// <summary>
        /// Discount, Price and DisTotalPrice are stored independently. Nothing here computes
        /// DisTotalPrice from Price, Discount or Times.
        /// </summary>
        private decimal discount;
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount
        {
            get { return discount; }
            set { discount = value; }
        }
        private decimal price;
        /// <summary>
        /// 原价
        /// </summary>
        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }
        private decimal disTotalPrice;
        /// <summary>
        /// 价格
        /// </summary>
        public decimal DisTotalPrice
        {
            get { return disTotalPrice; }
            set { disTotalPrice = value; }
        }
        private string empName;
        /// <summary>
        /// 操作员
        /// </summary>
        public string EmpName
        {
            get { return empName; }
            set { empName = value; }
        }
        /// <summary>
        /// OrderItemID, IsBlance and State are strings here, while OrderServiceItem and Order
        /// declare matching members as int or int?, so copying values between those classes needs a
        /// conversion.
        /// </summary>
        private string orderItemID;
        /// <summary>
        /// 消费ID
        /// </summary>
        public string OrderItemID
        {
            get { return orderItemID; }
            set { orderItemID = value; }
        }
        private string isBlance;
        /// <summary>
        /// 是否结算
        /// </summary>
        public string IsBlance
        {
            get { return isBlance; }
            set { isBlance = value; }
        }
        private string state;
        /// <summary>
        /// 状态
        /// </summary>
        public string State
        {
            get { return state; }
            set { state = value; }
        }
        /// <summary>
        /// OIdentity has no summary. Like its counterpart on Order, it is a plain string with no
        /// checks.
        /// </summary>
        private string oIdentity;

        public string OIdentity
        {
            get { return oIdentity; }
            set { oIdentity = value; }
        }
    }
}
