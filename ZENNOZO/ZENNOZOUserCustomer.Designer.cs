namespace ZENNOZO
{
    partial class ZENNOZOUserCustomer
    {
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
            this.btnCustomer = new System.Windows.Forms.Button();
            this.btnCard = new System.Windows.Forms.Button();
            this.btnCustomerCard = new System.Windows.Forms.Button();
            this.btnRecharge = new System.Windows.Forms.Button();
            this.btnWithdraw = new System.Windows.Forms.Button();
            this.btnGs = new System.Windows.Forms.Button();
            this.btnJH = new System.Windows.Forms.Button();
            this.btnHK = new System.Windows.Forms.Button();
            this.btnTK = new System.Windows.Forms.Button();
            this.btnCardHistory = new System.Windows.Forms.Button();
            this.btnCardFundDetail = new System.Windows.Forms.Button();
            this.btnCustomerStore = new System.Windows.Forms.Button();
            this.btnChangePwd = new System.Windows.Forms.Button();
            this.btnResetPwd = new System.Windows.Forms.Button();
            this.btnCardReferenc = new System.Windows.Forms.Button();
            this.btnCollectType = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCustomer
            // 
            this.btnCustomer.Location = new System.Drawing.Point(40, 40);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(150, 60);
            this.btnCustomer.TabIndex = 0;
            this.btnCustomer.Text = "顾客信息";
            this.btnCustomer.UseVisualStyleBackColor = true;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // btnCard
            // 
            this.btnCard.Location = new System.Drawing.Point(210, 40);
            this.btnCard.Name = "btnCard";
            this.btnCard.Size = new System.Drawing.Size(150, 60);
            this.btnCard.TabIndex = 1;
            this.btnCard.Text = "会员卡类型";
            this.btnCard.UseVisualStyleBackColor = true;
            this.btnCard.Click += new System.EventHandler(this.btnCard_Click);
            // 
            // btnCustomerCard
            // 
            this.btnCustomerCard.Location = new System.Drawing.Point(380, 40);
            this.btnCustomerCard.Name = "btnCustomerCard";
            this.btnCustomerCard.Size = new System.Drawing.Size(150, 60);
            this.btnCustomerCard.TabIndex = 2;
            this.btnCustomerCard.Text = "会员办卡";
            this.btnCustomerCard.UseVisualStyleBackColor = true;
            this.btnCustomerCard.Click += new System.EventHandler(this.btnCustomerCard_Click);
            // 
            // btnRecharge
            // 
            this.btnRecharge.Location = new System.Drawing.Point(550, 40);
            this.btnRecharge.Name = "btnRecharge";
            this.btnRecharge.Size = new System.Drawing.Size(150, 60);
            this.btnRecharge.TabIndex = 3;
            this.btnRecharge.Text = "会员存款";
            this.btnRecharge.UseVisualStyleBackColor = true;
            this.btnRecharge.Click += new System.EventHandler(this.btnRecharge_Click);
            // 
            // btnWithdraw
            // 
            this.btnWithdraw.Location = new System.Drawing.Point(40, 130);
            this.btnWithdraw.Name = "btnWithdraw";
            this.btnWithdraw.Size = new System.Drawing.Size(150, 60);
            this.btnWithdraw.TabIndex = 4;
            this.btnWithdraw.Text = "会员取款";
            this.btnWithdraw.UseVisualStyleBackColor = true;
            this.btnWithdraw.Click += new System.EventHandler(this.btnWithdraw_Click);
            // 
            // btnGs
            // 
            this.btnGs.Location = new System.Drawing.Point(210, 130);
            this.btnGs.Name = "btnGs";
            this.btnGs.Size = new System.Drawing.Size(150, 60);
            this.btnGs.TabIndex = 5;
            this.btnGs.Text = "会员卡挂失";
            this.btnGs.UseVisualStyleBackColor = true;
            this.btnGs.Click += new System.EventHandler(this.btnGs_Click);
            // 
            // btnJH
            // 
            this.btnJH.Location = new System.Drawing.Point(380, 130);
            this.btnJH.Name = "btnJH";
            this.btnJH.Size = new System.Drawing.Size(150, 60);
            this.btnJH.TabIndex = 6;
            this.btnJH.Text = "会员卡激活";
            this.btnJH.UseVisualStyleBackColor = true;
            this.btnJH.Click += new System.EventHandler(this.btnJH_Click);
            // 
            // btnHK
            // 
            this.btnHK.Location = new System.Drawing.Point(550, 130);
            this.btnHK.Name = "btnHK";
            this.btnHK.Size = new System.Drawing.Size(150, 60);
            this.btnHK.TabIndex = 7;
            this.btnHK.Text = "会员换卡";
            this.btnHK.UseVisualStyleBackColor = true;
            this.btnHK.Click += new System.EventHandler(this.btnHK_Click);
            // 
            // btnTK
            // 
            this.btnTK.Location = new System.Drawing.Point(40, 220);
            this.btnTK.Name = "btnTK";
            this.btnTK.Size = new System.Drawing.Size(150, 60);
            this.btnTK.TabIndex = 8;
            this.btnTK.Text = "会员退卡";
            this.btnTK.UseVisualStyleBackColor = true;
            this.btnTK.Click += new System.EventHandler(this.btnTK_Click);
            // 
            // btnCardHistory
            // 
            this.btnCardHistory.Location = new System.Drawing.Point(210, 220);
            this.btnCardHistory.Name = "btnCardHistory";
            this.btnCardHistory.Size = new System.Drawing.Size(150, 60);
            this.btnCardHistory.TabIndex = 9;
            this.btnCardHistory.Text = "会员卡操作记录";
            this.btnCardHistory.UseVisualStyleBackColor = true;
            this.btnCardHistory.Click += new System.EventHandler(this.btnCardHistory_Click);
            // 
            // btnCardFundDetail
            // 
            this.btnCardFundDetail.Location = new System.Drawing.Point(380, 220);
            this.btnCardFundDetail.Name = "btnCardFundDetail";
            this.btnCardFundDetail.Size = new System.Drawing.Size(150, 60);
            this.btnCardFundDetail.TabIndex = 10;
            this.btnCardFundDetail.Text = "会员卡消费明细";
            this.btnCardFundDetail.UseVisualStyleBackColor = true;
            this.btnCardFundDetail.Click += new System.EventHandler(this.btnCardFundDetail_Click);
            // 
            // btnCustomerStore
            // 
            this.btnCustomerStore.Location = new System.Drawing.Point(550, 220);
            this.btnCustomerStore.Name = "btnCustomerStore";
            this.btnCustomerStore.Size = new System.Drawing.Size(150, 60);
            this.btnCustomerStore.TabIndex = 11;
            this.btnCustomerStore.Text = "顾客存货";
            this.btnCustomerStore.UseVisualStyleBackColor = true;
            this.btnCustomerStore.Click += new System.EventHandler(this.btnCustomerStore_Click);
            // 
            // btnChangePwd
            // 
            this.btnChangePwd.Location = new System.Drawing.Point(40, 310);
            this.btnChangePwd.Name = "btnChangePwd";
            this.btnChangePwd.Size = new System.Drawing.Size(150, 60);
            this.btnChangePwd.TabIndex = 12;
            this.btnChangePwd.Text = "密码修改";
            this.btnChangePwd.UseVisualStyleBackColor = true;
            this.btnChangePwd.Click += new System.EventHandler(this.btnChangePwd_Click);
            // 
            // btnResetPwd
            // 
            this.btnResetPwd.Location = new System.Drawing.Point(210, 310);
            this.btnResetPwd.Name = "btnResetPwd";
            this.btnResetPwd.Size = new System.Drawing.Size(150, 60);
            this.btnResetPwd.TabIndex = 13;
            this.btnResetPwd.Text = "重新设置密码";
            this.btnResetPwd.UseVisualStyleBackColor = true;
            this.btnResetPwd.Click += new System.EventHandler(this.btnResetPwd_Click);
            // 
            // btnCardReferenc
            // 
            this.btnCardReferenc.Location = new System.Drawing.Point(380, 310);
            this.btnCardReferenc.Name = "btnCardReferenc";
            this.btnCardReferenc.Size = new System.Drawing.Size(150, 60);
            this.btnCardReferenc.TabIndex = 14;
            this.btnCardReferenc.Text = "推荐人管理";
            this.btnCardReferenc.UseVisualStyleBackColor = true;
            this.btnCardReferenc.Click += new System.EventHandler(this.btnCardReferenc_Click);
            // 
            // btnCollectType
            // 
            this.btnCollectType.Location = new System.Drawing.Point(550, 310);
            this.btnCollectType.Name = "btnCollectType";
            this.btnCollectType.Size = new System.Drawing.Size(150, 60);
            this.btnCollectType.TabIndex = 15;
            this.btnCollectType.Text = "退卡类型管理";
            this.btnCollectType.UseVisualStyleBackColor = true;
            this.btnCollectType.Click += new System.EventHandler(this.btnCollectType_Click);
            // 
            // ZENNOZOUserCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCollectType);
            this.Controls.Add(this.btnCardReferenc);
            this.Controls.Add(this.btnResetPwd);
            this.Controls.Add(this.btnChangePwd);
            this.Controls.Add(this.btnCustomerStore);
            this.Controls.Add(this.btnCardFundDetail);
            this.Controls.Add(this.btnCardHistory);
            this.Controls.Add(this.btnTK);
            this.Controls.Add(this.btnHK);
            this.Controls.Add(this.btnJH);
            this.Controls.Add(this.btnGs);
            this.Controls.Add(this.btnWithdraw);
            this.Controls.Add(this.btnRecharge);
            this.Controls.Add(this.btnCustomerCard);
            this.Controls.Add(this.btnCard);
            this.Controls.Add(this.btnCustomer);
            this.DoubleBuffered = true;
            this.Name = "ZENNOZOUserCustomer";
            this.Size = new System.Drawing.Size(760, 550);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnCustomer;
        private System.Windows.Forms.Button btnCard;
        private System.Windows.Forms.Button btnCustomerCard;
        private System.Windows.Forms.Button btnRecharge;
        private System.Windows.Forms.Button btnWithdraw;
        private System.Windows.Forms.Button btnGs;
        private System.Windows.Forms.Button btnJH;
        private System.Windows.Forms.Button btnHK;
        private System.Windows.Forms.Button btnTK;
        private System.Windows.Forms.Button btnCardHistory;
        private System.Windows.Forms.Button btnCardFundDetail;
        private System.Windows.Forms.Button btnCustomerStore;
        private System.Windows.Forms.Button btnChangePwd;
        private System.Windows.Forms.Button btnResetPwd;
        private System.Windows.Forms.Button btnCardReferenc;
        private System.Windows.Forms.Button btnCollectType;
    }
}
