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
    /// 功能描述    ：会员存款(充值:余额加存款金额、剩余次数加充值次数,记一条充值单)
    /// </summary>
    public class CusFrmCustomerWithdraw : Form
    {
        IDataBaseCus iDB;
        CusFrmCard cusFrmCard;
        string shopCodeNo = PubConstant.ShopCodeNo;
        /// <summary>
        /// 会员卡号(选卡窗口写入)
        /// </summary>
        public string CustomerCard;

        public CusFrmCustomerWithdraw()
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
        }

        public CusFrmCustomerWithdraw(CusFrmCard cusFrmCard, string card)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmCard = cusFrmCard;
            CustomerCard = card;
            txtCustomerCard.Text = card;
        }

        private void CusFrmCustomerWithdraw_Load(object sender, EventArgs e)
        {
            cbPayType.SelectedIndex = 0;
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
                MessageBox.Show("只有有效的会员卡才能存款！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            decimal money = 0;
            int times = 0;
            if ((txtMoney.Text != "" && !decimal.TryParse(txtMoney.Text, out money)) || (txtTimes.Text != "" && !int.TryParse(txtTimes.Text, out times)) || money < 0 || times < 0 || money + times == 0)
            {
                MessageBox.Show("请输入正确的存款金额或充值次数！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // 余额记在 CreditMoney,Recharge 是累计充值金额
            decimal balance = card.CreditMoney ?? 0;
            card.CreditMoney = balance + money;
            card.Recharge = (card.Recharge ?? 0) + money;
            card.RemainTimes = (card.RemainTimes ?? 0) + times;
            card.Editer = PubConstant.UserAccount;
            card.EditDate = DateTime.Now;
            if (iDB.UpdateCustomerCard(card))
            {
                iDB.InsertCustomerRecharge(new CustomerRecharge { CustomerCard = card.Customercard, CustomerCode = card.CustomerCode, RechargeType = "充值", TypeName = cbPayType.Text,
                    ActReCharge = money, ReCharge = money, CreditBalance = balance, Balance = card.CreditMoney.Value, PrepaidNumber = times, RemainTimes = card.RemainTimes.Value,
                    PayDate = DateTime.Now, CreateDate = DateTime.Now, Creator = PubConstant.UserAccount, UserAccount = PubConstant.UserAccount, ShopCodeNo = shopCodeNo });
                iDB.InsertChangeHistory(new ChanageHistory { CustomerCard = card.Customercard, OperateBody = "存款", OperateDate = DateTime.Now, Operater = PubConstant.UserAccount, ShopCodeNo = shopCodeNo });
                MessageBox.Show("存款成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (cusFrmCard != null)
                {
                    cusFrmCard.BindData();
                }
                this.Close();
            }
            else
            {
                MessageBox.Show("存款失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnPrepaidBills_Click(object sender, EventArgs e)
        {
            new CusFrmPrepaidBills(this, txtCustomerCard.Text).ShowDialog();
        }

        private void btnWithdrawBills_Click(object sender, EventArgs e)
        {
            new CusFrmCustomerWithdrawBills(this, txtCustomerCard.Text).ShowDialog();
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
            this.txtMoney = new TextBox();
            this.label3 = new Label();
            this.txtTimes = new TextBox();
            this.label4 = new Label();
            this.cbPayType = new ComboBox();
            this.btnPrepaidBills = new Button();
            this.btnWithdrawBills = new Button();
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
            this.label2.Text = "存款金额";
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new Point(85, 105);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new Size(160, 21);
            this.txtMoney.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 138);
            this.label3.Name = "label3";
            this.label3.Text = "充值次数";
            // 
            // txtTimes
            // 
            this.txtTimes.Location = new Point(85, 135);
            this.txtTimes.Name = "txtTimes";
            this.txtTimes.Size = new Size(160, 21);
            this.txtTimes.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 168);
            this.label4.Name = "label4";
            this.label4.Text = "结算方式";
            // 
            // cbPayType
            // 
            this.cbPayType.Location = new Point(85, 165);
            this.cbPayType.Name = "cbPayType";
            this.cbPayType.Size = new Size(160, 20);
            this.cbPayType.TabIndex = 8;
            this.cbPayType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPayType.Items.AddRange(new object[] {
            "现金",
            "银行卡"});
            // 
            // btnPrepaidBills
            // 
            this.btnPrepaidBills.Location = new Point(85, 195);
            this.btnPrepaidBills.Name = "btnPrepaidBills";
            this.btnPrepaidBills.Size = new Size(75, 23);
            this.btnPrepaidBills.TabIndex = 9;
            this.btnPrepaidBills.Text = "充值账单";
            this.btnPrepaidBills.Click += new EventHandler(this.btnPrepaidBills_Click);
            // 
            // btnWithdrawBills
            // 
            this.btnWithdrawBills.Location = new Point(170, 195);
            this.btnWithdrawBills.Name = "btnWithdrawBills";
            this.btnWithdrawBills.Size = new Size(75, 23);
            this.btnWithdrawBills.TabIndex = 10;
            this.btnWithdrawBills.Text = "取款账单";
            this.btnWithdrawBills.Click += new EventHandler(this.btnWithdrawBills_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(220, 230);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "存款";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(305, 230);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // CusFrmCustomerWithdraw
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 270);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCustomerCard);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblCardInfo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTimes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbPayType);
            this.Controls.Add(this.btnPrepaidBills);
            this.Controls.Add(this.btnWithdrawBills);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CusFrmCustomerWithdraw";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员存款";
            this.Load += new EventHandler(this.CusFrmCustomerWithdraw_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox txtCustomerCard;
        private Button btnFind;
        private Button btnSelect;
        private Label lblCardInfo;
        private Label label2;
        private TextBox txtMoney;
        private Label label3;
        private TextBox txtTimes;
        private Label label4;
        private ComboBox cbPayType;
        private Button btnPrepaidBills;
        private Button btnWithdrawBills;
        private Button btnOK;
        private Button btnCancel;
    }
}
