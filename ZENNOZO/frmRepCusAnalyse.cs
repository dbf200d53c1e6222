namespace ZENNOZO
{
    /// <summary>
    /// 营业客流量分析报表: the current shop's settled bills in a date range counted per day and
    /// customer type (DataSet1) and per customer type (DataSet2).
    /// </summary>
    public class frmRepCusAnalyse : frmRepRange
    {
        public frmRepCusAnalyse()
        {
            this.Text = "营业客流量分析报表";
        }

        protected override void InitData()
        {
            string detail = "select date(OrderDate) as '日期',TypeName as '客户种类',count(*) as '客流量' from pt_order where ShopCodeNo=@ShopCodeNo and IsBlance=1 and IsBlankOut=0 and date(OrderDate) between @StartDate and @EndDate group by date(OrderDate),TypeName";
            string sum = "select 客户种类,sum(客流量) as '客流量' from (" + detail + ") t group by 客户种类";
            this.ShowReport(detail + " order by date(OrderDate),TypeName;" + sum);
        }
    }
}
