namespace ZENNOZO
{
    partial class BasFrmShopInfo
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblShopCodeNo = new System.Windows.Forms.Label();
            this.lblShopCodeNoValue = new System.Windows.Forms.Label();
            this.lblShopName = new System.Windows.Forms.Label();
            this.txtShopName = new System.Windows.Forms.TextBox();
            this.lblLinkMan = new System.Windows.Forms.Label();
            this.txtLinkMan = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.lblProvince = new System.Windows.Forms.Label();
            this.txtProvince = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblAddr = new System.Windows.Forms.Label();
            this.txtAddr = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblShopCodeNo
            // 
            this.lblShopCodeNo.AutoSize = true;
            this.lblShopCodeNo.Location = new System.Drawing.Point(20, 20);
            this.lblShopCodeNo.Name = "lblShopCodeNo";
            this.lblShopCodeNo.Text = "店号：";
            // 
            // lblShopCodeNoValue
            // 
            this.lblShopCodeNoValue.AutoSize = true;
            this.lblShopCodeNoValue.Location = new System.Drawing.Point(90, 20);
            this.lblShopCodeNoValue.Name = "lblShopCodeNoValue";
            this.lblShopCodeNoValue.Text = "";
            // 
            // lblShopName
            // 
            this.lblShopName.AutoSize = true;
            this.lblShopName.Location = new System.Drawing.Point(20, 52);
            this.lblShopName.Name = "lblShopName";
            this.lblShopName.Text = "店名：";
            // 
            // txtShopName
            // 
            this.txtShopName.Location = new System.Drawing.Point(90, 48);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Size = new System.Drawing.Size(260, 21);
            this.txtShopName.TabIndex = 3;
            // 
            // lblLinkMan
            // 
            this.lblLinkMan.AutoSize = true;
            this.lblLinkMan.Location = new System.Drawing.Point(20, 84);
            this.lblLinkMan.Name = "lblLinkMan";
            this.lblLinkMan.Text = "联系人：";
            // 
            // txtLinkMan
            // 
            this.txtLinkMan.Location = new System.Drawing.Point(90, 80);
            this.txtLinkMan.Name = "txtLinkMan";
            this.txtLinkMan.Size = new System.Drawing.Size(260, 21);
            this.txtLinkMan.TabIndex = 5;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(20, 116);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Text = "电话：";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(90, 112);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(260, 21);
            this.txtPhone.TabIndex = 7;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(20, 148);
            this.lblFax.Name = "lblFax";
            this.lblFax.Text = "传真：";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(90, 144);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(260, 21);
            this.txtFax.TabIndex = 9;
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(20, 180);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Text = "邮箱：";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(90, 176);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(260, 21);
            this.txtEMail.TabIndex = 11;
            // 
            // lblProvince
            // 
            this.lblProvince.AutoSize = true;
            this.lblProvince.Location = new System.Drawing.Point(20, 212);
            this.lblProvince.Name = "lblProvince";
            this.lblProvince.Text = "省份：";
            // 
            // txtProvince
            // 
            this.txtProvince.Location = new System.Drawing.Point(90, 208);
            this.txtProvince.Name = "txtProvince";
            this.txtProvince.Size = new System.Drawing.Size(260, 21);
            this.txtProvince.TabIndex = 13;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(20, 244);
            this.lblCity.Name = "lblCity";
            this.lblCity.Text = "城市：";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(90, 240);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(260, 21);
            this.txtCity.TabIndex = 15;
            // 
            // lblAddr
            // 
            this.lblAddr.AutoSize = true;
            this.lblAddr.Location = new System.Drawing.Point(20, 276);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Text = "地址：";
            // 
            // txtAddr
            // 
            this.txtAddr.Location = new System.Drawing.Point(90, 272);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(260, 21);
            this.txtAddr.TabIndex = 17;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(170, 312);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(275, 312);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // BasFrmShopInfo
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(380, 352);
            this.Controls.Add(this.lblShopCodeNo);
            this.Controls.Add(this.lblShopCodeNoValue);
            this.Controls.Add(this.lblShopName);
            this.Controls.Add(this.txtShopName);
            this.Controls.Add(this.lblLinkMan);
            this.Controls.Add(this.txtLinkMan);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblEMail);
            this.Controls.Add(this.txtEMail);
            this.Controls.Add(this.lblProvince);
            this.Controls.Add(this.txtProvince);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblAddr);
            this.Controls.Add(this.txtAddr);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BasFrmShopInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单位信息";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblShopCodeNo;
        private System.Windows.Forms.Label lblShopCodeNoValue;
        private System.Windows.Forms.Label lblShopName;
        private System.Windows.Forms.TextBox txtShopName;
        private System.Windows.Forms.Label lblLinkMan;
        private System.Windows.Forms.TextBox txtLinkMan;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.TextBox txtEMail;
        private System.Windows.Forms.Label lblProvince;
        private System.Windows.Forms.TextBox txtProvince;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblAddr;
        private System.Windows.Forms.TextBox txtAddr;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
