/*
 * Shows this shop's card operation records in a read-only grid, optionally narrowed to one card
 * number. Load calls the search handler directly, so the form opens with every record for the
 * shop. A typed number matches records where it is either the card or the new card, which puts a
 * card change under both its old and its new number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员卡操作记录(本门店会员卡的办卡、修改、存取款、密码、挂失、激活、换卡、退卡记录,可按卡号查;
    /// 按卡号查时也列出换成这个卡号的那一条)
    /// </summary>
    public class CusFrmCardHistory : Form
    {
        /// <summary>
        /// Customer-side data access, taken from DbOperCus.sdb in the constructor.
        /// </summary>
        IDataBaseCus iDB;
        string shopCodeNo = PubConstant.ShopCodeNo;

        public CusFrmCardHistory()
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
        }

        private void CusFrmCardHistory_Load(object sender, EventArgs e)
        {
            // Reuses the click handler; the box is empty at load, so the query has only the shop
            // filter.
            btnSearch_Click(sender, e);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string strWhere = " ShopCodeNo='" + shopCodeNo + "'";
            // An empty box adds no card condition; spaces count as a card number.
            if (txtCustomerCard.Text != "")
            {
                string key = txtCustomerCard.Text.Replace("'", "''");
                // A record with CustomerCard A and NewCard B matches a search for A or for B;
                // quotes are doubled to keep the value inside its literal.
                strWhere += " and (CustomerCard='" + key + "' or NewCard='" + key + "')";
            }
            dgvHistory.AutoGenerateColumns = false;
            // Binds the first table to the five designer columns only.
            dgvHistory.DataSource = iDB.GetChangeHistoryList(strWhere).Tables[0];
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
            this.dgvHistory = new DataGridView();
            this.CustomerCard = new DataGridViewTextBoxColumn();
            this.OperateBody = new DataGridViewTextBoxColumn();
            this.NewCard = new DataGridViewTextBoxColumn();
            this.Operater = new DataGridViewTextBoxColumn();
            this.OperateDate = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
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
            // dgvHistory
            // 
            this.dgvHistory.Location = new Point(10, 45);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.Size = new Size(640, 360);
            this.dgvHistory.TabIndex = 3;
            this.dgvHistory.AllowUserToAddRows = false;
            this.dgvHistory.AllowUserToDeleteRows = false;
            this.dgvHistory.BackgroundColor = Color.White;
            this.dgvHistory.Columns.AddRange(new DataGridViewColumn[] {
            this.CustomerCard,
            this.OperateBody,
            this.NewCard,
            this.Operater,
            this.OperateDate});
            this.dgvHistory.ReadOnly = true;
            this.dgvHistory.RowHeadersVisible = false;
            this.dgvHistory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // CustomerCard
            // 
            this.CustomerCard.DataPropertyName = "CustomerCard";
            this.CustomerCard.HeaderText = "会员卡号";
            this.CustomerCard.Name = "CustomerCard";
            this.CustomerCard.Width = 120;
            // 
            // OperateBody
            // 
            this.OperateBody.DataPropertyName = "OperateBody";
            this.OperateBody.HeaderText = "操作";
            this.OperateBody.Name = "OperateBody";
            this.OperateBody.Width = 150;
            // 
            // NewCard
            // 
            this.NewCard.DataPropertyName = "NewCard";
            this.NewCard.HeaderText = "新卡号";
            this.NewCard.Name = "NewCard";
            this.NewCard.Width = 120;
            // 
            // Operater
            // 
            this.Operater.DataPropertyName = "Operater";
            this.Operater.HeaderText = "操作人";
            this.Operater.Name = "Operater";
            this.Operater.Width = 90;
            // 
            // OperateDate
            // 
            this.OperateDate.DataPropertyName = "OperateDate";
            this.OperateDate.HeaderText = "操作时间";
            this.OperateDate.Name = "OperateDate";
            this.OperateDate.Width = 140;
            // 
            // CusFrmCardHistory
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(660, 415);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCustomerCard);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvHistory);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CusFrmCardHistory";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员卡操作记录";
            this.Load += new EventHandler(this.CusFrmCardHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox txtCustomerCard;
        private Button btnSearch;
        private Button btnClose;
        private DataGridView dgvHistory;
        private DataGridViewTextBoxColumn CustomerCard;
        private DataGridViewTextBoxColumn OperateBody;
        private DataGridViewTextBoxColumn NewCard;
        private DataGridViewTextBoxColumn Operater;
        private DataGridViewTextBoxColumn OperateDate;

    }
}
