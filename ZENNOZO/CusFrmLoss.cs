/*
 * Reports a member card as lost. Only a card with State 1 passes Change, which sets State to 0 and
 * StateType to CardEnum.Loss; any other state shows a tip and returns false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.Common;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员卡挂失(有效卡改为停用,状态说明为挂失)
    /// </summary>
    public class CusFrmLoss : CusFrmCardBase
    {
        public CusFrmLoss()
            : this(null, null)
        {
        }

        public CusFrmLoss(CusFrmCard cusFrmCard, string card)
            : base("挂失", cusFrmCard, card)
        {
            InitializeComponent();
        }

        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            // Here the customer list is handed to the base's ShowPicked instead of being shown
            // directly.
            ShowPicked(new CusFrmCustomerList(this));
        }

        protected override bool Change(Model.CustomerCard card)
        {
            if (card.State != 1)
            {
                Tip("只有有效的会员卡才能挂失！");
                return false;
            }
            card.State = 0;
            card.StateType = (int)CardEnum.Loss;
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
            this.btnOK.Text = "挂失";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(305, 110);
            this.btnCancel.TabIndex = 4;
            // 
            // CusFrmLoss
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 150);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "CusFrmLoss";
            this.Text = "会员卡挂失";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
