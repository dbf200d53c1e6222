/*
 * Adds a deposit to a member card. Change checks that the card is active, parses the amount and
 * the count, and raises CreditMoney, Recharge and RemainTimes. Save writes the card through the
 * base class, records a recharge row with the balance before and after, and passes the amount to
 * CusCardTakeOff for the chosen employee. The money, times and balance fields carry the values
 * from Change to Save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员存款(充值:余额加存款金额、剩余次数加充值次数,记一条充值单和提成员工的充值提成)
    /// </summary>
    public class CusFrmCustomerWithdraw : CusFrmCardBase
    {
        decimal money;
        int times;
        /// <summary>
        /// 存款前的余额
        /// </summary>
        decimal balance;

        public CusFrmCustomerWithdraw()
            : this(null, null)
        {
        }

        public CusFrmCustomerWithdraw(CusFrmCard cusFrmCard, string card)
            : base("存款", cusFrmCard, card)
        {
            InitializeComponent();
        }

        private void CusFrmCustomerWithdraw_Load(object sender, EventArgs e)
        {
            // Index 0 selects the first pay type, "现金".
            cbPayType.SelectedIndex = 0;
            CusCardTakeOff.BindEmp(cbEmp);
        }

        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            new CusFrmCustomerList(this).ShowDialog();
        }

        protected override bool Change(Model.CustomerCard card)
        {
            if (card.State != 1)
            {
                Tip("只有有效的会员卡才能存款！");
                return false;
            }
            // These are reset because an empty box skips TryParse, and a value left from an
            // earlier deposit would otherwise remain.
            money = 0;
            times = 0;
            // An empty box counts as 0. For example, money "100" with empty times gives 100 and 0
            // and passes. Both empty sum to 0 and are rejected, as are negative or unparsable
            // values.
            if ((txtMoney.Text != "" && !decimal.TryParse(txtMoney.Text, out money)) || (txtTimes.Text != "" && !int.TryParse(txtTimes.Text, out times)) || money < 0 || times < 0 || money + times == 0)
            {
                Tip("请输入正确的存款金额或充值次数！");
                return false;
            }
            // 余额记在 CreditMoney,Recharge 是累计充值金额
            balance = card.CreditMoney ?? 0;
            // For example, a balance of 50 with a deposit of 100 gives 150, and Recharge grows by
            // 100.
            card.CreditMoney = balance + money;
            card.Recharge = (card.Recharge ?? 0) + money;
            card.RemainTimes = (card.RemainTimes ?? 0) + times;
            return true;
        }

        /// <summary>
        /// 保存卡后记一条充值单
        /// </summary>
        protected override bool Save(Model.CustomerCard card)
        {
            // The recharge row and the commission are written only after the card itself has been
            // saved.
            if (!base.Save(card))
            {
                return false;
            }
            // CreditBalance holds the balance before the deposit and Balance holds the new
            // CreditMoney. The .Value reads are set because Change assigned both fields.
            iDB.InsertCustomerRecharge(new CustomerRecharge { CustomerCard = card.Customercard, CustomerCode = card.CustomerCode, RechargeType = "充值", TypeName = cbPayType.Text,
                ActReCharge = money, ReCharge = money, CreditBalance = balance, Balance = card.CreditMoney.Value, PrepaidNumber = times, RemainTimes = card.RemainTimes.Value,
                PayDate = DateTime.Now, CreateDate = DateTime.Now, Creator = PubConstant.UserAccount, UserAccount = PubConstant.UserAccount, ShopCodeNo = shopCodeNo });
            CusCardTakeOff.Save(cbEmp, card.CardID, card.CategoryID, false, money);
            return true;
        }

        private void btnPrepaidBills_Click(object sender, EventArgs e)
        {
            new CusFrmPrepaidBills(this, txtCustomerCard.Text).ShowDialog();
        }

        private void btnWithdrawBills_Click(object sender, EventArgs e)
        {
            new CusFrmCustomerWithdrawBills(this, txtCustomerCard.Text).ShowDialog();
        }

        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.txtMoney = new TextBox();
            this.label3 = new Label();
            this.txtTimes = new TextBox();
            this.label4 = new Label();
            this.cbPayType = new ComboBox();
            this.label5 = new Label();
            this.cbEmp = new ComboBox();
            this.btnPrepaidBills = new Button();
            this.btnWithdrawBills = new Button();
            this.SuspendLayout();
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(20, 198);
            this.label5.Name = "label5";
            this.label5.Text = "提成员工";
            // 
            // cbEmp
            // 
            this.cbEmp.Location = new Point(85, 195);
            this.cbEmp.Name = "cbEmp";
            this.cbEmp.Size = new Size(160, 20);
            this.cbEmp.TabIndex = 9;
            this.cbEmp.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // btnPrepaidBills
            // 
            this.btnPrepaidBills.Location = new Point(85, 225);
            this.btnPrepaidBills.Name = "btnPrepaidBills";
            this.btnPrepaidBills.Size = new Size(75, 23);
            this.btnPrepaidBills.TabIndex = 10;
            this.btnPrepaidBills.Text = "充值账单";
            this.btnPrepaidBills.Click += new EventHandler(this.btnPrepaidBills_Click);
            // 
            // btnWithdrawBills
            // 
            this.btnWithdrawBills.Location = new Point(170, 225);
            this.btnWithdrawBills.Name = "btnWithdrawBills";
            this.btnWithdrawBills.Size = new Size(75, 23);
            this.btnWithdrawBills.TabIndex = 11;
            this.btnWithdrawBills.Text = "取款账单";
            this.btnWithdrawBills.Click += new EventHandler(this.btnWithdrawBills_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(220, 260);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "存款";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(305, 260);
            this.btnCancel.TabIndex = 13;
            // 
            // CusFrmCustomerWithdraw
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 300);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTimes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbPayType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbEmp);
            this.Controls.Add(this.btnPrepaidBills);
            this.Controls.Add(this.btnWithdrawBills);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "CusFrmCustomerWithdraw";
            this.Text = "会员存款";
            this.Load += new EventHandler(this.CusFrmCustomerWithdraw_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label2;
        private TextBox txtMoney;
        private Label label3;
        private TextBox txtTimes;
        private Label label4;
        private ComboBox cbPayType;
        private Label label5;
        private ComboBox cbEmp;
        private Button btnPrepaidBills;
        private Button btnWithdrawBills;
    }
}
