/*
 * Opens a new member card or edits an existing one, for amount cards or, through the protected
 * constructor, count cards. In add mode btnOK_Click runs AddCard, which validates the card number,
 * password pair and amounts, then inserts or updates the customer and inserts the card. It then
 * writes, in order, the opening recharge record, the commission through CusCardTakeOff and a
 * change-history row. In edit mode EditCard reloads the card and customer and changes only the
 * card type, comment and customer details. Both paths refresh the owning card list when one was
 * given and close on success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：新办、修改金额卡(办卡时登记或选用顾客,记一条"办卡"充值单和提成员工的开卡提成;修改时只改卡类型、备注和顾客资料,
    /// 金额、次数和密码由存取款、密码修改窗口改)
    /// </summary>
    public class CusFrmCardAdd : Form
    {
        /// <summary>
        /// Customer data access and the shop code are taken once when the form is built, and every
        /// query and insert below uses them.
        /// </summary>
        IDataBaseCus iDB;
        CusFrmCard cusFrmCard;
        string shopCodeNo = PubConstant.ShopCodeNo;
        /// <summary>
        /// 修改的卡号和它的顾客编码,新办卡时为 null
        /// </summary>
        string customerCard;
        string customerCode;
        /// <summary>
        /// 次数卡(CusFrmNumberCard):卡类型只列类别不为 1 的,办卡的次数记为剩余次数,金额不进余额
        /// </summary>
        bool numberCard;

        public CusFrmCardAdd(CusFrmCard cusFrmCard)
            : this(cusFrmCard, null, null, false)
        {
        }

        public CusFrmCardAdd(CusFrmCard cusFrmCard, string customerCard, string customerCode)
            : this(cusFrmCard, customerCard, customerCode, false)
        {
        }

        /// <summary>
        /// Shared by both public constructors and open to derived forms. numberCard switches the
        /// title, the money label and whether the count box is shown, and later the card-type
        /// filter and how the money is booked.
        /// </summary>
        protected CusFrmCardAdd(CusFrmCard cusFrmCard, string customerCard, string customerCode, bool numberCard)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.cusFrmCard = cusFrmCard;
            this.customerCard = customerCard;
            this.customerCode = customerCode;
            this.numberCard = numberCard;
            if (numberCard)
            {
                this.Name = "CusFrmNumberCard";
                this.Text = customerCard == null ? "新办次数卡" : "修改次数卡";
                lblMoney.Text = "购卡金额";
            }
            else
            {
                this.Text = customerCard == null ? "新办金额卡" : "修改金额卡";
                lblTimes.Visible = false;
                txtTimes.Visible = false;
            }
        }

        private void CusFrmCardAdd_Load(object sender, EventArgs e)
        {
            // Index 0 selects 现金 and 男, the first items added in InitializeComponent.
            cbPayType.SelectedIndex = 0;
            cbSex.SelectedIndex = 0;
            CusCardTakeOff.BindEmp(cbEmp);
            // 类别 1 是金额卡,其余是次数卡(CusFrmCard 修改时也按类别 1 分开两个窗口);办卡只列启用的卡类型,
            // 修改时也列停用的,好选中卡现在的类型
            cbCard.DisplayMember = "CardName";
            cbCard.ValueMember = "CardID";
            // For a new amount card the filter reads c.ShopCodeNo for the current shop and
            // c.State=1 and c.CategoryID=1. Editing drops the State term, and a count card uses
            // CategoryID<>1.
            cbCard.DataSource = iDB.GetCard(" c.ShopCodeNo='" + shopCodeNo + "'" + (customerCard == null ? " and c.State=1" : "")
                + " and c.CategoryID" + (numberCard ? "<>1" : "=1")).Tables[0];
            // Edit mode fixes the card and customer codes and disables every field that only
            // AddCard reads.
            if (customerCard != null)
            {
                txtCustomerCard.Text = customerCard;
                txtCustomerCard.ReadOnly = true;
                txtCustomerCode.ReadOnly = true;
                txtPwd.Enabled = false;
                txtConfirmPwd.Enabled = false;
                txtDeposit.Enabled = false;
                txtMoney.Enabled = false;
                txtTimes.Enabled = false;
                cbPayType.Enabled = false;
                cbEmp.Enabled = false;
                Model.CustomerCard card = iDB.GetCustomerCardInfo(customerCard, shopCodeNo);
                if (card != null)
                {
                    cbCard.SelectedValue = card.CardID;
                    // The deposit is shown for reference only; EditCard never writes it.
                    txtDeposit.Text = card.DepositPaid.ToString();
                    txtComment.Text = card.Comment;
                }
                // Uses the code passed by the caller, not the contents of the read-only box.
                ShowCustomer(iDB.GetCustomerInfo(customerCode));
            }
        }

        private void ShowCustomer(Customer cust)
        {
            if (cust == null)
            {
                return;
            }
            txtCustomerCode.Text = cust.CustomerCode;
            txtCustomerName.Text = cust.CustomerName;
            txtPinY.Text = cust.PinY;
            // 性别:1 男,0 女
            cbSex.SelectedIndex = cust.Sex == 0 ? 1 : 0;
            txtMobile.Text = cust.Mobile;
            txtIDCard.Text = cust.IDCard;
        }

        private void FillCustomer(Customer cust)
        {
            cust.CustomerName = txtCustomerName.Text.Trim();
            cust.PinY = txtPinY.Text.Trim();
            // Reverse of ShowCustomer: index 0 stores 1, anything else stores 0.
            cust.Sex = cbSex.SelectedIndex == 0 ? 1 : 0;
            cust.Mobile = txtMobile.Text.Trim();
            cust.IDCard = txtIDCard.Text.Trim();
        }

        /// <summary>
        /// 卡的类型、类别、折扣和计次金额/次数取自卡类型
        /// </summary>
        private void SetCardType(Model.CustomerCard card, Card cardType)
        {
            // Editing a card re-copies these values, so a changed card type also replaces the
            // card's discount and count settings.
            card.CardID = cardType.CardID;
            card.TypeName = cardType.CardName;
            card.CategoryID = cardType.CategoryID;
            card.Discount = cardType.Discount;
            card.FrequencyMoney = cardType.FrequencyMoney;
            card.FrequencyTimes = cardType.FrequencyTimes;
        }

        /// <summary>
        /// 输入已有顾客的编码时带出他的资料
        /// </summary>
        private void txtCustomerCode_Leave(object sender, EventArgs e)
        {
            // Only new cards look up a customer here, since in edit mode the box is read-only and
            // already filled. An unknown code shows a message but leaves the typed code, which
            // AddCard rejects again.
            if (customerCard != null || txtCustomerCode.Text.Trim() == "")
            {
                return;
            }
            Customer cust = iDB.GetCustomerInfo(txtCustomerCode.Text.Trim());
            if (cust == null)
            {
                MessageBox.Show("该顾客编码不存在！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ShowCustomer(cust);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cbCard.SelectedValue == null)
            {
                MessageBox.Show("请选择卡类型！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtCustomerName.Text.Trim() == "")
            {
                MessageBox.Show("请输入顾客姓名！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The full type is read again by id because AddCard and EditCard copy its category,
            // discount and count settings onto the card.
            Card cardType = iDB.GetCardInfo(Convert.ToInt32(cbCard.SelectedValue));
            if (customerCard != null)
            {
                EditCard(cardType);
            }
            else
            {
                AddCard(cardType);
            }
        }

        private void EditCard(Card cardType)
        {
            // The card and customer are read fresh at save time, so only the fields set below
            // change in the stored rows.
            Model.CustomerCard card = iDB.GetCustomerCardInfo(customerCard, shopCodeNo);
            Customer cust = iDB.GetCustomerInfo(customerCode);
            if (card == null || cust == null)
            {
                MessageBox.Show("该会员卡不存在！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FillCustomer(cust);
            cust.Editer = PubConstant.UserAccount;
            cust.EditDate = DateTime.Now;
            SetCardType(card, cardType);
            card.Comment = txtComment.Text;
            card.Editer = PubConstant.UserAccount;
            card.EditDate = DateTime.Now;
            // The customer update runs only after the card update returns true, and the history
            // row and refresh follow only when both succeed.
            if (iDB.UpdateCustomerCard(card) && iDB.UpdateCustomer(cust))
            {
                iDB.InsertChangeHistory(new ChanageHistory { CustomerCard = customerCard, OperateBody = "修改", OperateDate = DateTime.Now, Operater = PubConstant.UserAccount, ShopCodeNo = shopCodeNo });
                MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (cusFrmCard != null)
                {
                    cusFrmCard.BindData();
                }
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void AddCard(Card cardType)
        {
            string cardNo = txtCustomerCard.Text.Trim();
            if (cardNo == "")
            {
                MessageBox.Show("请输入会员卡号！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Card numbers must be unique within the current shop.
            if (iDB.CheckCustomerCardNo(cardNo, shopCodeNo))
            {
                MessageBox.Show("该会员卡号已存在！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtPwd.Text != txtConfirmPwd.Text)
            {
                MessageBox.Show("两次输入的密码不一致！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            decimal deposit = 0;
            decimal money = 0;
            int times = 0;
            // An empty box keeps 0. Text that fails to parse, or a negative value, stops the save:
            // for example money '-5' or times '2.5'. The hidden count box of an amount card stays
            // empty and gives 0.
            if ((txtDeposit.Text != "" && !decimal.TryParse(txtDeposit.Text, out deposit)) || (txtMoney.Text != "" && !decimal.TryParse(txtMoney.Text, out money))
                || (txtTimes.Text != "" && !int.TryParse(txtTimes.Text, out times)) || deposit < 0 || money < 0 || times < 0)
            {
                MessageBox.Show("请输入正确的金额或次数！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // An empty customer code means a new customer; a code that matches nothing stops here.
            Customer cust = txtCustomerCode.Text.Trim() == "" ? new Customer() : iDB.GetCustomerInfo(txtCustomerCode.Text.Trim());
            if (cust == null)
            {
                MessageBox.Show("该顾客编码不存在！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FillCustomer(cust);
            // A customer without a code has not been stored yet, so it gets a generated code, the
            // shop and creator, and is inserted. An existing customer is updated with the edited
            // details.
            if (cust.CustomerCode == null)
            {
                cust.CustomerCode = iDB.GetCustomerCode();
                cust.ShopCodeNo = shopCodeNo;
                cust.Creater = PubConstant.UserAccount;
                cust.CreateDate = DateTime.Now;
                iDB.InsertCustomer(cust);
            }
            else
            {
                cust.Editer = PubConstant.UserAccount;
                cust.EditDate = DateTime.Now;
                iDB.UpdateCustomer(cust);
            }

            Model.CustomerCard card = new Model.CustomerCard();
            card.Customercard = cardNo;
            card.CustomerCode = cust.CustomerCode;
            SetCardType(card, cardType);
            card.PWD = txtPwd.Text;
            card.DepositPaid = deposit;
            // 余额记在 CreditMoney,Recharge 是累计充值金额;次数卡的购卡金额不进余额
            card.Recharge = numberCard ? 0 : money;
            card.CreditMoney = card.Recharge;
            card.RemainTimes = times;
            // Credits starts at 0 and State at 1, the state value CusFrmActivation and
            // CusFrmAbsentCard treat as active.
            card.Credits = 0;
            card.Comment = txtComment.Text;
            card.State = 1;
            card.ShopCodeNo = shopCodeNo;
            card.Creater = PubConstant.UserAccount;
            card.CreateDate = DateTime.Now;
            if (iDB.InsertCustomerCard(card))
            {
                // 办卡收的钱记一条"办卡"充值单(收银员结账报表按办卡/充值、现金/银行卡和操作员汇总)
                iDB.InsertCustomerRecharge(new CustomerRecharge { CustomerCard = cardNo, CustomerCode = cust.CustomerCode, RechargeType = "办卡", TypeName = cbPayType.Text,
                    ActReCharge = money, ReCharge = money, CreditBalance = 0, Balance = card.CreditMoney.Value, PrepaidNumber = times, RemainTimes = times,
                    PayDate = DateTime.Now, CreateDate = DateTime.Now, Creator = PubConstant.UserAccount, UserAccount = PubConstant.UserAccount, ShopCodeNo = shopCodeNo });
                // Must follow the recharge insert, since the commission row is linked to the
                // highest recharge id. The commission base is the money paid, including a count
                // card's purchase price.
                CusCardTakeOff.Save(cbEmp, cardType.CardID, cardType.CategoryID, true, money);
                iDB.InsertChangeHistory(new ChanageHistory { CustomerCard = cardNo, OperateBody = "办卡", OperateDate = DateTime.Now, Operater = PubConstant.UserAccount, ShopCodeNo = shopCodeNo });
                MessageBox.Show("办卡成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // cusFrmCard may be null, in which case no list is refreshed.
                if (cusFrmCard != null)
                {
                    cusFrmCard.BindData();
                }
                this.Close();
            }
            else
            {
                MessageBox.Show("办卡失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components when the form is disposed, then disposes the form itself.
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
        /// Builds the controls for both modes. The constructor afterwards retitles the form,
        /// renames lblMoney for count cards and hides the count row for amount cards, so layout
        /// changes here must keep those controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtCustomerCard = new TextBox();
            this.label2 = new Label();
            this.cbCard = new ComboBox();
            this.label3 = new Label();
            this.txtPwd = new TextBox();
            this.label4 = new Label();
            this.txtConfirmPwd = new TextBox();
            this.label5 = new Label();
            this.txtDeposit = new TextBox();
            this.lblMoney = new Label();
            this.txtMoney = new TextBox();
            this.lblTimes = new Label();
            this.txtTimes = new TextBox();
            this.label8 = new Label();
            this.cbPayType = new ComboBox();
            this.label9 = new Label();
            this.txtCustomerCode = new TextBox();
            this.label10 = new Label();
            this.txtCustomerName = new TextBox();
            this.label11 = new Label();
            this.txtPinY = new TextBox();
            this.label12 = new Label();
            this.cbSex = new ComboBox();
            this.label13 = new Label();
            this.txtMobile = new TextBox();
            this.label14 = new Label();
            this.txtIDCard = new TextBox();
            this.label15 = new Label();
            this.txtComment = new TextBox();
            this.label16 = new Label();
            this.label17 = new Label();
            this.cbEmp = new ComboBox();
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
            this.txtCustomerCard.Size = new Size(150, 21);
            this.txtCustomerCard.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "卡类型";
            // 
            // cbCard
            // 
            this.cbCard.Location = new Point(85, 50);
            this.cbCard.Name = "cbCard";
            this.cbCard.Size = new Size(150, 20);
            this.cbCard.TabIndex = 1;
            this.cbCard.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "密码";
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new Point(85, 80);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new Size(150, 21);
            this.txtPwd.TabIndex = 2;
            this.txtPwd.PasswordChar = '*';
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Text = "确认密码";
            // 
            // txtConfirmPwd
            // 
            this.txtConfirmPwd.Location = new Point(85, 110);
            this.txtConfirmPwd.Name = "txtConfirmPwd";
            this.txtConfirmPwd.Size = new Size(150, 21);
            this.txtConfirmPwd.TabIndex = 3;
            this.txtConfirmPwd.PasswordChar = '*';
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(20, 143);
            this.label5.Name = "label5";
            this.label5.Text = "押金";
            // 
            // txtDeposit
            // 
            this.txtDeposit.Location = new Point(85, 140);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.Size = new Size(150, 21);
            this.txtDeposit.TabIndex = 4;
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new Point(20, 173);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Text = "存款金额";
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new Point(85, 170);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new Size(150, 21);
            this.txtMoney.TabIndex = 5;
            // 
            // lblTimes
            // 
            this.lblTimes.AutoSize = true;
            this.lblTimes.Location = new Point(20, 203);
            this.lblTimes.Name = "lblTimes";
            this.lblTimes.Text = "次数";
            // 
            // txtTimes
            // 
            this.txtTimes.Location = new Point(85, 200);
            this.txtTimes.Name = "txtTimes";
            this.txtTimes.Size = new Size(150, 21);
            this.txtTimes.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(20, 233);
            this.label8.Name = "label8";
            this.label8.Text = "结算方式";
            // 
            // cbPayType
            // 
            this.cbPayType.Location = new Point(85, 230);
            this.cbPayType.Name = "cbPayType";
            this.cbPayType.Size = new Size(150, 20);
            this.cbPayType.TabIndex = 7;
            this.cbPayType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPayType.Items.AddRange(new object[] {
            "现金",
            "银行卡"});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(270, 23);
            this.label9.Name = "label9";
            this.label9.Text = "顾客编码";
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new Point(335, 20);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Size = new Size(150, 21);
            this.txtCustomerCode.TabIndex = 8;
            this.txtCustomerCode.Leave += new EventHandler(this.txtCustomerCode_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(270, 53);
            this.label10.Name = "label10";
            this.label10.Text = "姓名";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new Point(335, 50);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new Size(150, 21);
            this.txtCustomerName.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(270, 83);
            this.label11.Name = "label11";
            this.label11.Text = "拼音简码";
            // 
            // txtPinY
            // 
            this.txtPinY.Location = new Point(335, 80);
            this.txtPinY.Name = "txtPinY";
            this.txtPinY.Size = new Size(150, 21);
            this.txtPinY.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(270, 113);
            this.label12.Name = "label12";
            this.label12.Text = "性别";
            // 
            // cbSex
            // 
            this.cbSex.Location = new Point(335, 110);
            this.cbSex.Name = "cbSex";
            this.cbSex.Size = new Size(150, 20);
            this.cbSex.TabIndex = 11;
            this.cbSex.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSex.Items.AddRange(new object[] {
            "男",
            "女"});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(270, 143);
            this.label13.Name = "label13";
            this.label13.Text = "移动电话";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new Point(335, 140);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new Size(150, 21);
            this.txtMobile.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(270, 173);
            this.label14.Name = "label14";
            this.label14.Text = "身份证号";
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new Point(335, 170);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new Size(150, 21);
            this.txtIDCard.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(270, 203);
            this.label15.Name = "label15";
            this.label15.Text = "备注";
            // 
            // txtComment
            // 
            this.txtComment.Location = new Point(335, 200);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new Size(150, 21);
            this.txtComment.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(270, 233);
            this.label16.Name = "label16";
            this.label16.Text = "(顾客编码为空时新建顾客)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(20, 263);
            this.label17.Name = "label17";
            this.label17.Text = "提成员工";
            // 
            // cbEmp
            // 
            this.cbEmp.Location = new Point(85, 260);
            this.cbEmp.Name = "cbEmp";
            this.cbEmp.Size = new Size(150, 20);
            this.cbEmp.TabIndex = 15;
            this.cbEmp.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(330, 270);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(415, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // CusFrmCardAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(510, 310);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCustomerCard);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbCard);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtConfirmPwd);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDeposit);
            this.Controls.Add(this.lblMoney);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.lblTimes);
            this.Controls.Add(this.txtTimes);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbPayType);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtCustomerCode);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtPinY);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cbSex);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtIDCard);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cbEmp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CusFrmCardAdd";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新办金额卡";
            this.Load += new EventHandler(this.CusFrmCardAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox txtCustomerCard;
        private Label label2;
        private ComboBox cbCard;
        private Label label3;
        private TextBox txtPwd;
        private Label label4;
        private TextBox txtConfirmPwd;
        private Label label5;
        private TextBox txtDeposit;
        private Label lblMoney;
        private TextBox txtMoney;
        private Label lblTimes;
        private TextBox txtTimes;
        private Label label8;
        /// <summary>
        /// The text of the chosen item, not its index, is saved as the recharge TypeName.
        /// </summary>
        private ComboBox cbPayType;
        private Label label9;
        private TextBox txtCustomerCode;
        private Label label10;
        private TextBox txtCustomerName;
        private Label label11;
        private TextBox txtPinY;
        private Label label12;
        /// <summary>
        /// Item order must stay 男 then 女 to match the index mapping in ShowCustomer and
        /// FillCustomer.
        /// </summary>
        private ComboBox cbSex;
        private Label label13;
        private TextBox txtMobile;
        private Label label14;
        private TextBox txtIDCard;
        private Label label15;
        private TextBox txtComment;
        private Label label16;
        private Label label17;
        /// <summary>
        /// Filled by CusCardTakeOff.BindEmp with a blank first row that means no commission.
        /// </summary>
        private ComboBox cbEmp;
        private Button btnOK;
        private Button btnCancel;

    }
}
