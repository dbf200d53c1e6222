/*
 * Reactivates a stopped member card through the shared card form: Change refuses every state
 * except 0 and sets the card to state 1 with the active state type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.Common;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员卡激活(停用的卡重新改为有效,状态说明为激活)
    /// </summary>
    public class CusFrmActivation : CusFrmCardBase
    {
        public CusFrmActivation()
            : this(null, null)
        {
        }

        public CusFrmActivation(CusFrmCard cusFrmCard, string card)
            : base("激活", cusFrmCard, card)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picking a card goes through the customer list, with this form as its owner.
        /// </summary>
        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            ShowPicked(new CusFrmCustomerList(this));
        }

        protected override bool Change(Model.CustomerCard card)
        {
            // Any non-zero state, such as 1 or 3, is rejected with a tip and false.
            if (card.State != 0)
            {
                Tip("只有停用的会员卡才能激活！");
                return false;
            }
            card.State = 1;
            card.StateType = (int)CardEnum.Active;
            return true;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(220, 110);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "激活";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(305, 110);
            this.btnCancel.TabIndex = 4;
            // 
            // CusFrmActivation
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 150);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "CusFrmActivation";
            this.Text = "会员卡激活";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
