namespace ZENNOZO
{
    partial class ZENNOZOBasis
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
            this.btnShopInfo = new System.Windows.Forms.Button();
            this.btnDepartment = new System.Windows.Forms.Button();
            this.btnTitle = new System.Windows.Forms.Button();
            this.btnProductSort = new System.Windows.Forms.Button();
            this.btnServiceSort = new System.Windows.Forms.Button();
            this.btnSerItem = new System.Windows.Forms.Button();
            this.btnPictu = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnShopInfo
            // 
            this.btnShopInfo.Location = new System.Drawing.Point(40, 40);
            this.btnShopInfo.Name = "btnShopInfo";
            this.btnShopInfo.Size = new System.Drawing.Size(150, 60);
            this.btnShopInfo.TabIndex = 0;
            this.btnShopInfo.Text = "单位信息";
            this.btnShopInfo.UseVisualStyleBackColor = true;
            this.btnShopInfo.Click += new System.EventHandler(this.btnShopInfo_Click);
            // 
            // btnDepartment
            // 
            this.btnDepartment.Location = new System.Drawing.Point(210, 40);
            this.btnDepartment.Name = "btnDepartment";
            this.btnDepartment.Size = new System.Drawing.Size(150, 60);
            this.btnDepartment.TabIndex = 1;
            this.btnDepartment.Text = "部门设置";
            this.btnDepartment.UseVisualStyleBackColor = true;
            this.btnDepartment.Click += new System.EventHandler(this.btnDepartment_Click);
            // 
            // btnTitle
            // 
            this.btnTitle.Location = new System.Drawing.Point(380, 40);
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Size = new System.Drawing.Size(150, 60);
            this.btnTitle.TabIndex = 2;
            this.btnTitle.Text = "职务设置";
            this.btnTitle.UseVisualStyleBackColor = true;
            this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
            // 
            // btnProductSort
            // 
            this.btnProductSort.Location = new System.Drawing.Point(550, 40);
            this.btnProductSort.Name = "btnProductSort";
            this.btnProductSort.Size = new System.Drawing.Size(150, 60);
            this.btnProductSort.TabIndex = 3;
            this.btnProductSort.Text = "进货产品分类";
            this.btnProductSort.UseVisualStyleBackColor = true;
            this.btnProductSort.Click += new System.EventHandler(this.btnProductSort_Click);
            // 
            // btnServiceSort
            // 
            this.btnServiceSort.Location = new System.Drawing.Point(40, 130);
            this.btnServiceSort.Name = "btnServiceSort";
            this.btnServiceSort.Size = new System.Drawing.Size(150, 60);
            this.btnServiceSort.TabIndex = 4;
            this.btnServiceSort.Text = "服务信息分类";
            this.btnServiceSort.UseVisualStyleBackColor = true;
            this.btnServiceSort.Click += new System.EventHandler(this.btnServiceSort_Click);
            // 
            // btnSerItem
            // 
            this.btnSerItem.Location = new System.Drawing.Point(210, 130);
            this.btnSerItem.Name = "btnSerItem";
            this.btnSerItem.Size = new System.Drawing.Size(150, 60);
            this.btnSerItem.TabIndex = 5;
            this.btnSerItem.Text = "服务项目设置";
            this.btnSerItem.UseVisualStyleBackColor = true;
            this.btnSerItem.Click += new System.EventHandler(this.btnSerItem_Click);
            // 
            // btnPictu
            // 
            this.btnPictu.Location = new System.Drawing.Point(380, 130);
            this.btnPictu.Name = "btnPictu";
            this.btnPictu.Size = new System.Drawing.Size(150, 60);
            this.btnPictu.TabIndex = 6;
            this.btnPictu.Text = "店广告图设置";
            this.btnPictu.UseVisualStyleBackColor = true;
            this.btnPictu.Click += new System.EventHandler(this.btnPictu_Click);
            // 
            // ZENNOZOBasis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnPictu);
            this.Controls.Add(this.btnSerItem);
            this.Controls.Add(this.btnServiceSort);
            this.Controls.Add(this.btnProductSort);
            this.Controls.Add(this.btnTitle);
            this.Controls.Add(this.btnDepartment);
            this.Controls.Add(this.btnShopInfo);
            this.DoubleBuffered = true;
            this.Name = "ZENNOZOBasis";
            this.Size = new System.Drawing.Size(760, 550);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnShopInfo;
        private System.Windows.Forms.Button btnDepartment;
        private System.Windows.Forms.Button btnTitle;
        private System.Windows.Forms.Button btnProductSort;
        private System.Windows.Forms.Button btnServiceSort;
        private System.Windows.Forms.Button btnSerItem;
        private System.Windows.Forms.Button btnPictu;
    }
}
