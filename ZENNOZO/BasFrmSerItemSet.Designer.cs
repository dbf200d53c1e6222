namespace ZENNOZO
{
    partial class BasFrmSerItemSet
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
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblSimpleCode = new System.Windows.Forms.Label();
            this.txtSimpleCode = new System.Windows.Forms.TextBox();
            this.lblBarCode = new System.Windows.Forms.Label();
            this.txtBarCode = new System.Windows.Forms.TextBox();
            this.lblParent = new System.Windows.Forms.Label();
            this.cbParent = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cbUnit = new System.Windows.Forms.ComboBox();
            this.lblRetailPrice = new System.Windows.Forms.Label();
            this.txtRetailPrice = new System.Windows.Forms.TextBox();
            this.lblCostPrice = new System.Windows.Forms.Label();
            this.txtCostPrice = new System.Windows.Forms.TextBox();
            this.lblRoyaltyRate = new System.Windows.Forms.Label();
            this.txtRoyaltyRate = new System.Windows.Forms.TextBox();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.lblZDK = new System.Windows.Forms.Label();
            this.chkComStyleZDK = new System.Windows.Forms.CheckBox();
            this.txtComParaZDK = new System.Windows.Forms.TextBox();
            this.lblFZDK = new System.Windows.Forms.Label();
            this.chkComStyleFZDK = new System.Windows.Forms.CheckBox();
            this.txtComParaFZDK = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(20, 20);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "编码：";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(90, 16);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(160, 21);
            this.txtCode.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(280, 20);
            this.lblName.Name = "lblName";
            this.lblName.Text = "名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(350, 16);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(160, 21);
            this.txtName.TabIndex = 3;
            // 
            // lblSimpleCode
            // 
            this.lblSimpleCode.AutoSize = true;
            this.lblSimpleCode.Location = new System.Drawing.Point(20, 52);
            this.lblSimpleCode.Name = "lblSimpleCode";
            this.lblSimpleCode.Text = "简码：";
            // 
            // txtSimpleCode
            // 
            this.txtSimpleCode.Location = new System.Drawing.Point(90, 48);
            this.txtSimpleCode.Name = "txtSimpleCode";
            this.txtSimpleCode.Size = new System.Drawing.Size(160, 21);
            this.txtSimpleCode.TabIndex = 5;
            // 
            // lblBarCode
            // 
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Location = new System.Drawing.Point(280, 52);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Text = "条码：";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(350, 48);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(160, 21);
            this.txtBarCode.TabIndex = 7;
            // 
            // lblParent
            // 
            this.lblParent.AutoSize = true;
            this.lblParent.Location = new System.Drawing.Point(20, 84);
            this.lblParent.Name = "lblParent";
            this.lblParent.Text = "服务分类：";
            // 
            // cbParent
            // 
            this.cbParent.Location = new System.Drawing.Point(90, 80);
            this.cbParent.Name = "cbParent";
            this.cbParent.Size = new System.Drawing.Size(160, 20);
            this.cbParent.TabIndex = 9;
            this.cbParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(280, 84);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Text = "单位：";
            // 
            // cbUnit
            // 
            this.cbUnit.Location = new System.Drawing.Point(350, 80);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(160, 20);
            this.cbUnit.TabIndex = 11;
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblRetailPrice
            // 
            this.lblRetailPrice.AutoSize = true;
            this.lblRetailPrice.Location = new System.Drawing.Point(20, 116);
            this.lblRetailPrice.Name = "lblRetailPrice";
            this.lblRetailPrice.Text = "零售价：";
            // 
            // txtRetailPrice
            // 
            this.txtRetailPrice.Location = new System.Drawing.Point(90, 112);
            this.txtRetailPrice.Name = "txtRetailPrice";
            this.txtRetailPrice.Size = new System.Drawing.Size(160, 21);
            this.txtRetailPrice.TabIndex = 13;
            // 
            // lblCostPrice
            // 
            this.lblCostPrice.AutoSize = true;
            this.lblCostPrice.Location = new System.Drawing.Point(280, 116);
            this.lblCostPrice.Name = "lblCostPrice";
            this.lblCostPrice.Text = "成本价：";
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.Location = new System.Drawing.Point(350, 112);
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.Size = new System.Drawing.Size(160, 21);
            this.txtCostPrice.TabIndex = 15;
            // 
            // lblRoyaltyRate
            // 
            this.lblRoyaltyRate.AutoSize = true;
            this.lblRoyaltyRate.Location = new System.Drawing.Point(20, 148);
            this.lblRoyaltyRate.Name = "lblRoyaltyRate";
            this.lblRoyaltyRate.Text = "提成比例：";
            // 
            // txtRoyaltyRate
            // 
            this.txtRoyaltyRate.Location = new System.Drawing.Point(90, 144);
            this.txtRoyaltyRate.Name = "txtRoyaltyRate";
            this.txtRoyaltyRate.Size = new System.Drawing.Size(160, 21);
            this.txtRoyaltyRate.TabIndex = 17;
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Location = new System.Drawing.Point(350, 146);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.TabIndex = 18;
            this.chkIsActive.Text = "上架";
            // 
            // lblZDK
            // 
            this.lblZDK.AutoSize = true;
            this.lblZDK.Location = new System.Drawing.Point(20, 180);
            this.lblZDK.Name = "lblZDK";
            this.lblZDK.Text = "指定客提成：";
            // 
            // chkComStyleZDK
            // 
            this.chkComStyleZDK.AutoSize = true;
            this.chkComStyleZDK.Location = new System.Drawing.Point(100, 178);
            this.chkComStyleZDK.Name = "chkComStyleZDK";
            this.chkComStyleZDK.TabIndex = 20;
            this.chkComStyleZDK.Text = "按比例";
            // 
            // txtComParaZDK
            // 
            this.txtComParaZDK.Location = new System.Drawing.Point(170, 176);
            this.txtComParaZDK.Name = "txtComParaZDK";
            this.txtComParaZDK.Size = new System.Drawing.Size(80, 21);
            this.txtComParaZDK.TabIndex = 21;
            // 
            // lblFZDK
            // 
            this.lblFZDK.AutoSize = true;
            this.lblFZDK.Location = new System.Drawing.Point(280, 180);
            this.lblFZDK.Name = "lblFZDK";
            this.lblFZDK.Text = "非指定客提成：";
            // 
            // chkComStyleFZDK
            // 
            this.chkComStyleFZDK.AutoSize = true;
            this.chkComStyleFZDK.Location = new System.Drawing.Point(370, 178);
            this.chkComStyleFZDK.Name = "chkComStyleFZDK";
            this.chkComStyleFZDK.TabIndex = 23;
            this.chkComStyleFZDK.Text = "按比例";
            // 
            // txtComParaFZDK
            // 
            this.txtComParaFZDK.Location = new System.Drawing.Point(440, 176);
            this.txtComParaFZDK.Name = "txtComParaFZDK";
            this.txtComParaFZDK.Size = new System.Drawing.Size(70, 21);
            this.txtComParaFZDK.TabIndex = 24;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(20, 212);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "说明：";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(90, 208);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(420, 21);
            this.txtDescription.TabIndex = 26;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(330, 248);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(435, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BasFrmSerItemSet
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(540, 290);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblSimpleCode);
            this.Controls.Add(this.txtSimpleCode);
            this.Controls.Add(this.lblBarCode);
            this.Controls.Add(this.txtBarCode);
            this.Controls.Add(this.lblParent);
            this.Controls.Add(this.cbParent);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.lblRetailPrice);
            this.Controls.Add(this.txtRetailPrice);
            this.Controls.Add(this.lblCostPrice);
            this.Controls.Add(this.txtCostPrice);
            this.Controls.Add(this.lblRoyaltyRate);
            this.Controls.Add(this.txtRoyaltyRate);
            this.Controls.Add(this.chkIsActive);
            this.Controls.Add(this.lblZDK);
            this.Controls.Add(this.chkComStyleZDK);
            this.Controls.Add(this.txtComParaZDK);
            this.Controls.Add(this.lblFZDK);
            this.Controls.Add(this.chkComStyleFZDK);
            this.Controls.Add(this.txtComParaFZDK);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BasFrmSerItemSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "服务项目设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblSimpleCode;
        private System.Windows.Forms.TextBox txtSimpleCode;
        private System.Windows.Forms.Label lblBarCode;
        private System.Windows.Forms.TextBox txtBarCode;
        private System.Windows.Forms.Label lblParent;
        private System.Windows.Forms.ComboBox cbParent;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cbUnit;
        private System.Windows.Forms.Label lblRetailPrice;
        private System.Windows.Forms.TextBox txtRetailPrice;
        private System.Windows.Forms.Label lblCostPrice;
        private System.Windows.Forms.TextBox txtCostPrice;
        private System.Windows.Forms.Label lblRoyaltyRate;
        private System.Windows.Forms.TextBox txtRoyaltyRate;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.Label lblZDK;
        private System.Windows.Forms.CheckBox chkComStyleZDK;
        private System.Windows.Forms.TextBox txtComParaZDK;
        private System.Windows.Forms.Label lblFZDK;
        private System.Windows.Forms.CheckBox chkComStyleFZDK;
        private System.Windows.Forms.TextBox txtComParaFZDK;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
