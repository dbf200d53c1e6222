namespace ZENNOZO
{
    partial class ZENNOZOUserEmployee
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
            this.btnEmployee = new System.Windows.Forms.Button();
            this.btnGongZi = new System.Windows.Forms.Button();
            this.btnpayItem = new System.Windows.Forms.Button();
            this.btnSalayCategory = new System.Windows.Forms.Button();
            this.btnRechargeSetting = new System.Windows.Forms.Button();
            this.btnhandmana = new System.Windows.Forms.Button();
            this.btnServiceSaleCount = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnEmployee
            // 
            this.btnEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmployee.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmployee.ForeColor = System.Drawing.Color.Transparent;
            this.btnEmployee.Location = new System.Drawing.Point(65, 51);
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new System.Drawing.Size(100, 114);
            this.btnEmployee.TabIndex = 0;
            this.btnEmployee.UseVisualStyleBackColor = false;
            this.btnEmployee.Click += new System.EventHandler(this.btnEmployee_Click);
            // 
            // btnGongZi
            // 
            this.btnGongZi.BackColor = System.Drawing.Color.Transparent;
            this.btnGongZi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGongZi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGongZi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGongZi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGongZi.ForeColor = System.Drawing.Color.Transparent;
            this.btnGongZi.Location = new System.Drawing.Point(65, 182);
            this.btnGongZi.Name = "btnGongZi";
            this.btnGongZi.Size = new System.Drawing.Size(100, 100);
            this.btnGongZi.TabIndex = 0;
            this.btnGongZi.UseVisualStyleBackColor = false;
            this.btnGongZi.Click += new System.EventHandler(this.btnGongZi_Click);
            // 
            // btnpayItem
            // 
            this.btnpayItem.BackColor = System.Drawing.Color.Transparent;
            this.btnpayItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnpayItem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnpayItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnpayItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnpayItem.ForeColor = System.Drawing.Color.Transparent;
            this.btnpayItem.Location = new System.Drawing.Point(375, 182);
            this.btnpayItem.Name = "btnpayItem";
            this.btnpayItem.Size = new System.Drawing.Size(97, 109);
            this.btnpayItem.TabIndex = 0;
            this.btnpayItem.UseVisualStyleBackColor = false;
            this.btnpayItem.Click += new System.EventHandler(this.btnpayItem_Click);
            // 
            // btnSalayCategory
            // 
            this.btnSalayCategory.BackColor = System.Drawing.Color.Transparent;
            this.btnSalayCategory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalayCategory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSalayCategory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSalayCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalayCategory.ForeColor = System.Drawing.Color.Transparent;
            this.btnSalayCategory.Location = new System.Drawing.Point(223, 175);
            this.btnSalayCategory.Name = "btnSalayCategory";
            this.btnSalayCategory.Size = new System.Drawing.Size(97, 114);
            this.btnSalayCategory.TabIndex = 0;
            this.btnSalayCategory.UseVisualStyleBackColor = false;
            this.btnSalayCategory.Click += new System.EventHandler(this.btnSalayCategory_Click);
            // 
            // btnRechargeSetting
            // 
            this.btnRechargeSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnRechargeSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRechargeSetting.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRechargeSetting.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRechargeSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRechargeSetting.ForeColor = System.Drawing.Color.Transparent;
            this.btnRechargeSetting.Location = new System.Drawing.Point(208, 299);
            this.btnRechargeSetting.Name = "btnRechargeSetting";
            this.btnRechargeSetting.Size = new System.Drawing.Size(115, 120);
            this.btnRechargeSetting.TabIndex = 0;
            this.btnRechargeSetting.UseVisualStyleBackColor = false;
            this.btnRechargeSetting.Click += new System.EventHandler(this.btnRechargeSetting_Click);
            // 
            // btnhandmana
            // 
            this.btnhandmana.BackColor = System.Drawing.Color.Transparent;
            this.btnhandmana.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnhandmana.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnhandmana.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnhandmana.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnhandmana.ForeColor = System.Drawing.Color.Transparent;
            this.btnhandmana.Location = new System.Drawing.Point(65, 306);
            this.btnhandmana.Name = "btnhandmana";
            this.btnhandmana.Size = new System.Drawing.Size(101, 113);
            this.btnhandmana.TabIndex = 1;
            this.btnhandmana.UseVisualStyleBackColor = false;
            this.btnhandmana.Click += new System.EventHandler(this.btnhandmana_Click);
            // 
            // btnServiceSaleCount
            // 
            this.btnServiceSaleCount.BackColor = System.Drawing.Color.Transparent;
            this.btnServiceSaleCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnServiceSaleCount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnServiceSaleCount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnServiceSaleCount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnServiceSaleCount.ForeColor = System.Drawing.Color.Transparent;
            this.btnServiceSaleCount.Location = new System.Drawing.Point(362, 299);
            this.btnServiceSaleCount.Name = "btnServiceSaleCount";
            this.btnServiceSaleCount.Size = new System.Drawing.Size(135, 122);
            this.btnServiceSaleCount.TabIndex = 2;
            this.btnServiceSaleCount.UseVisualStyleBackColor = false;
            this.btnServiceSaleCount.Click += new System.EventHandler(this.btnServiceSaleCount_Click);
            // 
            // ZENNOZOUserEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ZENNOZO.Properties.Resources.employee;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.btnServiceSaleCount);
            this.Controls.Add(this.btnhandmana);
            this.Controls.Add(this.btnRechargeSetting);
            this.Controls.Add(this.btnSalayCategory);
            this.Controls.Add(this.btnpayItem);
            this.Controls.Add(this.btnGongZi);
            this.Controls.Add(this.btnEmployee);
            this.Name = "ZENNOZOUserEmployee";
            this.Size = new System.Drawing.Size(760, 550);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnEmployee;
        private System.Windows.Forms.Button btnGongZi;
        private System.Windows.Forms.Button btnpayItem;
        private System.Windows.Forms.Button btnSalayCategory;
        private System.Windows.Forms.Button btnRechargeSetting;
        private System.Windows.Forms.Button btnhandmana;
        private System.Windows.Forms.Button btnServiceSaleCount;
    }
}
