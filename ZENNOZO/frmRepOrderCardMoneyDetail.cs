namespace ZENNOZO
{
    /// <summary>
    /// 会员顾客销售明细及汇总: the current shop's settled member bills (those with a card) in a date
    /// range (DataSet1) and their totals per card (DataSet2).
    /// </summary>
    public class frmRepOrderCardMoneyDetail : frmRepRange
    {
        public frmRepOrderCardMoneyDetail()
        {
            this.Text = "会员顾客销售明细及汇总";
        }

        protected override void InitData()
        {
            string detail = "select o.OrderDate as '消费日期',o.OIdentity as '单据号',o.CustomerCard as '会员卡号',cust.CustomerName as '会员姓名',o.Price as '消费金额',o.CardPayMoney as '会员卡支付',o.DirectPayMoney as '现金支付',o.BankPayMoney as '银行卡支付' from pt_order o left join pt_customer cust on cust.CustomerCode=o.CustomerCode where o.ShopCodeNo=@ShopCodeNo and o.IsBlance=1 and o.IsBlankOut=0 and o.CustomerCard<>'' and date(o.OrderDate) between @StartDate and @EndDate";
            string sum = "select 会员卡号,会员姓名,count(*) as '消费次数',sum(消费金额) as '消费金额',sum(会员卡支付) as '会员卡支付',sum(现金支付) as '现金支付',sum(银行卡支付) as '银行卡支付' from (" + detail + ") t group by 会员卡号,会员姓名";
            this.ShowReport(detail + " order by o.OrderDate,o.OID;" + sum);
        }
    }
}
