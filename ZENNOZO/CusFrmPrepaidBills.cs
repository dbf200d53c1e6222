/*
 * Looks up one member card in the current shop and shows its card details in the upper grid and
 * its recharge bills in the lower grid. The card number arrives in one of two ways: through the
 * two-argument constructor, whose value the Load handler copies into the search box, or by typing
 * it and pressing the search button. Both routes end in FindCardData. FindCardData reads the box,
 * builds two filter strings that pair the card number with the shop code, and binds the first
 * table of each result to its grid. The CellFormatting handler rewrites the Sex column at display
 * time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.Model;
using ZENNOZO.BLL;

namespace ZENNOZO
{
    public class CusFrmPrepaidBills : Form
    {
        IDataBaseCus iDB;  //定义数据库连接变量
        CusFrmCustomerWithdraw cusFrmCustomerWithdraw;
        public string customerCard;
        /// <summary>
        /// Read once per form instance and added to both filters, so both grids only ask for rows
        /// with this shop code.
        /// </summary>
        private string _shopCodeNo = DBUtility.PubConstant.ShopCodeNo;

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Label label1;
        private Button btnSearch;
        private TextBox txtKey;
        private Label label2;
        private Label label3;
        private DataGridView dgvCustomerCard;
        private DataGridView dgvBill;
        private DataGridViewTextBoxColumn CustomerCard;
        private DataGridViewTextBoxColumn CustomerName;
        private DataGridViewTextBoxColumn CardName;
        private DataGridViewTextBoxColumn Sex;
        private DataGridViewTextBoxColumn Mobile;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn RechargeID;
        private DataGridViewTextBoxColumn CustomerCard1;
        private DataGridViewTextBoxColumn CardName1;
        private DataGridViewTextBoxColumn CustomerName1;
        private DataGridViewTextBoxColumn ActReCharge1;
        private DataGridViewTextBoxColumn ReCharge1;
        private DataGridViewTextBoxColumn PrepaidNumber;
        private DataGridViewTextBoxColumn Balance;
        private DataGridViewTextBoxColumn RemainTimes;
        private DataGridViewTextBoxColumn Creator;
        private DataGridViewTextBoxColumn CreateDate;
        private DataGridViewTextBoxColumn TypeName1;

        public CusFrmPrepaidBills()
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            txtKey.Text = customerCard;
        }

        public CusFrmPrepaidBills(CusFrmCustomerWithdraw cusFrmCustomerWithdraw, string CustomerCard)
        {
            //初始化窗体属性
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmCustomerWithdraw = cusFrmCustomerWithdraw;
            // Only stored here; the grids are filled later, when Load sees a non-empty card.
            customerCard = CustomerCard;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FindCardData();
        }

        private void FindCardData()
        {
            customerCard = txtKey.Text;
            // An empty box leaves both grids showing whatever they showed before.
            if (customerCard == "")
            {
                return;
            }
            // Single quotes are doubled so the number stays inside the quoted literal, e.g. A'1
            // becomes A''1.
            string cardKey = customerCard.Replace("'", "''");
            //增加门店过滤
            dgvCustomerCard.AutoGenerateColumns = false;
            // With auto-generation off, only the designer columns appear, each bound by its
            // DataPropertyName to a result column.
            dgvCustomerCard.DataSource = iDB.GetCustomerCard("c.CustomerCard='" + cardKey
                + "' and c.ShopCodeNo='" + _shopCodeNo + "'").Tables[0];
            dgvCustomerCard.Refresh();
            //添加会员存款账单数据
            dgvBill.AutoGenerateColumns = false;
            dgvBill.DataSource = iDB.GetCustomerRecharge("cc.CustomerCard='" + cardKey + "' and cc.ShopCodeNo='"
                + _shopCodeNo + "'").Tables[0];
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvCustomerCard_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Matched by header text, so changing the 性别 header in InitializeComponent stops this
            // mapping.
            if (dgvCustomerCard.Columns[e.ColumnIndex].HeaderText == "性别")
            {
                // pt_customer.Sex 0 shows 女. Any other value shows 男.
                if (Equals(e.Value.ToString(), "0"))
                {
                    e.Value = "女";
                }
                else
                {
                    e.Value = "男";
                }
            }
        }
        private void CusFrmPrepaidBills_Load(object sender, EventArgs e)
        {
            // customerCard is null after the parameterless constructor, which also passes this
            // test.
            if (customerCard != "")
            {
                txtKey.Text = customerCard;
                FindCardData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle cardHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cardCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle billHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle billCellStyle = new DataGridViewCellStyle();
            panel1 = new Panel();
            btnSearch = new Button();
            txtKey = new TextBox();
            label1 = new Label();
            panel2 = new Panel();
            dgvCustomerCard = new DataGridView();
            CustomerCard = new DataGridViewTextBoxColumn();
            CustomerName = new DataGridViewTextBoxColumn();
            CardName = new DataGridViewTextBoxColumn();
            Sex = new DataGridViewTextBoxColumn();
            Mobile = new DataGridViewTextBoxColumn();
            Discount = new DataGridViewTextBoxColumn();
            label2 = new Label();
            panel3 = new Panel();
            dgvBill = new DataGridView();
            RechargeID = new DataGridViewTextBoxColumn();
            CustomerCard1 = new DataGridViewTextBoxColumn();
            CardName1 = new DataGridViewTextBoxColumn();
            CustomerName1 = new DataGridViewTextBoxColumn();
            ActReCharge1 = new DataGridViewTextBoxColumn();
            ReCharge1 = new DataGridViewTextBoxColumn();
            PrepaidNumber = new DataGridViewTextBoxColumn();
            Balance = new DataGridViewTextBoxColumn();
            RemainTimes = new DataGridViewTextBoxColumn();
            Creator = new DataGridViewTextBoxColumn();
            CreateDate = new DataGridViewTextBoxColumn();
            TypeName1 = new DataGridViewTextBoxColumn();
            label3 = new Label();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvCustomerCard).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvBill).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(btnSearch);
            panel1.Controls.Add(txtKey);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(716, 53);
            panel1.TabIndex = 0;
            // 
            // btnSearch
            // 
            btnSearch.Location = new Point(259, 11);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(75, 23);
            btnSearch.TabIndex = 2;
            btnSearch.Text = "查询";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // txtKey
            // 
            txtKey.Location = new Point(82, 12);
            txtKey.MaxLength = 20;
            txtKey.Name = "txtKey";
            txtKey.Size = new Size(161, 21);
            txtKey.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(23, 16);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 0;
            label1.Text = "会员卡：";
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.Fixed3D;
            panel2.Controls.Add(dgvCustomerCard);
            panel2.Controls.Add(label2);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 53);
            panel2.Name = "panel2";
            panel2.Size = new Size(716, 98);
            panel2.TabIndex = 0;
            // 
            // dgvCustomerCard
            // 
            dgvCustomerCard.AllowUserToAddRows = false;
            dgvCustomerCard.AllowUserToDeleteRows = false;
            dgvCustomerCard.BackgroundColor = SystemColors.Control;
            cardHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cardHeaderStyle.BackColor = SystemColors.Control;
            cardHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cardHeaderStyle.ForeColor = SystemColors.WindowText;
            cardHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            cardHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            cardHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgvCustomerCard.ColumnHeadersDefaultCellStyle = cardHeaderStyle;
            dgvCustomerCard.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCustomerCard.Columns.AddRange(new DataGridViewColumn[] {
                CustomerCard,
                CustomerName,
                CardName,
                Sex,
                Mobile,
                Discount});
            cardCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cardCellStyle.BackColor = SystemColors.Window;
            cardCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cardCellStyle.ForeColor = SystemColors.ControlText;
            cardCellStyle.SelectionBackColor = Color.FromArgb(214, 240, 255);
            cardCellStyle.SelectionForeColor = SystemColors.ControlText;
            cardCellStyle.WrapMode = DataGridViewTriState.False;
            dgvCustomerCard.DefaultCellStyle = cardCellStyle;
            dgvCustomerCard.Location = new Point(-2, 19);
            dgvCustomerCard.Name = "dgvCustomerCard";
            dgvCustomerCard.ReadOnly = true;
            dgvCustomerCard.RowHeadersVisible = false;
            dgvCustomerCard.RowTemplate.Height = 23;
            dgvCustomerCard.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCustomerCard.Size = new Size(704, 72);
            dgvCustomerCard.TabIndex = 1;
            dgvCustomerCard.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvCustomerCard_CellFormatting);
            // 
            // CustomerCard
            // 
            CustomerCard.DataPropertyName = "CustomerCard";
            CustomerCard.HeaderText = "卡号";
            CustomerCard.Name = "CustomerCard";
            CustomerCard.ReadOnly = true;
            // 
            // CustomerName
            // 
            CustomerName.DataPropertyName = "CustomerName";
            CustomerName.HeaderText = "姓名";
            CustomerName.Name = "CustomerName";
            CustomerName.ReadOnly = true;
            // 
            // CardName
            // 
            CardName.DataPropertyName = "CardName";
            CardName.HeaderText = "卡类型";
            CardName.Name = "CardName";
            CardName.ReadOnly = true;
            // 
            // Sex
            // 
            Sex.DataPropertyName = "Sex";
            Sex.HeaderText = "性别";
            Sex.Name = "Sex";
            Sex.ReadOnly = true;
            // 
            // Mobile
            // 
            Mobile.DataPropertyName = "Mobile";
            Mobile.HeaderText = "移动电话";
            Mobile.Name = "Mobile";
            Mobile.ReadOnly = true;
            // 
            // Discount
            // 
            Discount.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Discount.DataPropertyName = "Discount";
            Discount.HeaderText = "折扣";
            Discount.Name = "Discount";
            Discount.ReadOnly = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(4, 4);
            label2.Name = "label2";
            label2.Size = new Size(65, 12);
            label2.TabIndex = 0;
            label2.Text = "会员卡信息";
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.Fixed3D;
            panel3.Controls.Add(dgvBill);
            panel3.Controls.Add(label3);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 151);
            panel3.Name = "panel3";
            panel3.Size = new Size(716, 363);
            panel3.TabIndex = 0;
            // 
            // dgvBill
            // 
            dgvBill.AllowUserToAddRows = false;
            dgvBill.AllowUserToDeleteRows = false;
            dgvBill.BackgroundColor = SystemColors.Control;
            billHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            billHeaderStyle.BackColor = SystemColors.Control;
            billHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            billHeaderStyle.ForeColor = SystemColors.WindowText;
            billHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            billHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            billHeaderStyle.WrapMode = DataGridViewTriState.True;
            dgvBill.ColumnHeadersDefaultCellStyle = billHeaderStyle;
            dgvBill.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBill.Columns.AddRange(new DataGridViewColumn[] {
                RechargeID,
                CustomerCard1,
                CardName1,
                CustomerName1,
                ActReCharge1,
                ReCharge1,
                PrepaidNumber,
                Balance,
                RemainTimes,
                Creator,
                CreateDate,
                TypeName1});
            billCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            billCellStyle.BackColor = SystemColors.Window;
            billCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            billCellStyle.ForeColor = SystemColors.ControlText;
            billCellStyle.SelectionBackColor = Color.FromArgb(214, 240, 255);
            billCellStyle.SelectionForeColor = SystemColors.ControlText;
            billCellStyle.WrapMode = DataGridViewTriState.False;
            dgvBill.DefaultCellStyle = billCellStyle;
            dgvBill.Location = new Point(-2, 16);
            dgvBill.Name = "dgvBill";
            dgvBill.ReadOnly = true;
            dgvBill.RowHeadersVisible = false;
            dgvBill.RowTemplate.Height = 23;
            dgvBill.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBill.Size = new Size(704, 345);
            dgvBill.TabIndex = 1;
            // 
            // RechargeID
            // 
            RechargeID.DataPropertyName = "RechargeID";
            RechargeID.HeaderText = "单据号";
            RechargeID.Name = "RechargeID";
            RechargeID.ReadOnly = true;
            // 
            // CustomerCard1
            // 
            CustomerCard1.DataPropertyName = "CustomerCard";
            CustomerCard1.HeaderText = "卡号";
            CustomerCard1.Name = "CustomerCard1";
            CustomerCard1.ReadOnly = true;
            // 
            // CardName1
            // 
            CardName1.DataPropertyName = "CardName";
            CardName1.HeaderText = "卡类型";
            CardName1.Name = "CardName1";
            CardName1.ReadOnly = true;
            // 
            // CustomerName1
            // 
            CustomerName1.DataPropertyName = "CustomerName";
            CustomerName1.HeaderText = "姓名";
            CustomerName1.Name = "CustomerName1";
            CustomerName1.ReadOnly = true;
            // 
            // ActReCharge1
            // 
            ActReCharge1.DataPropertyName = "ActReCharge";
            ActReCharge1.HeaderText = "存款实收";
            ActReCharge1.Name = "ActReCharge1";
            ActReCharge1.ReadOnly = true;
            // 
            // ReCharge1
            // 
            ReCharge1.DataPropertyName = "ReCharge";
            ReCharge1.HeaderText = "充值金额";
            ReCharge1.Name = "ReCharge1";
            ReCharge1.ReadOnly = true;
            // 
            // PrepaidNumber
            // 
            PrepaidNumber.DataPropertyName = "PrepaidNumber";
            PrepaidNumber.HeaderText = "充值次数";
            PrepaidNumber.Name = "PrepaidNumber";
            PrepaidNumber.ReadOnly = true;
            // 
            // Balance
            // 
            Balance.DataPropertyName = "Balance";
            Balance.HeaderText = "余额";
            Balance.Name = "Balance";
            Balance.ReadOnly = true;
            // 
            // RemainTimes
            // 
            RemainTimes.DataPropertyName = "RemainTimes";
            RemainTimes.HeaderText = "剩余次数";
            RemainTimes.Name = "RemainTimes";
            RemainTimes.ReadOnly = true;
            // 
            // Creator
            // 
            Creator.DataPropertyName = "Creator";
            Creator.HeaderText = "制单人";
            Creator.Name = "Creator";
            Creator.ReadOnly = true;
            // 
            // CreateDate
            // 
            CreateDate.DataPropertyName = "CreateDate";
            CreateDate.HeaderText = "制单时间";
            CreateDate.Name = "CreateDate";
            CreateDate.ReadOnly = true;
            CreateDate.Width = 130;
            // 
            // TypeName1
            // 
            TypeName1.DataPropertyName = "TypeName";
            TypeName1.HeaderText = "结算方式";
            TypeName1.Name = "TypeName1";
            TypeName1.ReadOnly = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(3, 1);
            label3.Name = "label3";
            label3.Size = new Size(53, 12);
            label3.TabIndex = 0;
            label3.Text = "充值账单";
            // 
            // CusFrmPrepaidBills
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new Size(716, 514);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CusFrmPrepaidBills";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "会员卡充值账单（CusFrmPrepaidBills）";
            Load += new EventHandler(CusFrmPrepaidBills_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvCustomerCard).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvBill).EndInit();
            ResumeLayout(false);
        }
    }
}
