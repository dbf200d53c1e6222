using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.Common;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员卡挂失(有效卡改为停用,状态说明为挂失)
    /// </summary>
    public class CusFrmLoss : Form
    {
        IDataBaseCus iDB;
        CusFrmCard cusFrmCard;
        string shopCodeNo = PubConstant.ShopCodeNo;
        /// <summary>
        /// 会员卡号(选卡窗口写入)
        /// </summary>
        public string CustomerCard;

        public CusFrmLoss()
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
        }

        public CusFrmLoss(CusFrmCard cusFrmCard, string card)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmCard = cusFrmCard;
            CustomerCard = card;
            txtCustomerCard.Text = card;
        }

        private void CusFrmLoss_Load(object sender, EventArgs e)
        {
            if (txtCustomerCard.Text != "")
            {
                LoadCard();
            }
        }

        /// <summary>
        /// 显示本门店这张卡的持卡人、卡类型、余额和状态
        /// </summary>
        private void LoadCard()
        {
            DataTable dt = iDB.GetCustomerCard("c.CustomerCard='" + txtCustomerCard.Text.Replace("'", "''") + "' and c.ShopCodeNo='" + shopCodeNo + "'").Tables[0];
            if (dt.Rows.Count == 0)
            {
                lblCardInfo.Text = "";
                MessageBox.Show("该会员卡不存在！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow dr = dt.Rows[0];
            lblCardInfo.Text = string.Format("姓名：{0}    卡类型：{1}\r\n余额：{2}    剩余次数：{3}    状态：{4} {5}",
                dr["CustomerName"], dr["CardName"], dr["CreditMoney"], dr["RemainTimes"], dr["StateName"], dr["StateTypeName"]);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            LoadCard();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            new CusFrmCustomerList(this).ShowDialog();
            if (!string.IsNullOrEmpty(CustomerCard))
            {
                txtCustomerCard.Text = CustomerCard;
                LoadCard();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Model.CustomerCard card = iDB.GetCustomerCardInfo(txtCustomerCard.Text, shopCodeNo);
            if (card == null)
            {
                MessageBox.Show("该会员卡不存在！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (card.State != 1)
            {
                MessageBox.Show("只有有效的会员卡才能挂失！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            card.State = 0;
            card.StateType = (int)CardEnum.Loss;
            card.Editer = PubConstant.UserAccount;
            card.EditDate = DateTime.Now;
            if (iDB.UpdateCustomerCard(card))
            {
                iDB.InsertChangeHistory(new ChanageHistory { CustomerCard = card.Customercard, OperateBody = "挂失", OperateDate = DateTime.Now, Operater = PubConstant.UserAccount, ShopCodeNo = shopCodeNo });
                MessageBox.Show("挂失成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (cusFrmCard != null)
                {
                    cusFrmCard.BindData();
                }
                this.Close();
            }
            else
            {
                MessageBox.Show("挂失失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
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
            this.btnFind = new Button();
            this.btnSelect = new Button();
            this.lblCardInfo = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "会员卡号";
            // 
            // txtCustomerCard
            // 
            this.txtCustomerCard.Location = new Point(85, 20);
            this.txtCustomerCard.Name = "txtCustomerCard";
            this.txtCustomerCard.Size = new Size(160, 21);
            this.txtCustomerCard.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Location = new Point(255, 19);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(60, 23);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "查询";
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new Point(320, 19);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(60, 23);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "选择...";
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // lblCardInfo
            // 
            this.lblCardInfo.Location = new Point(20, 55);
            this.lblCardInfo.Name = "lblCardInfo";
            this.lblCardInfo.Size = new Size(360, 40);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(220, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "挂失";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(305, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // CusFrmLoss
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 150);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCustomerCard);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblCardInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CusFrmLoss";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员卡挂失";
            this.Load += new EventHandler(this.CusFrmLoss_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox txtCustomerCard;
        private Button btnFind;
        private Button btnSelect;
        private Label lblCardInfo;
        private Button btnOK;
        private Button btnCancel;
    }
}
