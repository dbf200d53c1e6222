namespace ZENNOZO
{
    /// <summary>
    /// 会员卡新办卡明细及汇总: the cards the current shop issued in a date range, with what was paid in
    /// on issue (the 办卡 recharges), (DataSet1) and their totals per card type (DataSet2).
    /// </summary>
    public class frmRepCustOpenCardDetail : frmRepRange
    {
        public frmRepCustOpenCardDetail()
        {
            this.Text = "会员卡新办卡明细及汇总";
        }

        protected override void InitData()
        {
            string detail = "select c.CreateDate as '办卡日期',c.CustomerCard as '会员卡号',cd.CardName as '卡类型',cust.CustomerName as '会员姓名',c.DepositPaid as '押金',r.ReCharge as '开卡金额',c.Creater as '办卡人' from pt_customercard c left join pt_card cd on cd.CardID=c.CardID left join pt_customer cust on cust.CustomerCode=c.CustomerCode left join (select CustomerCard,sum(ReCharge) as ReCharge from pt_customerrecharge where ShopCodeNo=@ShopCodeNo and RechargeType='办卡' group by CustomerCard) r on r.CustomerCard=c.CustomerCard where c.ShopCodeNo=@ShopCodeNo and date(c.CreateDate) between @StartDate and @EndDate";
            string sum = "select 卡类型,count(*) as '办卡数',sum(押金) as '押金',sum(开卡金额) as '开卡金额' from (" + detail + ") t group by 卡类型";
            this.ShowReport(detail + " order by c.CreateDate,c.CustomerCard;" + sum);
        }
    }
}
