namespace ZENNOZO
{
    /// <summary>
    /// 服务销售报表明细及汇总: the service lines of the current shop's settled bills in a date range
    /// (DataSet1) and their totals per item (DataSet2).
    /// </summary>
    public class frmRepServiceItemDetail : frmRepRange
    {
        public frmRepServiceItemDetail()
        {
            this.Text = "服务销售报表明细及汇总";
        }

        protected override void InitData()
        {
            string detail = "select o.OrderDate as '消费日期',o.OIdentity as '单据号',i.ServiceItemName as '项目名称',i.Unit as '单位',i.Times as '数量',i.Price as '单价',i.TotalPrice as '金额',i.Discount as '折扣',i.DisTotalPrice as '折后金额',i.RakeOffEmp as '服务员工' from pt_orderserviceitem i join pt_order o on o.OID=i.OID where o.ShopCodeNo=@ShopCodeNo and o.IsBlance=1 and o.IsBlankOut=0 and i.ServiceType='service' and date(o.OrderDate) between @StartDate and @EndDate";
            string sum = "select 项目名称,sum(数量) as '数量',sum(金额) as '金额',sum(折后金额) as '折后金额' from (" + detail + ") t group by 项目名称";
            this.ShowReport(detail + " order by o.OrderDate,i.OrderItemID;" + sum);
        }
    }
}
