namespace ZENNOZO
{
    using Microsoft.Reporting.WinForms;
    using MySql.Data.MySqlClient;
    using ZENNOZO.DBUtility;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 服务销售报表明细及汇总: the service lines of the current shop's settled bills in a date range
    /// (DataSet1) and their totals per item (DataSet2).
    /// </summary>
    public class frmRepServiceItemDetail : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private DateTimePicker dtpStartDate;
        private Label label2;
        private DateTimePicker dtpEndDate;
        private Button btnSearch;
        private ReportViewer reportViewer1;

        public frmRepServiceItemDetail()
        {
            this.InitializeComponent();
        }

        private void frmRepServiceItemDetail_Load(object sender, EventArgs e)
        {
            this.InitData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.InitData();
        }

        private void InitData()
        {
            string detail = "select o.OrderDate as '消费日期',o.OIdentity as '单据号',i.ServiceItemName as '项目名称',i.Unit as '单位',i.Times as '数量',i.Price as '单价',i.TotalPrice as '金额',i.Discount as '折扣',i.DisTotalPrice as '折后金额',i.RakeOffEmp as '服务员工' from pt_orderserviceitem i join pt_order o on o.OID=i.OID where o.ShopCodeNo=@ShopCodeNo and o.IsBlance=1 and o.IsBlankOut=0 and i.ServiceType='service' and date(o.OrderDate) between @StartDate and @EndDate";
            string sum = "select 项目名称,sum(数量) as '数量',sum(金额) as '金额',sum(折后金额) as '折后金额' from (" + detail + ") t group by 项目名称";
            this.ShowReport(detail + " order by o.OrderDate,i.OrderItemID;" + sum);
        }

        private void ShowReport(string sQLString)
        {
            MySqlParameter[] parameters = {
                    new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar, 100),
                    new MySqlParameter("@StartDate", MySqlDbType.Date),
                    new MySqlParameter("@EndDate", MySqlDbType.Date)};
            parameters[0].Value = PubConstant.ShopCodeNo;
            parameters[1].Value = this.dtpStartDate.Value.Date;
            parameters[2].Value = this.dtpEndDate.Value.Date;
            DataSet ds = DbHelperMySQL.Query(sQLString, parameters);
            this.reportViewer1.LocalReport.DataSources.Clear();
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet" + (i + 1), ds.Tables[i]));
            }
            this.reportViewer1.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.dtpStartDate = new DateTimePicker();
            this.label2 = new Label();
            this.dtpEndDate = new DateTimePicker();
            this.btnSearch = new Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpStartDate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpEndDate);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x27f, 48);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查找条件";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Text = "日期：";
            this.dtpStartDate.Location = new Point(59, 18);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new Size(110, 21);
            this.dtpStartDate.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(177, 22);
            this.label2.Name = "label2";
            this.label2.Text = "至";
            this.dtpEndDate.Location = new Point(200, 18);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new Size(110, 21);
            this.dtpEndDate.TabIndex = 2;
            this.btnSearch.Location = new Point(330, 17);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.Location = new Point(0, 48);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(0x27f, 0x1bf);
            this.reportViewer1.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x27f, 0x1ef);
            base.Controls.Add(this.reportViewer1);
            base.Controls.Add(this.groupBox1);
            base.Name = "frmRepServiceItemDetail";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "服务销售报表明细及汇总";
            base.Load += new EventHandler(this.frmRepServiceItemDetail_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
