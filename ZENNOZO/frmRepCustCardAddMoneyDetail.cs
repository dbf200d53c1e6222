namespace ZENNOZO
{
    /// <summary>
    /// 会员卡充值明细及汇总: the card top-ups (充值) of the current shop in a date range (DataSet1) and
    /// their totals per payment method (DataSet2).
    /// </summary>
    public class frmRepCustCardAddMoneyDetail : frmRepRange
    {
        public frmRepCustCardAddMoneyDetail()
        {
            this.Text = "会员卡充值明细及汇总";
        }

        protected override void InitData()
        {
            string detail = "select r.CreateDate as '充值日期',r.CustomerCard as '会员卡号',cd.CardName as '卡类型',cust.CustomerName as '会员姓名',r.TypeName as '结算方式',r.ActReCharge as '实收金额',r.ReCharge as '充值金额',r.Balance as '余额',r.UserAccount as '操作员' from pt_customerrecharge r left join pt_customercard c on c.CustomerCard=r.CustomerCard and c.ShopCodeNo=r.ShopCodeNo left join pt_card cd on cd.CardID=c.CardID left join pt_customer cust on cust.CustomerCode=r.CustomerCode where r.ShopCodeNo=@ShopCodeNo and r.RechargeType='充值' and date(r.CreateDate) between @StartDate and @EndDate";
            string sum = "select 结算方式,count(*) as '笔数',sum(实收金额) as '实收金额',sum(充值金额) as '充值金额' from (" + detail + ") t group by 结算方式";
            this.ShowReport(detail + " order by r.CreateDate,r.RechargeID;" + sum);
        }
    }
}
