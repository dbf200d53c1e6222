/*
 * Shows one membership card's details and its withdrawal records in two read-only grids. The card
 * number either comes from the constructor, in which case Load runs the lookup, or is typed into
 * txtKey, with the Search button running it again. FindCardData builds filter strings from the
 * card number and the shop code and passes them to GetCustomerCard and GetCustomerWithdraw. The
 * first table of each result is bound to a grid whose designer columns map to the result's fields
 * by DataPropertyName. A CellFormatting handler turns the stored sex value into text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员卡取款账单  
    /// </summary>
    public class CusFrmCustomerWithdrawBills : Form
    {
        IDataBaseCus iDB;
        CusFrmCustomerWithdraw cusFrmCustomerWithdraw;
        /// <summary>
        /// Current card number: set by the constructor, read by Load, and overwritten from txtKey
        /// on every search.
        /// </summary>
        public string customerCard;
        /// <summary>
        /// Shop code added to both filters, so only records of this shop are shown.
        /// </summary>
        private string _shopCodeNo = PubConstant.ShopCodeNo;
        public CusFrmCustomerWithdrawBills()
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            // customerCard is still unassigned here, so the text box stays empty.
            txtKey.Text = customerCard;
        }

        public CusFrmCustomerWithdrawBills(CusFrmCustomerWithdraw cusFrmCustomerWithdraw,string CustomerCard)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmCustomerWithdraw = cusFrmCustomerWithdraw;
            customerCard = CustomerCard;

        }
        /// <summary>
        /// 查询会员卡账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //工具绑定数据方法
            FindCardData();
        }


        /// <summary>
        /// 工具绑定数据方法
        /// </summary>
        private void FindCardData()
        {
            // The text box is the source of each search; an empty entry returns early and leaves
            // both grids as they were.
            customerCard = txtKey.Text;
            if (customerCard == "")
            {
                return;
            }
            // Single quotes are doubled before the number is placed in a quoted filter value, e.g.
            // A'1 becomes A''1.
            string cardKey = customerCard.Replace("'", "''");
            //会员卡基本信息
            dgvCustomerCard.AutoGenerateColumns = false;
            dgvCustomerCard.DataSource = iDB.GetCustomerCard("c.CustomerCard='" + cardKey + "' and c.ShopCodeNo='" + _shopCodeNo + "'").Tables[0];
            dgvCustomerCard.Refresh();

            dgvBill.AutoGenerateColumns = false;
            // This filter prefixes its fields with cc. where the card query uses c.
            dgvBill.DataSource = iDB.GetCustomerWithdraw("cc.CustomerCard='" + cardKey + "' and cc.ShopCodeNo='" + _shopCodeNo + "'").Tables[0];
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CusFrmPrepaidBills_Load(object sender, EventArgs e)
        {
            // When the parameterless constructor was used, customerCard is null and passes this
            // check; the box is then set empty and FindCardData returns at its empty check.
            if (customerCard != "")
            {
                this.txtKey.Text = customerCard;
                FindCardData();
            }
        }
        /// <summary>
        /// 会员卡基本信息格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvCustomerCard_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The column is matched by its header text, so the conversion stops if the header "性别"
            // is renamed.
            if (dgvCustomerCard.Columns[e.ColumnIndex].HeaderText == "性别")
            {
                // A stored 0 shows as female and any other value as male; a null cell value
                // would throw here.
                if (e.Value.ToString().Equals("0"))
                {
                    e.Value = "女";
                }
                else
                {
                    e.Value = "男";
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also caps the card number entry at 20 characters through txtKey.MaxLength and wires the
        /// Search click, cell-formatting and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle billHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle billCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cardHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cardCellStyle = new DataGridViewCellStyle();
            this.dgvBill = new DataGridView();
            this.CustomerCard1 = new DataGridViewTextBoxColumn();
            this.CardName1 = new DataGridViewTextBoxColumn();
            this.CustomerName1 = new DataGridViewTextBoxColumn();
            this.Withdraw = new DataGridViewTextBoxColumn();
            this.Balance = new DataGridViewTextBoxColumn();
            this.Creator = new DataGridViewTextBoxColumn();
            this.CreateDate = new DataGridViewTextBoxColumn();
            this.TypeName1 = new DataGridViewTextBoxColumn();
            this.panel3 = new Panel();
            this.label3 = new Label();
            this.label2 = new Label();
            this.Discount = new DataGridViewTextBoxColumn();
            this.btnSearch = new Button();
            this.Mobile = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.txtKey = new TextBox();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.dgvCustomerCard = new DataGridView();
            this.CustomerCard = new DataGridViewTextBoxColumn();
            this.CustomerName = new DataGridViewTextBoxColumn();
            this.CardName = new DataGridViewTextBoxColumn();
            this.Sex = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBill)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerCard)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvBill
            // 
            this.dgvBill.AllowUserToAddRows = false;
            this.dgvBill.AllowUserToDeleteRows = false;
            this.dgvBill.BackgroundColor = SystemColors.Control;
            billHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            billHeaderStyle.BackColor = SystemColors.Control;
            billHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            billHeaderStyle.ForeColor = SystemColors.WindowText;
            billHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            billHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            billHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvBill.ColumnHeadersDefaultCellStyle = billHeaderStyle;
            this.dgvBill.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBill.Columns.AddRange(new DataGridViewColumn[] {
            this.CustomerCard1,
            this.CardName1,
            this.CustomerName1,
            this.Withdraw,
            this.Balance,
            this.Creator,
            this.CreateDate,
            this.TypeName1});
            billCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            billCellStyle.BackColor = SystemColors.Window;
            billCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            billCellStyle.ForeColor = SystemColors.ControlText;
            billCellStyle.SelectionBackColor = Color.FromArgb(214, 240, 255);
            billCellStyle.SelectionForeColor = SystemColors.ControlText;
            billCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvBill.DefaultCellStyle = billCellStyle;
            this.dgvBill.Location = new Point(2, 18);
            this.dgvBill.Name = "dgvBill";
            this.dgvBill.ReadOnly = true;
            this.dgvBill.RowHeadersVisible = false;
            this.dgvBill.RowTemplate.Height = 23;
            this.dgvBill.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBill.Size = new Size(605, 250);
            this.dgvBill.TabIndex = 1;
            // 
            // CustomerCard1
            // 
            this.CustomerCard1.DataPropertyName = "CustomerCard";
            this.CustomerCard1.HeaderText = "卡号";
            this.CustomerCard1.Name = "CustomerCard1";
            this.CustomerCard1.ReadOnly = true;
            // 
            // CardName1
            // 
            this.CardName1.DataPropertyName = "CardName";
            this.CardName1.HeaderText = "卡类型";
            this.CardName1.Name = "CardName1";
            this.CardName1.ReadOnly = true;
            // 
            // CustomerName1
            // 
            this.CustomerName1.DataPropertyName = "CustomerName";
            this.CustomerName1.HeaderText = "姓名";
            this.CustomerName1.Name = "CustomerName1";
            this.CustomerName1.ReadOnly = true;
            // 
            // Withdraw
            // 
            this.Withdraw.DataPropertyName = "Withdraw";
            this.Withdraw.HeaderText = "取款金额";
            this.Withdraw.Name = "Withdraw";
            this.Withdraw.ReadOnly = true;
            // 
            // Balance
            // 
            this.Balance.DataPropertyName = "Balance";
            this.Balance.HeaderText = "余额";
            this.Balance.Name = "Balance";
            this.Balance.ReadOnly = true;
            // 
            // Creator
            // 
            this.Creator.DataPropertyName = "Creator";
            this.Creator.HeaderText = "制单人";
            this.Creator.Name = "Creator";
            this.Creator.ReadOnly = true;
            // 
            // CreateDate
            // 
            this.CreateDate.DataPropertyName = "CreateDate";
            this.CreateDate.HeaderText = "制单时间";
            this.CreateDate.Name = "CreateDate";
            this.CreateDate.ReadOnly = true;
            // 
            // TypeName1
            // 
            this.TypeName1.DataPropertyName = "TypeName";
            this.TypeName1.HeaderText = "结算方式";
            this.TypeName1.Name = "TypeName1";
            this.TypeName1.ReadOnly = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.dgvBill);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 224);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(617, 279);
            this.panel3.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(19, 2);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "取款账单";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 2);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "会员卡信息";
            // 
            // Discount
            // 
            this.Discount.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Discount.DataPropertyName = "Discount";
            this.Discount.HeaderText = "折扣";
            this.Discount.Name = "Discount";
            this.Discount.ReadOnly = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(268, 17);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // Mobile
            // 
            this.Mobile.DataPropertyName = "Mobile";
            this.Mobile.HeaderText = "移动电话";
            this.Mobile.Name = "Mobile";
            this.Mobile.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.txtKey);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(617, 53);
            this.panel1.TabIndex = 1;
            // 
            // txtKey
            // 
            this.txtKey.Location = new Point(91, 18);
            this.txtKey.MaxLength = 20;
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new Size(161, 21);
            this.txtKey.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(32, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员卡：";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.dgvCustomerCard);
            this.panel2.Location = new Point(1, 59);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(612, 159);
            this.panel2.TabIndex = 2;
            // 
            // dgvCustomerCard
            // 
            this.dgvCustomerCard.AllowUserToAddRows = false;
            this.dgvCustomerCard.AllowUserToDeleteRows = false;
            this.dgvCustomerCard.BackgroundColor = SystemColors.Control;
            cardHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cardHeaderStyle.BackColor = SystemColors.Control;
            cardHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cardHeaderStyle.ForeColor = SystemColors.WindowText;
            cardHeaderStyle.SelectionBackColor = Color.FromArgb(214, 240, 255);
            cardHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            cardHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvCustomerCard.ColumnHeadersDefaultCellStyle = cardHeaderStyle;
            this.dgvCustomerCard.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomerCard.Columns.AddRange(new DataGridViewColumn[] {
            this.CustomerCard,
            this.CustomerName,
            this.CardName,
            this.Sex,
            this.Mobile,
            this.Discount});
            cardCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cardCellStyle.BackColor = SystemColors.Window;
            cardCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cardCellStyle.ForeColor = SystemColors.ControlText;
            cardCellStyle.SelectionBackColor = Color.FromArgb(214, 240, 255);
            cardCellStyle.SelectionForeColor = SystemColors.ControlText;
            cardCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvCustomerCard.DefaultCellStyle = cardCellStyle;
            this.dgvCustomerCard.Location = new Point(1, 17);
            this.dgvCustomerCard.Name = "dgvCustomerCard";
            this.dgvCustomerCard.ReadOnly = true;
            this.dgvCustomerCard.RowHeadersVisible = false;
            this.dgvCustomerCard.RowTemplate.Height = 23;
            this.dgvCustomerCard.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomerCard.Size = new Size(605, 135);
            this.dgvCustomerCard.TabIndex = 1;
            this.dgvCustomerCard.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvCustomerCard_CellFormatting);
            // 
            // CustomerCard
            // 
            this.CustomerCard.DataPropertyName = "CustomerCard";
            this.CustomerCard.HeaderText = "卡号";
            this.CustomerCard.Name = "CustomerCard";
            this.CustomerCard.ReadOnly = true;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "CustomerName";
            this.CustomerName.HeaderText = "姓名";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            // 
            // CardName
            // 
            this.CardName.DataPropertyName = "CardName";
            this.CardName.HeaderText = "卡类型";
            this.CardName.Name = "CardName";
            this.CardName.ReadOnly = true;
            // 
            // Sex
            // 
            this.Sex.DataPropertyName = "Sex";
            this.Sex.HeaderText = "性别";
            this.Sex.Name = "Sex";
            this.Sex.ReadOnly = true;
            // 
            // CusFrmCustomerWithdrawBills
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(617, 503);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CusFrmCustomerWithdrawBills";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员卡取款账单（CusFrmCustomerWithdrawBills）";
            this.Load += new EventHandler(this.CusFrmPrepaidBills_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBill)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerCard)).EndInit();
            this.ResumeLayout(false);
        }

        private DataGridView dgvBill;
        private Panel panel3;
        private Label label3;
        private Label label2;
        private DataGridViewTextBoxColumn Discount;
        private Button btnSearch;
        private DataGridViewTextBoxColumn Mobile;
        private Panel panel1;
        private TextBox txtKey;
        private Label label1;
        private Panel panel2;
        private DataGridView dgvCustomerCard;
        private DataGridViewTextBoxColumn CustomerCard;
        private DataGridViewTextBoxColumn CustomerName;
        private DataGridViewTextBoxColumn CardName;
        private DataGridViewTextBoxColumn Sex;
        private DataGridViewTextBoxColumn CustomerCard1;
        private DataGridViewTextBoxColumn CardName1;
        private DataGridViewTextBoxColumn CustomerName1;
        private DataGridViewTextBoxColumn Withdraw;
        private DataGridViewTextBoxColumn Balance;
        private DataGridViewTextBoxColumn Creator;
        private DataGridViewTextBoxColumn CreateDate;
        private DataGridViewTextBoxColumn TypeName1;
    }
}
