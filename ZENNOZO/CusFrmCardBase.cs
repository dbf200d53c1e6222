/*
 * Base dialog for single member-card operations in the current shop. A card number comes in from
 * the constructor, from the picker window through CustomerCard, or by typing, and LoadCard shows
 * that card's holder, type, balance, remaining times and state. On OK the card is fetched again by
 * the box text and passed to the overridable Change. If Change accepts it, the editor and date are
 * stamped, the card goes through Save, then a History record is inserted, the calling card window
 * is refreshed and the dialog closes. Subclasses override btnSelect_Click, Change, Save and
 * History.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员卡对话框(存款、取款、挂失、激活、换卡、退卡、密码修改、重新设置密码)的共用部分:
    /// 会员卡号框、查询、选卡窗口写回的卡号、显示卡的资料;确定时取本门店这张卡,
    /// 由各窗口查验并改卡(Change)、保存(Save),再写卡操作记录(History)、提示、刷新会员卡窗口并关闭。
    /// 各窗口的 InitializeComponent 加上自己的控件,设确定、取消按钮的位置和 Tab 顺序、确定的文字、
    /// 按字体缩放、窗口大小、名称和标题,并把确定、取消加入窗口。
    /// </summary>
    public class CusFrmCardBase : Form
    {
        /// <summary>
        /// Set in the constructor from DbOperCus.sdb and shared by loading, saving and history
        /// writing.
        /// </summary>
        protected IDataBaseCus iDB;
        CusFrmCard cusFrmCard;
        protected string shopCodeNo = PubConstant.ShopCodeNo;
        /// <summary>
        /// 操作名称:提示"…成功！"、"…失败！",也是卡操作记录的操作内容
        /// </summary>
        string operation;
        /// <summary>
        /// 会员卡号(选卡窗口写入)
        /// </summary>
        public string CustomerCard;

        /// <summary>
        /// 会员卡窗口打开时带入它和选中的卡号(确定后刷新它);不带时两者为 null
        /// </summary>
        protected CusFrmCardBase(string operation, CusFrmCard cusFrmCard, string card)
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
            this.operation = operation;
            this.cusFrmCard = cusFrmCard;
            CustomerCard = card;
            txtCustomerCard.Text = card;
        }

        /// <summary>
        /// 窗口的 Load 事件之后:带入了卡号就显示这张卡
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A null card still reaches this test as "", because a TextBox turns null Text into an
            // empty string, so no lookup runs.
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
            // Single quotes in the typed number are doubled so it stays inside the SQL literal,
            // for example A'1 becomes 'A''1'. Only the first matching row is shown.
            DataTable dt = iDB.GetCustomerCard("c.CustomerCard='" + txtCustomerCard.Text.Replace("'", "''") + "' and c.ShopCodeNo='" + shopCodeNo + "'").Tables[0];
            if (dt.Rows.Count == 0)
            {
                // Clears the previous card's details so they are not left showing next to a number
                // that was not found.
                lblCardInfo.Text = "";
                Tip("该会员卡不存在！");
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

        /// <summary>
        /// 选择...:各窗口打开选卡窗口(new CusFrmCustomerList(this),选卡窗口按窗口的类型写回卡号)
        /// </summary>
        protected virtual void btnSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 选卡窗口只写回卡号、不调用 SetCustomerCard 时(挂失、激活、退卡):关闭后显示写回的卡
        /// </summary>
        protected void ShowPicked(CusFrmCustomerList picker)
        {
            picker.ShowDialog();
            // If the picker left CustomerCard null or empty, the box and the shown details stay as
            // they were.
            if (!string.IsNullOrEmpty(CustomerCard))
            {
                SetCustomerCard();
            }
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
            // Looks up the card by the box text, not by CustomerCard, so a number edited after
            // picking is the one used.
            Model.CustomerCard card = iDB.GetCustomerCardInfo(txtCustomerCard.Text, shopCodeNo);
            if (card == null)
            {
                Tip("该会员卡不存在！");
                return;
            }
            // On false the method stops without saving or logging, and the subclass is expected to
            // have shown its own tip.
            if (!Change(card))
            {
                return;
            }
            // Stamped after Change and before Save, so every saved change carries the current user
            // and time.
            card.Editer = PubConstant.UserAccount;
            card.EditDate = DateTime.Now;
            if (Save(card))
            {
                // The history record is written only after a successful save. On a failed save the
                // dialog stays open so the user can retry.
                iDB.InsertChangeHistory(History(card));
                Tip(operation + "成功！");
                if (cusFrmCard != null)
                {
                    // Refreshes only when this dialog was opened from the card window.
                    cusFrmCard.BindData();
                }
                this.Close();
            }
            else
            {
                Tip(operation + "失败！");
            }
        }

        /// <summary>
        /// 查验这张卡和输入并改卡;不通过时提示后返回 false,不保存
        /// </summary>
        protected virtual bool Change(Model.CustomerCard card)
        {
            return true;
        }

        /// <summary>
        /// 保存改过的卡
        /// </summary>
        protected virtual bool Save(Model.CustomerCard card)
        {
            return iDB.UpdateCustomerCard(card);
        }

        /// <summary>
        /// 这次操作的卡操作记录
        /// </summary>
        protected virtual ChanageHistory History(Model.CustomerCard card)
        {
            // The operation name passed to the constructor becomes the record's OperateBody.
            return new ChanageHistory { CustomerCard = card.Customercard, OperateBody = operation, OperateDate = DateTime.Now, Operater = PubConstant.UserAccount, ShopCodeNo = shopCodeNo };
        }

        protected static void Tip(string text)
        {
            MessageBox.Show(text, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

        /// <summary>
        /// btnOK gets no text, position or tab order here, and neither button is added to Controls.
        /// Subclasses do that.
        /// </summary>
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
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // CusFrmCardBase
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCustomerCard);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblCardInfo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        protected TextBox txtCustomerCard;
        private Button btnFind;
        protected Button btnSelect;
        private Label lblCardInfo;
        /// <summary>
        /// Protected so subclasses can position these buttons and add them to the form.
        /// </summary>
        protected Button btnOK;
        protected Button btnCancel;
    }
}
