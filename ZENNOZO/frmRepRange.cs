/*
 * Shared base for the date-range reports: a subclass overrides InitData to build its SQL and call
 * ShowReport, and InitData runs on Load and on 查询. ShowReport binds the shop code and both picker
 * dates, runs the query, and gives the viewer one data source per result table in order.
 */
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
    /// The report windows' common form: a date range (查找条件) over the report viewer. Each report
    /// runs its query for the current shop and the range on Load and on 查询, and the viewer gets one
    /// data source per result table (DataSet1, DataSet2 …).
    /// </summary>
    public class frmRepRange : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private DateTimePicker dtpStartDate;
        private Label label2;
        private DateTimePicker dtpEndDate;
        private Button btnSearch;
        private ReportViewer reportViewer1;

        public frmRepRange()
        {
            // InitializeComponent sets Name to frmRepRange; the next line replaces it with the
            // subclass's name.
            this.InitializeComponent();
            // The rights check reads the window's Name: each report keeps its own class name.
            this.Name = this.GetType().Name;
        }

        private void frmRepRange_Load(object sender, EventArgs e)
        {
            // Runs the subclass's query with the pickers' initial dates as soon as the window
            // opens.
            this.InitData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.InitData();
        }

        /// <summary>
        /// The base does nothing, so a frmRepRange on its own shows an empty viewer.
        /// </summary>
        protected virtual void InitData()
        {
        }

        protected void ShowReport(string sQLString)
        {
            // Subclass SQL must use exactly these parameter names: @ShopCodeNo, @StartDate and
            // @EndDate.
            MySqlParameter[] parameters = {
                    new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar, 100),
                    new MySqlParameter("@StartDate", MySqlDbType.Date),
                    new MySqlParameter("@EndDate", MySqlDbType.Date)};
            parameters[0].Value = PubConstant.ShopCodeNo;
            // Only the date parts are passed, matching the date(...) comparisons in the
            // subclasses' queries; a start date after the end date gives empty tables.
            parameters[1].Value = this.dtpStartDate.Value.Date;
            parameters[2].Value = this.dtpEndDate.Value.Date;
            DataSet ds = DbHelperMySQL.Query(sQLString, parameters);
            // Clearing first keeps data sources from a previous query from lingering when the
            // table count changes.
            this.reportViewer1.LocalReport.DataSources.Clear();
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                // Names follow the result table order. For example, the query "detail;sum" gives
                // DataSet1 for the detail rows and DataSet2 for the totals.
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
            base.Name = "frmRepRange";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.frmRepRange_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
