/*
 * Lists one member card's orders at this shop that are settled, not voided and paid at least
 * partly by card, in a read-only grid. Nothing loads until Search is pressed; the handler builds a
 * where clause from the typed card number and binds the first table of the order query's result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员卡消费明细(本门店一张卡已结账、未作废、用卡支付过的消费单)
    /// </summary>
    public class CusFrmCardFundDetail : Form
    {
        /// <summary>
        /// Order-side data access, taken from DbOperOrd.sdb in the constructor.
        /// </summary>
        IDataBaseOrd iDB;
        string shopCodeNo = PubConstant.ShopCodeNo;

        public CusFrmCardFundDetail()
        {
            InitializeComponent();
            iDB = DbOperOrd.sdb;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Only an exact empty string is refused; spaces pass through into the query.
            if (txtCustomerCard.Text == "")
            {
                MessageBox.Show("请输入会员卡号！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // 与会员顾客销售报表一样只算已结账、未作废的单据
            string strWhere = " CustomerCard='" + txtCustomerCard.Text.Replace("'", "''") + "' and ShopCodeNo='" + shopCodeNo
                + "' and IsBlankOut=0 and IsBlance=1 and CardPayMoney>0";
            // The clause above doubles single quotes in the card number so it stays inside its SQL
            // literal, and keeps rows with IsBlankOut=0, IsBlance=1 and CardPayMoney>0; a settled
            // order paid with 0 by card is left out.
            dgvFund.AutoGenerateColumns = false;
            // Only the five designer columns show, bound by DataPropertyName to the first table.
            dgvFund.DataSource = iDB.GetListOrder(strWhere).Tables[0];
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtCustomerCard = new TextBox();
            this.btnSearch = new Button();
            this.btnClose = new Button();
            this.dgvFund = new DataGridView();
            this.OIdentity = new DataGridViewTextBoxColumn();
            this.OrderDate = new DataGridViewTextBoxColumn();
            this.TotalCost = new DataGridViewTextBoxColumn();
            this.CardPayMoney = new DataGridViewTextBoxColumn();
            this.MakeOrderUser = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFund)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 18);
            this.label1.Name = "label1";
            this.label1.Text = "会员卡号";
            // 
            // txtCustomerCard
            // 
            this.txtCustomerCard.Location = new Point(85, 12);
            this.txtCustomerCard.Name = "txtCustomerCard";
            this.txtCustomerCard.Size = new Size(150, 21);
            this.txtCustomerCard.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(245, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(330, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dgvFund
            // 
            this.dgvFund.Location = new Point(10, 45);
            this.dgvFund.Name = "dgvFund";
            this.dgvFund.Size = new Size(640, 360);
            this.dgvFund.TabIndex = 3;
            this.dgvFund.AllowUserToAddRows = false;
            this.dgvFund.AllowUserToDeleteRows = false;
            this.dgvFund.BackgroundColor = Color.White;
            this.dgvFund.Columns.AddRange(new DataGridViewColumn[] {
            this.OIdentity,
            this.OrderDate,
            this.TotalCost,
            this.CardPayMoney,
            this.MakeOrderUser});
            this.dgvFund.ReadOnly = true;
            this.dgvFund.RowHeadersVisible = false;
            this.dgvFund.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // OIdentity
            // 
            this.OIdentity.DataPropertyName = "OIdentity";
            this.OIdentity.HeaderText = "单号";
            this.OIdentity.Name = "OIdentity";
            this.OIdentity.Width = 120;
            // 
            // OrderDate
            // 
            this.OrderDate.DataPropertyName = "OrderDate";
            this.OrderDate.HeaderText = "消费时间";
            this.OrderDate.Name = "OrderDate";
            this.OrderDate.Width = 140;
            // 
            // TotalCost
            // 
            this.TotalCost.DataPropertyName = "TotalCost";
            this.TotalCost.HeaderText = "消费金额";
            this.TotalCost.Name = "TotalCost";
            this.TotalCost.Width = 90;
            // 
            // CardPayMoney
            // 
            this.CardPayMoney.DataPropertyName = "CardPayMoney";
            this.CardPayMoney.HeaderText = "刷卡金额";
            this.CardPayMoney.Name = "CardPayMoney";
            this.CardPayMoney.Width = 90;
            // 
            // MakeOrderUser
            // 
            this.MakeOrderUser.DataPropertyName = "MakeOrderUser";
            this.MakeOrderUser.HeaderText = "制单人";
            this.MakeOrderUser.Name = "MakeOrderUser";
            this.MakeOrderUser.Width = 90;
            // 
            // CusFrmCardFundDetail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(660, 415);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCustomerCard);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvFund);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CusFrmCardFundDetail";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员卡消费明细";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFund)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox txtCustomerCard;
        private Button btnSearch;
        private Button btnClose;
        private DataGridView dgvFund;
        private DataGridViewTextBoxColumn OIdentity;
        private DataGridViewTextBoxColumn OrderDate;
        private DataGridViewTextBoxColumn TotalCost;
        private DataGridViewTextBoxColumn CardPayMoney;
        private DataGridViewTextBoxColumn MakeOrderUser;

    }
}
