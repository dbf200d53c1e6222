/*
 * Builds one query that merges bill payments and card recharges into one row per day and cashier.
 * It hands the query to ShowReport, which binds the shop and the date range.
 */
namespace ZENNOZO
{
    /// <summary>
    /// 营业收入对帐报表: frmRepFeeDay's figures (same bills and card income) for every day of a date
    /// range and every cashier of the current shop (DataSet1).
    /// </summary>
    public class frmRepFeeDayToDay : frmRepRange
    {
        public frmRepFeeDayToDay()
        {
            this.Text = "营业收入对帐报表";
        }

        protected override void InitData()
        {
            // The inner union all gives each source row zeros in the other source's columns, and
            // the outer sum adds them up per day and cashier. For example, a 办卡 recharge of 200
            // paid 现金 adds 200 to 开卡现金收入 and 0 to the other columns. A recharge with any other
            // type or payment name adds nothing, but it still produces a row for its day and
            // cashier.
            string sQLString = "select d as '统计日期',u as '制单人',sum(a) as '消费会员卡收入',sum(b) as '消费现金收入',sum(c) as '消费银行卡收入',sum(e) as '开卡现金收入',sum(f) as '开卡银行卡收入',sum(g) as '存款现金收入',sum(h) as '存款银行卡收入' from ("
                + "select date(OrderDate) as d,MakeOrderUser as u,CardPayMoney as a,DirectPayMoney as b,BankPayMoney as c,0 as e,0 as f,0 as g,0 as h from pt_order where IsCombination=0 and IsBlankOut=0 and IsBlance=1 and ShopCodeNo=@ShopCodeNo and date(OrderDate) between @StartDate and @EndDate"
                + " union all select date(CreateDate),UserAccount,0,0,0,if(RechargeType='办卡' and TypeName='现金',ReCharge,0),if(RechargeType='办卡' and TypeName='银行卡',ReCharge,0),if(RechargeType='充值' and TypeName='现金',ReCharge,0),if(RechargeType='充值' and TypeName='银行卡',ReCharge,0) from pt_customerrecharge where ShopCodeNo=@ShopCodeNo and date(CreateDate) between @StartDate and @EndDate"
                + ") t group by d,u order by d,u";
            this.ShowReport(sQLString);
        }
    }
}
