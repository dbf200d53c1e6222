/*
 * Moves a member card to a new card number. It builds on CusFrmCardBase, from which btnOK,
 * btnCancel, iDB, shopCodeNo, Tip and the overridden hooks come. Change checks the card and the
 * new number, keeps the old number in oldCard, then rewrites the card's number and StateType. Save
 * inserts the card under the new number and then deletes the old one. History records both
 * numbers. Save and History rely on oldCard having been set by Change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.Common;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员换卡(卡的资料、余额移到新卡号下,原卡号删除)
    /// </summary>
    public class CusFrmChangeCard : CusFrmCardBase
    {
        /// <summary>
        /// 换卡前的卡号
        /// </summary>
        string oldCard;

        /// <summary>
        /// Chains to the main constructor with no parent form and no card number.
        /// </summary>
        public CusFrmChangeCard()
            : this(null, null)
        {
        }

        public CusFrmChangeCard(CusFrmCard cusFrmCard, string card)
            : base("换卡", cusFrmCard, card)
        {
            InitializeComponent();
        }

        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            // Opens the customer list modally with this form as its argument.
            new CusFrmCustomerList(this).ShowDialog();
        }

        protected override bool Change(Model.CustomerCard card)
        {
            // Only State 1 may be changed; any other state stops with a tip and no change.
            if (card.State != 1)
            {
                Tip("只有有效的会员卡才能换卡！");
                return false;
            }
            if (txtNewCard.Text.Trim() == "")
            {
                Tip("请输入新卡号！");
                return false;
            }
            // A true result stops the change with a "number already used" tip.
            if (iDB.CheckCustomerCardNo(txtNewCard.Text.Trim(), shopCodeNo))
            {
                Tip("新卡号已被使用！");
                return false;
            }
            // The old number must be saved before the next line overwrites Customercard, because
            // Save and History need it.
            oldCard = card.Customercard;
            card.Customercard = txtNewCard.Text.Trim();
            card.StateType = (int)CardEnum.Change;
            return true;
        }

        /// <summary>
        /// 新卡号下加一张卡,删掉原卡号
        /// </summary>
        protected override bool Save(Model.CustomerCard card)
        {
            // Insert runs first, so if it fails the old card row has not been deleted.
            if (!iDB.InsertCustomerCard(card))
            {
                return false;
            }
            // The delete result is ignored; once the insert succeeds, Save reports success.
            iDB.DeleteCustomerCard(oldCard, shopCodeNo);
            return true;
        }

        protected override ChanageHistory History(Model.CustomerCard card)
        {
            ChanageHistory history = base.History(card);
            // The old number goes in CustomerCard and the new one in NewCard, so the history
            // search finds this record under either number.
            history.CustomerCard = oldCard;
            history.NewCard = card.Customercard;
            return history;
        }

        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.txtNewCard = new TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 108);
            this.label2.Name = "label2";
            this.label2.Text = "新卡号";
            // 
            // txtNewCard
            // 
            this.txtNewCard.Location = new Point(85, 105);
            this.txtNewCard.Name = "txtNewCard";
            this.txtNewCard.Size = new Size(160, 21);
            this.txtNewCard.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(220, 140);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "换卡";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(305, 140);
            this.btnCancel.TabIndex = 6;
            // 
            // CusFrmChangeCard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 180);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNewCard);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "CusFrmChangeCard";
            this.Text = "会员换卡";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label2;
        private TextBox txtNewCard;
    }
}
