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
    /// 功能描述    ：会员取款(验密码,卡类型须允许取款,余额减取款金额,记一条取款单)
    /// </summary>
    public class CusFrmQuKuan : Form
    {
        IDataBaseCus iDB;
        CusFrmCard cusFrmCard;
        string shopCodeNo = PubConstant.ShopCodeNo;
        /// <summary>
        /// 会员卡号(选卡窗口写入)
        /// </summary>
        public string CustomerCard;

        public CusFrmQuKuan()
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
        }

        public CusFrmQuKuan(CusFrmCard cusFrmCard, string card)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmCard = cusFrmCard;
            CustomerCard = card;
            txtCustomerCard.Text = card;
        }

        private void CusFrmQuKuan_Load(object sender, EventArgs e)
        {
            cbMoneyType.SelectedIndex = 0;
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
        }

        /// <summary>
        /// 选卡窗口选中一张卡后调用:显示这张卡
        /// </summary>
        public void SetCustomerCard()
        {
            txtCustomerCard.Text = CustomerCard;
            LoadCard();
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
                MessageBox.Show("只有有效的会员卡才能取款！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!iDB.CheckCustomerCardPwd(card.Customercard, txtPwd.Text))
            {
                MessageBox.Show("密码不正确！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (iDB.GetCardInfo(card.CardID).AllowWithdrawal != 1)
            {
                MessageBox.Show("该卡类型不允许取款！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            decimal money;
            if (!decimal.TryParse(txtMoney.Text, out money) || money <= 0)
            {
                MessageBox.Show("请输入正确的取款金额！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (money > (card.CreditMoney ?? 0))
            {
                MessageBox.Show("余额不足！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            card.CreditMoney = card.CreditMoney - money;
            card.Editer = PubConstant.UserAccount;
            card.EditDate = DateTime.Now;
            if (iDB.UpdateCustomerCard(card))
            {
                iDB.InsertCustomerWithdraw(new CustomerWithDraw { CustomerCard = card.Customercard, Withdraw = money, Money = money, Moneytype = cbMoneyType.Text, Balance = card.CreditMoney,
                    CreateDate = DateTime.Now, Creator = PubConstant.UserAccount, UserAccount = PubConstant.UserAccount, ShopCodeNo = shopCodeNo });
                iDB.InsertChangeHistory(new ChanageHistory { CustomerCard = card.Customercard, OperateBody = "取款", OperateDate = DateTime.Now, Operater = PubConstant.UserAccount, ShopCodeNo = shopCodeNo });
                MessageBox.Show("取款成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (cusFrmCard != null)
                {
                    cusFrmCard.BindData();
                }
                this.Close();
            }
            else
            {
                MessageBox.Show("取款失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
            this.label2 = new Label();
            this.txtPwd = new TextBox();
            this.label3 = new Label();
            this.txtMoney = new TextBox();
            this.label4 = new Label();
            this.cbMoneyType = new ComboBox();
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 108);
            this.label2.Name = "label2";
            this.label2.Text = "密码";
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new Point(85, 105);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new Size(160, 21);
            this.txtPwd.TabIndex = 4;
            this.txtPwd.PasswordChar = '*';
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 138);
            this.label3.Name = "label3";
            this.label3.Text = "取款金额";
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new Point(85, 135);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new Size(160, 21);
            this.txtMoney.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 168);
            this.label4.Name = "label4";
            this.label4.Text = "结算方式";
            // 
            // cbMoneyType
            // 
            this.cbMoneyType.Location = new Point(85, 165);
            this.cbMoneyType.Name = "cbMoneyType";
            this.cbMoneyType.Size = new Size(160, 20);
            this.cbMoneyType.TabIndex = 8;
            this.cbMoneyType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMoneyType.Items.AddRange(new object[] {
            "现金",
            "银行卡"});
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(220, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "取款";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(305, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // CusFrmQuKuan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 240);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCustomerCard);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblCardInfo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbMoneyType);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CusFrmQuKuan";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员取款";
            this.Load += new EventHandler(this.CusFrmQuKuan_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox txtCustomerCard;
        private Button btnFind;
        private Button btnSelect;
        private Label lblCardInfo;
        private Label label2;
        private TextBox txtPwd;
        private Label label3;
        private TextBox txtMoney;
        private Label label4;
        private ComboBox cbMoneyType;
        private Button btnOK;
        private Button btnCancel;
    }
}
