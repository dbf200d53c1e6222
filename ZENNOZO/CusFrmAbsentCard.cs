/*
 * Cancels a member card through the shared card form. Change accepts only cards in state 1 or 0
 * and sets state 3 with the exit state type, and History adds the chosen refund type to the
 * operation text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.Common;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员退卡(卡状态改为退卡,按退卡类型记入卡操作记录)
    /// </summary>
    public class CusFrmAbsentCard : CusFrmCardBase
    {
        public CusFrmAbsentCard()
            : this(null, null)
        {
        }

        public CusFrmAbsentCard(CusFrmCard cusFrmCard, string card)
            : base("退卡", cusFrmCard, card)
        {
            InitializeComponent();
        }

        private void CusFrmAbsentCard_Load(object sender, EventArgs e)
        {
            cbCollectType.DisplayMember = "TypeName";
            // The refund types come from the current shop; DisplayMember is set before binding so
            // the list shows names at once.
            cbCollectType.DataSource = iDB.GetCardCollectType(" ShopCodeNo='" + shopCodeNo + "'").Tables[0];
        }

        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            ShowPicked(new CusFrmCustomerList(this));
        }

        /// <summary>
        /// Any other state counts as already cancelled and stops the change by returning false.
        /// </summary>
        protected override bool Change(Model.CustomerCard card)
        {
            if (card.State != 1 && card.State != 0)
            {
                Tip("该会员卡已退卡！");
                return false;
            }
            // 状态 3 即退卡(状态 1 有效、0 停用之外的值都显示为退卡)
            card.State = 3;
            card.StateType = (int)CardEnum.Exit;
            return true;
        }

        protected override ChanageHistory History(Model.CustomerCard card)
        {
            ChanageHistory history = base.History(card);
            // Trim drops the trailing space when no refund type is selected.
            history.OperateBody = ("退卡 " + cbCollectType.Text).Trim();
            return history;
        }

        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.cbCollectType = new ComboBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 108);
            this.label2.Name = "label2";
            this.label2.Text = "退卡类型";
            // 
            // cbCollectType
            // 
            this.cbCollectType.Location = new Point(85, 105);
            this.cbCollectType.Name = "cbCollectType";
            this.cbCollectType.Size = new Size(160, 20);
            this.cbCollectType.TabIndex = 4;
            this.cbCollectType.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(220, 140);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "退卡";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(305, 140);
            this.btnCancel.TabIndex = 6;
            // 
            // CusFrmAbsentCard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 180);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbCollectType);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "CusFrmAbsentCard";
            this.Text = "会员退卡";
            this.Load += new EventHandler(this.CusFrmAbsentCard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label2;
        private ComboBox cbCollectType;
    }
}
