/*
 * Shows a daily settlement report for the current shop and the logged-in user. On load, the form
 * reads both values from PubConstant and runs one MySQL query for today's figures. The query takes
 * the shop's pt_systemshop row and left-joins five subtotals: order payment sums from pt_order,
 * plus four pt_customerrecharge sums split by RechargeType and TypeName. The result table feeds
 * the embedded RepFeeDay.rdlc report.
 */
namespace ZENNOZO
{
    using Microsoft.Reporting.WinForms;
    using ZENNOZO.DBUtility;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmRepFeeDay : Form
    {
        private IContainer components = null;
        private ReportViewer reportViewer1;
        private BindingSource pt_dayfeeBindingSource;
        private DSReport DSReport;
        private string user;
        /// <summary>
        /// The initial value is replaced in the Load handler before any query runs.
        /// </summary>
        private string _shopCodeNo = "A123";

        public frmRepFeeDay()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Both fields must be set before InitData, because it formats them into the SQL.
        /// </summary>
        private void frmRepFeeDay_Load(object sender, EventArgs e)
        {
            this._shopCodeNo = PubConstant.ShopCodeNo;
            this.user = PubConstant.UserAccount;
            this.InitData();
        }

        /// <summary>
        /// Doubles every backslash and single quote so the value fits inside a quoted SQL literal;
        /// for example, O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void InitData()
        {
            // The format matches the output of MySQL date(), so the filters compare whole calendar
            // days against today only.
            string str = DateTime.Now.ToString("yyyy-MM-dd");
            DataSet ds = new DataSet();
            // Placeholder {0} is the shop code, {1} the user and {2} the date. Only the
            // pt_systemshop row for the shop is returned. If the shop has no matching orders or
            // recharges that day, the left joins leave those sum columns null.
            string sQLString = string.Format("select xf.* ,a.开卡现金收入,b.开卡银行卡收入,c.存款现金收入 ,d.存款银行卡收入  from pt_systemshop left  join \r\n(\r\nsELECT\r\n now()  as '统计日期',\r\nsum(pt_order.CardPayMoney) as '消费会员卡收入',\r\nsum(pt_order.DirectPayMoney) as '消费现金收入',\r\nsum(pt_order.BankPayMoney) as '消费银行卡收入',\r\nshopcodeno as '商家名称',MakeOrderUser as '制单人'\r\nFROM\r\npt_order where  IsCombination=0 and IsBlankOut=0 and IsBlance=1  and shopcodeno='{0}'  and makeorderuser='{1}' and date(orderdate)='{2}' group by shopcodeno,MakeOrderUser\r\n) as  xf on  pt_systemshop.ShopCodeNo=xf.商家名称\r\nleft join \r\n(SELECT\r\n sum(pt_customerrecharge.ReCharge)     as '开卡现金收入'\r\n,pt_customerrecharge.shopcodeno\r\nFROM\r\npt_customerrecharge where  pt_customerrecharge.shopcodeno='{0}' and date(pt_customerrecharge.CreateDate)='{2}'  and pt_customerrecharge.RechargeType='办卡' and  pt_customerrecharge.TypeName='现金'  and  pt_customerrecharge.useraccount='{1}'\r\ngroup by  pt_customerrecharge.shopcodeno \r\n) as a on  pt_systemshop.ShopCodeNo=a.shopcodeno\r\nleft join \r\n ( \r\nSELECT\r\n sum(pt_customerrecharge.ReCharge)     as '开卡银行卡收入'\r\n,pt_customerrecharge.shopcodeno\r\nFROM\r\npt_customerrecharge where  pt_customerrecharge.shopcodeno='{0}' and date(pt_customerrecharge.CreateDate)='{2}'  and pt_customerrecharge.RechargeType='办卡' and  pt_customerrecharge.TypeName='银行卡'  and  pt_customerrecharge.useraccount='{1}'\r\ngroup by  pt_customerrecharge.shopcodeno )  as b on  pt_systemshop. shopcodeno=b.shopcodeno\r\n\r\nleft join \r\n ( \r\nSELECT\r\n sum(pt_customerrecharge.ReCharge)     as '存款现金收入'\r\n,pt_customerrecharge.shopcodeno\r\nFROM\r\npt_customerrecharge where  pt_customerrecharge.shopcodeno='{0}' and date(pt_customerrecharge.CreateDate)='{2}'  and pt_customerrecharge.RechargeType='充值' and  pt_customerrecharge.TypeName='现金'  and  pt_customerrecharge.useraccount='{1}'\r\ngroup by  pt_customerrecharge.shopcodeno )  as c on  pt_systemshop. shopcodeno=c.shopcodeno\r\nleft join \r\n ( \r\nSELECT\r\n sum(pt_customerrecharge.ReCharge)     as '存款银行卡收入'\r\n,pt_customerrecharge.shopcodeno\r\nFROM\r\npt_customerrecharge where  pt_customerrecharge.shopcodeno='{0}' and date(pt_customerrecharge.CreateDate)='{2}'  and pt_customerrecharge.RechargeType='充值' and  pt_customerrecharge.TypeName='银行卡'  and pt_customerrecharge.useraccount='{1}'\r\ngroup by  pt_customerrecharge.shopcodeno )  as d on  pt_systemshop. shopcodeno=d.shopcodeno  where pt_systemshop. shopcodeno='{0}'", EscapeSql(this._shopCodeNo), EscapeSql(this.user), str);
            // DbHelperMySQL holds the connection string as shared static state, so it is set
            // before every query.
            DbHelperMySQL.connectionString = PubConstant.ConnectionString;
            ds = DbHelperMySQL.Query(sQLString);
            // The name given here must match the dataset name inside RepFeeDay.rdlc.
            ReportDataSource dataSource = new ReportDataSource("DataSet1", ds.Tables[0]);
            this.reportViewer1.LocalReport.DataSources.Add(dataSource);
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

        /// <summary>
        /// The ReportViewer fills the form and renders the embedded RepFeeDay.rdlc resource. The
        /// Load handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRepFeeDay));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.DSReport = new ZENNOZO.DSReport();
            this.pt_dayfeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)this.DSReport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pt_dayfeeBindingSource).BeginInit();
            base.SuspendLayout();
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ZENNOZO.RepFeeDay.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(0x27f, 0x1bf);
            this.reportViewer1.TabIndex = 2;
            this.DSReport.DataSetName = "DSReport";
            this.DSReport.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.pt_dayfeeBindingSource.DataMember = "pt_dayfee";
            this.pt_dayfeeBindingSource.DataSource = this.DSReport;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x27f, 0x1bf);
            base.Controls.Add(this.reportViewer1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "frmRepFeeDay";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "收银员结账报表";
            base.Load += new EventHandler(this.frmRepFeeDay_Load);
            ((System.ComponentModel.ISupportInitialize)this.DSReport).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pt_dayfeeBindingSource).EndInit();
            base.ResumeLayout(false);
        }
    }
}
