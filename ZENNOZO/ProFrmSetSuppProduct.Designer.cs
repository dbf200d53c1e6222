namespace ZENNOZO
{
    partial class ProFrmSetSuppProduct
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSupCode = new System.Windows.Forms.Label();
            this.txtSupCode = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblJM = new System.Windows.Forms.Label();
            this.txtJM = new System.Windows.Forms.TextBox();
            this.lblTM = new System.Windows.Forms.Label();
            this.txtTM = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.cbxSupplier = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cbxUnit = new System.Windows.Forms.ComboBox();
            this.lblPurchaseUnit = new System.Windows.Forms.Label();
            this.cbxPurchaseUnit = new System.Windows.Forms.ComboBox();
            this.lblChangePercent = new System.Windows.Forms.Label();
            this.txtChangePercent = new System.Windows.Forms.TextBox();
            this.lblBonus = new System.Windows.Forms.Label();
            this.txtBonus = new System.Windows.Forms.TextBox();
            this.lblRetailPrice = new System.Windows.Forms.Label();
            this.txtRetailPrice = new System.Windows.Forms.TextBox();
            this.lblCostPrice = new System.Windows.Forms.Label();
            this.txtCostPrice = new System.Windows.Forms.TextBox();
            this.lblLower = new System.Windows.Forms.Label();
            this.txtLower = new System.Windows.Forms.TextBox();
            this.lblUpper = new System.Windows.Forms.Label();
            this.txtUpper = new System.Windows.Forms.TextBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.txtStandard = new System.Windows.Forms.TextBox();
            this.lblProType = new System.Windows.Forms.Label();
            this.txtProType = new System.Windows.Forms.TextBox();
            this.lblCreater = new System.Windows.Forms.Label();
            this.txtCreater = new System.Windows.Forms.TextBox();
            this.lblCreateAddress = new System.Windows.Forms.Label();
            this.txtCreateAddress = new System.Windows.Forms.TextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSupCode
            // 
            this.lblSupCode.AutoSize = true;
            this.lblSupCode.Location = new System.Drawing.Point(16, 20);
            this.lblSupCode.Name = "lblSupCode";
            this.lblSupCode.Size = new System.Drawing.Size(37, 12);
            this.lblSupCode.TabIndex = 0;
            this.lblSupCode.Text = "编码：";
            // 
            // txtSupCode
            // 
            this.txtSupCode.Location = new System.Drawing.Point(96, 16);
            this.txtSupCode.Name = "txtSupCode";
            this.txtSupCode.Size = new System.Drawing.Size(160, 21);
            this.txtSupCode.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(286, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(37, 12);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(366, 16);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(160, 21);
            this.txtName.TabIndex = 3;
            // 
            // lblJM
            // 
            this.lblJM.AutoSize = true;
            this.lblJM.Location = new System.Drawing.Point(16, 50);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(37, 12);
            this.lblJM.TabIndex = 4;
            this.lblJM.Text = "简码：";
            // 
            // txtJM
            // 
            this.txtJM.Location = new System.Drawing.Point(96, 46);
            this.txtJM.Name = "txtJM";
            this.txtJM.Size = new System.Drawing.Size(160, 21);
            this.txtJM.TabIndex = 5;
            // 
            // lblTM
            // 
            this.lblTM.AutoSize = true;
            this.lblTM.Location = new System.Drawing.Point(286, 50);
            this.lblTM.Name = "lblTM";
            this.lblTM.Size = new System.Drawing.Size(37, 12);
            this.lblTM.TabIndex = 6;
            this.lblTM.Text = "条码：";
            // 
            // txtTM
            // 
            this.txtTM.Location = new System.Drawing.Point(366, 46);
            this.txtTM.Name = "txtTM";
            this.txtTM.Size = new System.Drawing.Size(160, 21);
            this.txtTM.TabIndex = 7;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(16, 80);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(37, 12);
            this.lblType.TabIndex = 8;
            this.lblType.Text = "分类：";
            // 
            // cbxType
            // 
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Location = new System.Drawing.Point(96, 76);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(160, 20);
            this.cbxType.TabIndex = 9;
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(286, 80);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(49, 12);
            this.lblSupplier.TabIndex = 10;
            this.lblSupplier.Text = "供应商：";
            // 
            // cbxSupplier
            // 
            this.cbxSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSupplier.FormattingEnabled = true;
            this.cbxSupplier.Location = new System.Drawing.Point(366, 76);
            this.cbxSupplier.Name = "cbxSupplier";
            this.cbxSupplier.Size = new System.Drawing.Size(160, 20);
            this.cbxSupplier.TabIndex = 11;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(16, 110);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(61, 12);
            this.lblUnit.TabIndex = 12;
            this.lblUnit.Text = "基本单位：";
            // 
            // cbxUnit
            // 
            this.cbxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUnit.FormattingEnabled = true;
            this.cbxUnit.Location = new System.Drawing.Point(96, 106);
            this.cbxUnit.Name = "cbxUnit";
            this.cbxUnit.Size = new System.Drawing.Size(160, 20);
            this.cbxUnit.TabIndex = 13;
            // 
            // lblPurchaseUnit
            // 
            this.lblPurchaseUnit.AutoSize = true;
            this.lblPurchaseUnit.Location = new System.Drawing.Point(286, 110);
            this.lblPurchaseUnit.Name = "lblPurchaseUnit";
            this.lblPurchaseUnit.Size = new System.Drawing.Size(61, 12);
            this.lblPurchaseUnit.TabIndex = 14;
            this.lblPurchaseUnit.Text = "采购单位：";
            // 
            // cbxPurchaseUnit
            // 
            this.cbxPurchaseUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPurchaseUnit.FormattingEnabled = true;
            this.cbxPurchaseUnit.Location = new System.Drawing.Point(366, 106);
            this.cbxPurchaseUnit.Name = "cbxPurchaseUnit";
            this.cbxPurchaseUnit.Size = new System.Drawing.Size(160, 20);
            this.cbxPurchaseUnit.TabIndex = 15;
            // 
            // lblChangePercent
            // 
            this.lblChangePercent.AutoSize = true;
            this.lblChangePercent.Location = new System.Drawing.Point(16, 140);
            this.lblChangePercent.Name = "lblChangePercent";
            this.lblChangePercent.Size = new System.Drawing.Size(49, 12);
            this.lblChangePercent.TabIndex = 16;
            this.lblChangePercent.Text = "换算率：";
            // 
            // txtChangePercent
            // 
            this.txtChangePercent.Location = new System.Drawing.Point(96, 136);
            this.txtChangePercent.Name = "txtChangePercent";
            this.txtChangePercent.Size = new System.Drawing.Size(160, 21);
            this.txtChangePercent.TabIndex = 17;
            this.txtChangePercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // lblBonus
            // 
            this.lblBonus.AutoSize = true;
            this.lblBonus.Location = new System.Drawing.Point(286, 140);
            this.lblBonus.Name = "lblBonus";
            this.lblBonus.Size = new System.Drawing.Size(49, 12);
            this.lblBonus.TabIndex = 18;
            this.lblBonus.Text = "提成率：";
            // 
            // txtBonus
            // 
            this.txtBonus.Location = new System.Drawing.Point(366, 136);
            this.txtBonus.Name = "txtBonus";
            this.txtBonus.Size = new System.Drawing.Size(160, 21);
            this.txtBonus.TabIndex = 19;
            this.txtBonus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // lblRetailPrice
            // 
            this.lblRetailPrice.AutoSize = true;
            this.lblRetailPrice.Location = new System.Drawing.Point(16, 170);
            this.lblRetailPrice.Name = "lblRetailPrice";
            this.lblRetailPrice.Size = new System.Drawing.Size(49, 12);
            this.lblRetailPrice.TabIndex = 20;
            this.lblRetailPrice.Text = "零售价：";
            // 
            // txtRetailPrice
            // 
            this.txtRetailPrice.Location = new System.Drawing.Point(96, 166);
            this.txtRetailPrice.Name = "txtRetailPrice";
            this.txtRetailPrice.Size = new System.Drawing.Size(160, 21);
            this.txtRetailPrice.TabIndex = 21;
            this.txtRetailPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // lblCostPrice
            // 
            this.lblCostPrice.AutoSize = true;
            this.lblCostPrice.Location = new System.Drawing.Point(286, 170);
            this.lblCostPrice.Name = "lblCostPrice";
            this.lblCostPrice.Size = new System.Drawing.Size(49, 12);
            this.lblCostPrice.TabIndex = 22;
            this.lblCostPrice.Text = "成本价：";
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.Location = new System.Drawing.Point(366, 166);
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.Size = new System.Drawing.Size(160, 21);
            this.txtCostPrice.TabIndex = 23;
            this.txtCostPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // lblLower
            // 
            this.lblLower.AutoSize = true;
            this.lblLower.Location = new System.Drawing.Point(16, 200);
            this.lblLower.Name = "lblLower";
            this.lblLower.Size = new System.Drawing.Size(61, 12);
            this.lblLower.TabIndex = 24;
            this.lblLower.Text = "库存下限：";
            // 
            // txtLower
            // 
            this.txtLower.Location = new System.Drawing.Point(96, 196);
            this.txtLower.Name = "txtLower";
            this.txtLower.Size = new System.Drawing.Size(160, 21);
            this.txtLower.TabIndex = 25;
            this.txtLower.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // lblUpper
            // 
            this.lblUpper.AutoSize = true;
            this.lblUpper.Location = new System.Drawing.Point(286, 200);
            this.lblUpper.Name = "lblUpper";
            this.lblUpper.Size = new System.Drawing.Size(61, 12);
            this.lblUpper.TabIndex = 26;
            this.lblUpper.Text = "库存上限：";
            // 
            // txtUpper
            // 
            this.txtUpper.Location = new System.Drawing.Point(366, 196);
            this.txtUpper.Name = "txtUpper";
            this.txtUpper.Size = new System.Drawing.Size(160, 21);
            this.txtUpper.TabIndex = 27;
            this.txtUpper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.Location = new System.Drawing.Point(16, 230);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(37, 12);
            this.lblStandard.TabIndex = 28;
            this.lblStandard.Text = "规格：";
            // 
            // txtStandard
            // 
            this.txtStandard.Location = new System.Drawing.Point(96, 226);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(160, 21);
            this.txtStandard.TabIndex = 29;
            // 
            // lblProType
            // 
            this.lblProType.AutoSize = true;
            this.lblProType.Location = new System.Drawing.Point(286, 230);
            this.lblProType.Name = "lblProType";
            this.lblProType.Size = new System.Drawing.Size(37, 12);
            this.lblProType.TabIndex = 30;
            this.lblProType.Text = "型号：";
            // 
            // txtProType
            // 
            this.txtProType.Location = new System.Drawing.Point(366, 226);
            this.txtProType.Name = "txtProType";
            this.txtProType.Size = new System.Drawing.Size(160, 21);
            this.txtProType.TabIndex = 31;
            // 
            // lblCreater
            // 
            this.lblCreater.AutoSize = true;
            this.lblCreater.Location = new System.Drawing.Point(16, 260);
            this.lblCreater.Name = "lblCreater";
            this.lblCreater.Size = new System.Drawing.Size(49, 12);
            this.lblCreater.TabIndex = 32;
            this.lblCreater.Text = "生产商：";
            // 
            // txtCreater
            // 
            this.txtCreater.Location = new System.Drawing.Point(96, 256);
            this.txtCreater.Name = "txtCreater";
            this.txtCreater.Size = new System.Drawing.Size(160, 21);
            this.txtCreater.TabIndex = 33;
            // 
            // lblCreateAddress
            // 
            this.lblCreateAddress.AutoSize = true;
            this.lblCreateAddress.Location = new System.Drawing.Point(286, 260);
            this.lblCreateAddress.Name = "lblCreateAddress";
            this.lblCreateAddress.Size = new System.Drawing.Size(49, 12);
            this.lblCreateAddress.TabIndex = 34;
            this.lblCreateAddress.Text = "生产地：";
            // 
            // txtCreateAddress
            // 
            this.txtCreateAddress.Location = new System.Drawing.Point(366, 256);
            this.txtCreateAddress.Name = "txtCreateAddress";
            this.txtCreateAddress.Size = new System.Drawing.Size(160, 21);
            this.txtCreateAddress.TabIndex = 35;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(16, 290);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(37, 12);
            this.lblComment.TabIndex = 36;
            this.lblComment.Text = "说明：";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(96, 286);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(430, 21);
            this.txtComment.TabIndex = 37;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(346, 320);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 38;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(436, 320);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ProFrmSetSuppProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 360);
            this.Controls.Add(this.lblSupCode);
            this.Controls.Add(this.txtSupCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblJM);
            this.Controls.Add(this.txtJM);
            this.Controls.Add(this.lblTM);
            this.Controls.Add(this.txtTM);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cbxType);
            this.Controls.Add(this.lblSupplier);
            this.Controls.Add(this.cbxSupplier);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cbxUnit);
            this.Controls.Add(this.lblPurchaseUnit);
            this.Controls.Add(this.cbxPurchaseUnit);
            this.Controls.Add(this.lblChangePercent);
            this.Controls.Add(this.txtChangePercent);
            this.Controls.Add(this.lblBonus);
            this.Controls.Add(this.txtBonus);
            this.Controls.Add(this.lblRetailPrice);
            this.Controls.Add(this.txtRetailPrice);
            this.Controls.Add(this.lblCostPrice);
            this.Controls.Add(this.txtCostPrice);
            this.Controls.Add(this.lblLower);
            this.Controls.Add(this.txtLower);
            this.Controls.Add(this.lblUpper);
            this.Controls.Add(this.txtUpper);
            this.Controls.Add(this.lblStandard);
            this.Controls.Add(this.txtStandard);
            this.Controls.Add(this.lblProType);
            this.Controls.Add(this.txtProType);
            this.Controls.Add(this.lblCreater);
            this.Controls.Add(this.txtCreater);
            this.Controls.Add(this.lblCreateAddress);
            this.Controls.Add(this.txtCreateAddress);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "ProFrmSetSuppProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品信息";
            this.Load += new System.EventHandler(this.ProFrmSetSuppProduct_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSupCode;
        private System.Windows.Forms.TextBox txtSupCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblJM;
        private System.Windows.Forms.TextBox txtJM;
        private System.Windows.Forms.Label lblTM;
        private System.Windows.Forms.TextBox txtTM;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cbxType;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.ComboBox cbxSupplier;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cbxUnit;
        private System.Windows.Forms.Label lblPurchaseUnit;
        private System.Windows.Forms.ComboBox cbxPurchaseUnit;
        private System.Windows.Forms.Label lblChangePercent;
        private System.Windows.Forms.TextBox txtChangePercent;
        private System.Windows.Forms.Label lblBonus;
        private System.Windows.Forms.TextBox txtBonus;
        private System.Windows.Forms.Label lblRetailPrice;
        private System.Windows.Forms.TextBox txtRetailPrice;
        private System.Windows.Forms.Label lblCostPrice;
        private System.Windows.Forms.TextBox txtCostPrice;
        private System.Windows.Forms.Label lblLower;
        private System.Windows.Forms.TextBox txtLower;
        private System.Windows.Forms.Label lblUpper;
        private System.Windows.Forms.TextBox txtUpper;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.TextBox txtStandard;
        private System.Windows.Forms.Label lblProType;
        private System.Windows.Forms.TextBox txtProType;
        private System.Windows.Forms.Label lblCreater;
        private System.Windows.Forms.TextBox txtCreater;
        private System.Windows.Forms.Label lblCreateAddress;
        private System.Windows.Forms.TextBox txtCreateAddress;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
