/*
 * Carries one consumption order as a serializable object whose properties are each a get/set pair
 * over a private field, with no validation and no computed members. Money amounts, dates and flags
 * are nullable, so an unset value reads as null. Only OID is a plain int. Several members hold
 * related data in parallel, such as two operator fields and both TwoCode and OIdentity, and this
 * class keeps none of them in step.
 */
using System;

namespace ZENNOZO.Model
{
    /// <summary>
    /// 消费订单
    /// </summary>
    [Serializable]
    public class Order
    {
        /// <summary>
        /// OID is the only non-nullable member, so a new Order has OID 0 until one is assigned.
        /// </summary>
        private int _oid;
        /// <summary>
        /// 订单ID
        /// </summary>
        public int OID
        {
            get { return _oid; }
            set { _oid = value; }
        }
        private string _customercode;
        /// <summary>
        /// 会员类型
        /// </summary>
        public string CustomerCode
        {
            get { return _customercode; }
            set { _customercode = value; }
        }
        private string _typename;
        /// <summary>
        /// 卡类别
        /// </summary>
        public string TypeName
        {
            get { return _typename; }
            set { _typename = value; }
        }
        private string _customercard;
        /// <summary>
        /// 卡号
        /// </summary>
        public string CustomerCard
        {
            get { return _customercard; }
            set { _customercard = value; }
        }
        private int? _itemid;
        /// <summary>
        /// 项目ID
        /// </summary>
        public int? ItemID
        {
            get { return _itemid; }
            set { _itemid = value; }
        }
        private DateTime? _orderdate;
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime? OrderDate
        {
            get { return _orderdate; }
            set { _orderdate = value; }
        }

        /// <summary>
        /// The three payment amounts (card, cash and bank card) are separate nullable decimals.
        /// Nothing here adds them up or compares the sum with Price, so a split such as 60 by card
        /// and 40 in cash against a Price of 100 has to be checked by the caller.
        /// </summary>
        private decimal? _cardPayMoney;
        /// <summary>
        /// 会员卡支付的金额
        /// </summary>
        public decimal? CardPayMoney
        {
            get { return _cardPayMoney; }
            set { _cardPayMoney = value; }
        }

        private decimal? _directPayMoney;
        /// <summary>
        /// 现金支付金额
        /// </summary>
        public decimal? DirectPayMoney
        {
            get { return _directPayMoney; }
            set { _directPayMoney = value; }
        }

        private decimal? _bankPayMoney;
        /// <summary>
        /// 银行卡支付金额
        /// </summary>
        public decimal? BankPayMoney
        {
            get { return _bankPayMoney; }
            set { _bankPayMoney = value; }
        }

        private string _twocode;
        /// <summary>
        /// 订单号
        /// </summary>
        public string TwoCode
        {
            get { return _twocode; }
            set { _twocode = value; }
        }
        /// <summary>
        /// TotalCost, RebateTotalCost, PrePrice and Price are four independent price stages. None
        /// is derived from another here, so changing TotalCost leaves the other three unchanged.
        /// </summary>
        private decimal? _totalcost;
        /// <summary>
        /// 定价
        /// </summary>
        public decimal? TotalCost
        {
            get { return _totalcost; }
            set { _totalcost = value; }
        }
        private decimal? _rebatetotalcost;
        /// <summary>
        /// 折扣后价
        /// </summary>
        public decimal? RebateTotalCost
        {
            get { return _rebatetotalcost; }
            set { _rebatetotalcost = value; }
        }
        private decimal? _preprice;
        /// <summary>
        /// 优惠价
        /// </summary>
        public decimal? PrePrice
        {
            get { return _preprice; }
            set { _preprice = value; }
        }
        private decimal? _price;
        /// <summary>
        /// 应付价
        /// </summary>
        public decimal? Price
        {
            get { return _price; }
            set { _price = value; }
        }
        private string _memo;
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        private string _balancetype;
        /// <summary>
        /// 结算方式
        /// </summary>
        public string BalanceType
        {
            get { return _balancetype; }
            set { _balancetype = value; }
        }
        /// <summary>
        /// NoBalancePrice is stored rather than computed from Price and the payment amounts, so it
        /// is only as current as its last assignment.
        /// </summary>
        private decimal? _nobalanceprice;
        /// <summary>
        /// 结算剩余金额
        /// </summary>
        public decimal? NoBalancePrice
        {
            get { return _nobalanceprice; }
            set { _nobalanceprice = value; }
        }
        /// <summary>
        /// MakeOrderMan and MakeOrderUser both hold the operator as a string and are not linked, so
        /// setting one leaves the other null.
        /// </summary>
        private string _makeorderman;
        /// <summary>
        /// 操作人员
        /// </summary>
        public string MakeOrderMan
        {
            get { return _makeorderman; }
            set { _makeorderman = value; }
        }
        /// <summary>
        /// OrderDate, MakeOrderDT and BalanceDT are separate nullable timestamps, so an order that
        /// has not been settled can leave BalanceDT null.
        /// </summary>
        private DateTime? _makeorderdt;
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime? MakeOrderDT
        {
            get { return _makeorderdt; }
            set { _makeorderdt = value; }
        }
        private string _balanceman;
        /// <summary>
        /// 结算人员
        /// </summary>
        public string BalanceMan
        {
            get { return _balanceman; }
            set { _balanceman = value; }
        }
        private DateTime? _balancedt;
        /// <summary>
        /// 结算时间
        /// </summary>
        public DateTime? BalanceDT
        {
            get { return _balancedt; }
            set { _balancedt = value; }
        }
        /// <summary>
        /// IsBlankOut and IsBlance are int? flags rather than bool, so they can hold null or any
        /// integer. The class does not restrict them to 0 and 1.
        /// </summary>
        private int? _isblankout;
        /// <summary>
        /// 是否作废
        /// </summary>
        public int? IsBlankOut
        {
            get { return _isblankout; }
            set { _isblankout = value; }
        }
        private int? _isblance;
        /// <summary>
        /// 是否前台结算
        /// </summary>
        public int? IsBlance
        {
            get { return _isblance; }
            set { _isblance = value; }
        }
        private string _shopcodeno;
        /// <summary>
        /// 门店编号
        /// </summary>
        public string ShopCodeNo
        {
            get { return _shopcodeno; }
            set { _shopcodeno = value; }
        }
        private int? _iscombination;
        /// <summary>
        /// 是否套餐
        /// </summary>
        public int? IsCombination
        {
            get { return _iscombination; }
            set { _iscombination = value; }
        }
        private string _handno;
        /// <summary>
        /// 手牌号
        /// </summary>
        public string HandNo
        {
            get { return _handno; }
            set { _handno = value; }
        }
        private string _addno;
        /// <summary>
        /// 记牌号
        /// </summary>
        public string AddNo
        {
            get { return _addno; }
            set { _addno = value; }
        }
        /// <summary>
        /// State is an int? with no fixed set of values in this class, so the meaning of each
        /// number is not defined here.
        /// </summary>
        private int? _state;
        /// <summary>
        /// 顾客状态
        /// </summary>
        public int? State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// OIdentity and TwoCode are string identifiers kept alongside the numeric OID. None of the
        /// three is generated or checked here.
        /// </summary>
        private string _oIdentity;
        /// <summary>
        /// 订单标识
        /// </summary>
        public string OIdentity
        {
            get { return _oIdentity; }
            set { _oIdentity = value; }
        }

        private string _makeOrderUser;
        /// <summary>
        /// 操作人
        /// </summary>
        public string MakeOrderUser
        {
            get { return _makeOrderUser; }
            set { _makeOrderUser = value; }
        }
    }
}
