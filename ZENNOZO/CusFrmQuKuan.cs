/*
 * Builds withdrawal on CusFrmCardBase by overriding card selection, the change check and the save
 * step. Change refuses the card unless its state is 1, the password matches, its card type allows
 * withdrawal, and the amount is positive and not above the balance. It then lowers CreditMoney in
 * memory. Save persists the card through the base save, and only after that succeeds does it
 * record a withdrawal entry, using the amount Change left in money.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员取款(验密码,卡类型须允许取款,余额减取款金额,记一条取款单)
    /// </summary>
    public class CusFrmQuKuan : CusFrmCardBase
    {
        /// <summary>
        /// Set by Change and read by Save, so Save depends on Change having run for the same card.
        /// </summary>
        decimal money;

        public CusFrmQuKuan()
            : this(null, null)
        {
        }

        public CusFrmQuKuan(CusFrmCard cusFrmCard, string card)
            : base("取款", cusFrmCard, card)
        {
            InitializeComponent();
        }

        private void CusFrmQuKuan_Load(object sender, EventArgs e)
        {
            // Defaults the settlement type to the first item, 现金.
            cbMoneyType.SelectedIndex = 0;
        }

        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            new CusFrmCustomerList(this).ShowDialog();
        }

        protected override bool Change(Model.CustomerCard card)
        {
            if (card.State != 1)
            {
                Tip("只有有效的会员卡才能取款！");
                return false;
            }
            if (!iDB.CheckCustomerCardPwd(card.Customercard, txtPwd.Text))
            {
                Tip("密码不正确！");
                return false;
            }
            if (iDB.GetCardInfo(card.CardID).AllowWithdrawal != 1)
            {
                Tip("该卡类型不允许取款！");
                return false;
            }
            if (!decimal.TryParse(txtMoney.Text, out money) || money <= 0)
            {
                Tip("请输入正确的取款金额！");
                return false;
            }
            // A missing balance counts as 0, so any positive amount fails; for example, balance
            // 100 with amount 120 is refused here.
            if (money > (card.CreditMoney ?? 0))
            {
                Tip("余额不足！");
                return false;
            }
            // For example, balance 100 minus 30 leaves 70, which Save later records as the entry's
            // Balance.
            card.CreditMoney = card.CreditMoney - money;
            return true;
        }

        /// <summary>
        /// 保存卡后记一条取款单
        /// </summary>
        protected override bool Save(Model.CustomerCard card)
        {
            if (!base.Save(card))
            {
                return false;
            }
            iDB.InsertCustomerWithdraw(new CustomerWithDraw { CustomerCard = card.Customercard, Withdraw = money, Money = money, Moneytype = cbMoneyType.Text, Balance = card.CreditMoney,
                CreateDate = DateTime.Now, Creator = PubConstant.UserAccount, UserAccount = PubConstant.UserAccount, ShopCodeNo = shopCodeNo });
            return true;
        }

        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.txtPwd = new TextBox();
            this.label3 = new Label();
            this.txtMoney = new TextBox();
            this.label4 = new Label();
            this.cbMoneyType = new ComboBox();
            this.SuspendLayout();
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
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "取款";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(305, 200);
            this.btnCancel.TabIndex = 10;
            // 
            // CusFrmQuKuan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 240);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbMoneyType);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "CusFrmQuKuan";
            this.Text = "会员取款";
            this.Load += new EventHandler(this.CusFrmQuKuan_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label2;
        private TextBox txtPwd;
        private Label label3;
        private TextBox txtMoney;
        private Label label4;
        private ComboBox cbMoneyType;
    }
}
