/*
 * Shows a shop's order line items for a date range in a grid and totals them in a footer, with
 * optional filters for order number, add number, employee name and item type. btnSearch_Click
 * turns the filter boxes into an SQL condition fragment, passes it with the date range to
 * DbOperOrd.sdb, binds the returned list to dgvList, and then sums grid columns into the footer
 * labels. A name filter first looks up matching order item IDs and turns them into an IN list.
 * dgvList_CellFormatting then fills the customer and employee columns row by row with extra
 * lookups as cells are drawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using ZENNOZO.BLL;
using ZENNOZO.Model;
using ZENNOZO.DBUtility;
using System.Linq;

namespace ZENNOZO
{
    /// <summary>
    /// 员工服务销售汇总
    /// </summary>
    public class frTurnoverSelect : Form
    {
        private GroupBox groupBox1;
        private DateTimePicker dtpEndDate;
        private Label label6;
        private DateTimePicker dtpStartDate;
        private Label label5;
        private Button btnSearch;
        protected TextBox txtEmpName;
        private Label label4;
        protected TextBox txtAddNo;
        private Label label2;
        protected TextBox txtOIdentity;
        private Label label1;
        private DataGridView dgvList;
        private ComboBox cobType;
        private Label label3;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label lblDisCount;
        private Label label11;
        private Label lblorderCount;
        private Label lblSales;
        private Panel panel1;
        private Label lblTimeCount;
        private Label label14;
        private Label lblDisTotalPrice;
        private Label label10;
        private Panel panel2;
        private Panel panel3;
        private DataGridViewTextBoxColumn CustomerCard;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn OIdentity;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn Times;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn DisTotalPrice;
        private DataGridViewTextBoxColumn OrderItemID;
        private DataGridViewTextBoxColumn OID;

        /// <summary>
        /// Shop code copied from PubConstant when the form is constructed; every query below is
        /// scoped to it.
        /// </summary>
        public string ShopCodeNo = PubConstant.ShopCodeNo;

        private IContainer components = null;

        /// <summary>
        /// 员工服务销售汇总
        /// </summary>
        public frTurnoverSelect()
        {
            InitializeComponent();
            // With column generation off, only the designer columns appear, bound through their
            // DataPropertyName. Disabling the add-row keeps a blank row out of RowCount, which the
            // summing loop walks.
            dgvList.AutoGenerateColumns = false;
            dgvList.AllowUserToAddRows = false;
            // Matches the first branch in btnSearch_Click, so no item type filter applies by
            // default.
            cobType.Text = "全部";
        }

        /// <summary>
        /// Null becomes empty and each single quote is doubled, so O'Neil becomes O''Neil, letting
        /// the value sit inside a quoted SQL literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        #region[按钮点击事件]
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
           // Only the date part is kept; the queries append 00:00:00 and 23:59:59 so both end days
           // are covered in full.
           string  startDT = dtpStartDate.Value.ToString("yyyy-MM-dd");
           string  endDT = dtpEndDate.Value.ToString("yyyy-MM-dd");

           if (!string.IsNullOrEmpty(txtOIdentity.Text))
           {
               // The order number goes in unquoted, as the integer from Utils.ToInt32 rather than
               // the raw text.
               sb.Append(" and  pt_order.OIdentity=" + Utils.ToInt32(txtOIdentity.Text));
           }
           if (!string.IsNullOrEmpty(txtAddNo.Text))
           {
               sb.Append(" and pt_order.AddNo= '" + SqlText(txtAddNo.Text) + "'");
           }
            if (!string.IsNullOrEmpty(txtEmpName.Text))
            {
                string empName = SqlText(txtEmpName.Text);
                // Gets the shop's records whose EmpName contains the text and whose MakeDT is in
                // range. Their OrderItemIDs are joined, so IDs 5 and 9 give "5,9" and the clause
                // becomes in(5,9).
                List<OrderItemEmprakeOff> listOrEmprakeModels = DbOperOrd.sdb.GetModelListByShopCodeAndWhere(ShopCodeNo,
                    "EmpName like '%" + empName + "%' and    MakeDT >='" + startDT +
                    " 00:00:00' and   MakeDT <='" + endDT + " 23:59:59'   ");
                string strOrderItemID = "";
                if (listOrEmprakeModels != null && listOrEmprakeModels.Count > 0)
                {
                    for (int i = 0; i < listOrEmprakeModels.Count; i++)
                    {
                        strOrderItemID = strOrderItemID + listOrEmprakeModels[i].OrderItemID + ",";
                    }
                    strOrderItemID = strOrderItemID.TrimEnd(',');
                    sb.Append("  and  pt_orderserviceitem.OrderItemID in(" + strOrderItemID + ")");
                }
                else
                {
                    // Keeps the IN clause complete when no employee record matches, so the name
                    // filter is not dropped.
                    sb.Append("  and  pt_orderserviceitem.OrderItemID in( -1)");
                }

                // Commission total comes from a separate query. It compares MakeDT with strict >
                // and <, not >= and <=. It ignores the order number, add number and type filters.
                // TakeOffMenoy values are summed into lblDisCount.
                string strwh = string.Concat("off.ShopCodeNo='" + ShopCodeNo + "' and off.empName  like '%", empName, "%' and  off.MakeDT >  '", startDT, " 00:00:00' and   off.MakeDT < '", endDT, " 23:59:59' ");
                List<OrderItemEmprakeOff> listOrEmprakeOffModels = DbOperOrd.sdb.GetModelListByIsBlance(strwh);
                decimal decDisCount = 0;
                for (int i = 0; i < listOrEmprakeOffModels.Count; i++)
                {
                    decDisCount = decDisCount + Utils.ToDecimal(listOrEmprakeOffModels[i].TakeOffMenoy);
                }
                lblDisCount.Text = decDisCount.ToString();
            }
            else
            {
                // Without a name, the commission total covers every employee of the shop in the
                // date range.
                string strwh = string.Concat("off.ShopCodeNo='" + ShopCodeNo + "'  and  off.MakeDT >  '", startDT, " 00:00:00' and   off.MakeDT < '", endDT, " 23:59:59' ");
                List<OrderItemEmprakeOff> listOrEmprakeOffModels = DbOperOrd.sdb.GetModelListByIsBlance(strwh);
                decimal decDisCount = 0;
                for (int i = 0; i < listOrEmprakeOffModels.Count; i++)
                {
                    decDisCount = decDisCount + Utils.ToDecimal(listOrEmprakeOffModels[i].TakeOffMenoy);
                }
                lblDisCount.Text = decDisCount.ToString();
            }
            // Any other text typed into the combo box matches no branch and adds no type filter,
            // the same as 全部.
            if (!string.IsNullOrEmpty(cobType.Text))
            {
                if (cobType.Text == "全部")
                {

                }
                else if (cobType.Text == "服务项目")
                {
                    sb.Append(" and pt_orderserviceitem.ServiceType ='service'");
                }
                else if (cobType.Text == "销售产品")
                {
                    sb.Append(" and  pt_orderserviceitem.ServiceType ='SoleProduct'");
                }
            }
            // Each appended fragment begins with "and", so it chains directly onto the date
            // condition.
            dgvList.DataSource = DbOperOrd.sdb.GetOrderServiceListByEmpNameAndWhere(ShopCodeNo,
                " OrderDate >='" + startDT +
                " 00:00:00' and   OrderDate <='" + endDT + " 23:59:59'   " + sb.ToString());

            decimal decCount = 0;
            decimal decDisTotalPriceCount = 0;
            decimal decPriceCount = 0;
            decimal decTimesCount = 0;
            List<string> lsOdentify = new List<string>();
            // Sums the bound rows and collects distinct OID values for the order count. Three rows
            // with OIDs 7, 7 and 8 give an order count of 2.
            for (int i = 0; i < dgvList.RowCount; i++)
            {
                decCount = decCount + Utils.ToDecimal(dgvList.Rows[i].Cells["Discount"].Value.ToString());
                decDisTotalPriceCount = decDisTotalPriceCount + Utils.ToDecimal(dgvList.Rows[i].Cells["DisTotalPrice"].Value.ToString());
                decPriceCount = decPriceCount + Utils.ToDecimal(dgvList.Rows[i].Cells["Price"].Value.ToString());
                decTimesCount = decTimesCount + Utils.ToDecimal(dgvList.Rows[i].Cells["Times"].Value.ToString());
                if (!lsOdentify.Contains(dgvList.Rows[i].Cells["OID"].Value.ToString()))
                {
                    lsOdentify.Add(dgvList.Rows[i].Cells["OID"].Value.ToString());
                }
            }
            lblDisTotalPrice.Text = decDisTotalPriceCount.ToString();
            lblSales.Text = decPriceCount.ToString();
            lblTimeCount.Text = decTimesCount.ToString();
            lblorderCount.Text = lsOdentify.Count.ToString();
        }

        #endregion

        /// <summary>
        /// Runs whenever a cell is formatted, so each visible row can trigger database lookups.
        /// Columns are picked by trimmed HeaderText, which must match the designer text.
        /// </summary>
        private void dgvList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string strCol = dgvList.Columns[e.ColumnIndex].HeaderText;
            if (strCol.Trim(' ') == "顾客姓名")
            {
                if (e.Value + "" == "")
                {
                    // The customer name is looked up by the hidden OID column only when the bound
                    // CustomerName is empty.
                    e.Value = DbOperOrd.sdb.GetOrderCustomerByOID(dgvList.Rows[e.RowIndex].Cells["OID"].Value + "").CustomerName;
                }
            }
            if (strCol.Trim(' ') == "服务员工")
            {
                // The 服务员工 column is bound to OrderItemID. The raw ID is read from the row, and
                // the displayed value is replaced with the comma-joined employee names, skipping
                // empty names. If the lookup returns null, the ID itself stays visible.
                string IjAllName = dgvList.Rows[e.RowIndex].Cells["OrderItemID"].Value + "";
                if (!string.IsNullOrEmpty(IjAllName))
                {
                    string strName = "";
                    var lsModels = DbOperOrd.sdb.GetModelByOrderItemID(Utils.ToInt32(IjAllName));
                    if (lsModels != null)
                    {
                        for (int i = 0; i < lsModels.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(lsModels[i].EmpName))
                            {
                                strName = strName + lsModels[i].EmpName + ",";
                            }
                        }
                        e.Value = strName.TrimEnd(',');
                    }
                }
            }

        }

        /// <summary>
        /// Releases the components container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// groupBox1 docks at the top, and panel2 fills the rest with the grid in panel3 and the
        /// totals footer in panel1 at the bottom. The column Name values are used by Cells["..."]
        /// lookups, and two HeaderText values are matched in dgvList_CellFormatting, so renaming
        /// any of them breaks those handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.cobType = new ComboBox();
            this.label3 = new Label();
            this.dtpEndDate = new DateTimePicker();
            this.label6 = new Label();
            this.dtpStartDate = new DateTimePicker();
            this.label5 = new Label();
            this.btnSearch = new Button();
            this.txtEmpName = new TextBox();
            this.label4 = new Label();
            this.txtAddNo = new TextBox();
            this.label2 = new Label();
            this.txtOIdentity = new TextBox();
            this.label1 = new Label();
            this.dgvList = new DataGridView();
            this.CustomerCard = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.OIdentity = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Price = new DataGridViewTextBoxColumn();
            this.Times = new DataGridViewTextBoxColumn();
            this.Discount = new DataGridViewTextBoxColumn();
            this.DisTotalPrice = new DataGridViewTextBoxColumn();
            this.OrderItemID = new DataGridViewTextBoxColumn();
            this.OID = new DataGridViewTextBoxColumn();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.lblDisCount = new Label();
            this.label11 = new Label();
            this.lblorderCount = new Label();
            this.lblSales = new Label();
            this.panel1 = new Panel();
            this.lblDisTotalPrice = new Label();
            this.label10 = new Label();
            this.lblTimeCount = new Label();
            this.label14 = new Label();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cobType);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpEndDate);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.dtpStartDate);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.txtEmpName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtAddNo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtOIdentity);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1008, 48);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查找条件";
            // 
            // cobType
            // 
            this.cobType.FormattingEnabled = true;
            this.cobType.Items.AddRange(new object[] {
            "全部",
            "服务项目",
            "销售产品"});
            this.cobType.Location = new Point(515, 19);
            this.cobType.Name = "cobType";
            this.cobType.Size = new Size(88, 20);
            this.cobType.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(481, 23);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "类别：";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Location = new Point(772, 18);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new Size(103, 21);
            this.dtpEndDate.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(751, 23);
            this.label6.Name = "label6";
            this.label6.Size = new Size(17, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "至";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Location = new Point(645, 18);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new Size(102, 21);
            this.dtpStartDate.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(609, 23);
            this.label5.Name = "label5";
            this.label5.Size = new Size(41, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "日期：";
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = FlatStyle.Popup;
            this.btnSearch.Location = new Point(894, 16);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // txtEmpName
            // 
            this.txtEmpName.BorderStyle = BorderStyle.FixedSingle;
            this.txtEmpName.Location = new Point(375, 17);
            this.txtEmpName.MaxLength = 30;
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Size = new Size(100, 21);
            this.txtEmpName.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(314, 23);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "员工姓名：";
            // 
            // txtAddNo
            // 
            this.txtAddNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtAddNo.Location = new Point(208, 18);
            this.txtAddNo.MaxLength = 20;
            this.txtAddNo.Name = "txtAddNo";
            this.txtAddNo.Size = new Size(100, 21);
            this.txtAddNo.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(158, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "附加号：";
            // 
            // txtOIdentity
            // 
            this.txtOIdentity.BorderStyle = BorderStyle.FixedSingle;
            this.txtOIdentity.Location = new Point(52, 19);
            this.txtOIdentity.MaxLength = 20;
            this.txtOIdentity.Name = "txtOIdentity";
            this.txtOIdentity.Size = new Size(100, 21);
            this.txtOIdentity.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "单据号：";
            // 
            // dgvList
            // 
            alternatingStyle.BackColor = Color.FromArgb(255, 224, 192);
            this.dgvList.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgvList.BackgroundColor = Color.White;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] {
            this.CustomerCard,
            this.Column2,
            this.Column3,
            this.OIdentity,
            this.Column5,
            this.Price,
            this.Times,
            this.Discount,
            this.DisTotalPrice,
            this.OrderItemID,
            this.OID});
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.Location = new Point(0, 0);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.Size = new Size(1008, 583);
            this.dgvList.TabIndex = 23;
            this.dgvList.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvList_CellFormatting);
            // 
            // CustomerCard
            // 
            this.CustomerCard.DataPropertyName = "CustomerCard";
            this.CustomerCard.HeaderText = "会员卡号";
            this.CustomerCard.Name = "CustomerCard";
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CustomerName";
            this.Column2.HeaderText = "顾客姓名";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "MakeOrderDT";
            this.Column3.HeaderText = "消费日期";
            this.Column3.Name = "Column3";
            // 
            // OIdentity
            // 
            this.OIdentity.DataPropertyName = "OIdentity";
            this.OIdentity.HeaderText = "单据号";
            this.OIdentity.Name = "OIdentity";
            this.OIdentity.Width = 65;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "ServiceItemName";
            this.Column5.HeaderText = "项目名称";
            this.Column5.Name = "Column5";
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "售价";
            this.Price.Name = "Price";
            // 
            // Times
            // 
            this.Times.DataPropertyName = "Times";
            this.Times.HeaderText = "数量";
            this.Times.Name = "Times";
            this.Times.Width = 50;
            // 
            // Discount
            // 
            this.Discount.DataPropertyName = "Discount";
            this.Discount.HeaderText = "折扣";
            this.Discount.Name = "Discount";
            // 
            // DisTotalPrice
            // 
            this.DisTotalPrice.DataPropertyName = "DisTotalPrice";
            this.DisTotalPrice.HeaderText = "折后金额";
            this.DisTotalPrice.Name = "DisTotalPrice";
            // 
            // OrderItemID
            // 
            this.OrderItemID.DataPropertyName = "OrderItemID";
            this.OrderItemID.HeaderText = "服务员工";
            this.OrderItemID.Name = "OrderItemID";
            // 
            // OID
            // 
            this.OID.DataPropertyName = "OID";
            this.OID.HeaderText = "订单服务Id";
            this.OID.Name = "OID";
            this.OID.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(7, 8);
            this.label7.Name = "label7";
            this.label7.Size = new Size(41, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "总计：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(53, 8);
            this.label8.Name = "label8";
            this.label8.Size = new Size(53, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "销售额：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(386, 8);
            this.label9.Name = "label9";
            this.label9.Size = new Size(41, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "提成：";
            // 
            // lblDisCount
            // 
            this.lblDisCount.AutoSize = true;
            this.lblDisCount.Location = new Point(424, 9);
            this.lblDisCount.Name = "lblDisCount";
            this.lblDisCount.Size = new Size(0, 12);
            this.lblDisCount.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(549, 8);
            this.label11.Name = "label11";
            this.label11.Size = new Size(65, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "订单数量：";
            // 
            // lblorderCount
            // 
            this.lblorderCount.AutoSize = true;
            this.lblorderCount.Location = new Point(608, 8);
            this.lblorderCount.Name = "lblorderCount";
            this.lblorderCount.Size = new Size(0, 12);
            this.lblorderCount.TabIndex = 5;
            // 
            // lblSales
            // 
            this.lblSales.AutoSize = true;
            this.lblSales.Location = new Point(99, 9);
            this.lblSales.Name = "lblSales";
            this.lblSales.Size = new Size(0, 12);
            this.lblSales.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblDisTotalPrice);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.lblTimeCount);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.lblSales);
            this.panel1.Controls.Add(this.lblorderCount);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.lblDisCount);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 583);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1008, 31);
            this.panel1.TabIndex = 24;
            // 
            // lblDisTotalPrice
            // 
            this.lblDisTotalPrice.AutoSize = true;
            this.lblDisTotalPrice.Location = new Point(273, 9);
            this.lblDisTotalPrice.Name = "lblDisTotalPrice";
            this.lblDisTotalPrice.Size = new Size(0, 12);
            this.lblDisTotalPrice.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(225, 8);
            this.label10.Name = "label10";
            this.label10.Size = new Size(53, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "折后额：";
            // 
            // lblTimeCount
            // 
            this.lblTimeCount.AutoSize = true;
            this.lblTimeCount.Location = new Point(750, 10);
            this.lblTimeCount.Name = "lblTimeCount";
            this.lblTimeCount.Size = new Size(0, 12);
            this.lblTimeCount.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(715, 9);
            this.label14.Name = "label14";
            this.label14.Size = new Size(41, 12);
            this.label14.TabIndex = 7;
            this.label14.Text = "数量：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1008, 614);
            this.panel2.TabIndex = 25;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvList);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1008, 583);
            this.panel3.TabIndex = 25;
            // 
            // frTurnoverSelect
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 662);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox1);
            this.Name = "frTurnoverSelect";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "员工服务销售汇总";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dgvList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
