namespace ZENNOZO
{
    partial class ZENNOZOUserOrder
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
            this.button1 = new System.Windows.Forms.Button();
            this.btncpfl = new System.Windows.Forms.Button();
            this.btncpxxsz = new System.Windows.Forms.Button();
            this.btnInStockfromBuy = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.btnInStockfromCusReback = new System.Windows.Forms.Button();
            this.btnOutStockfromSupper = new System.Windows.Forms.Button();
            this.btnInvoStock = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(72, 59);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 102);
            this.button1.TabIndex = 0;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btncpfl
            // 
            this.btncpfl.BackColor = System.Drawing.Color.Transparent;
            this.btncpfl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncpfl.FlatAppearance.BorderSize = 0;
            this.btncpfl.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btncpfl.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btncpfl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncpfl.Location = new System.Drawing.Point(223, 62);
            this.btncpfl.Name = "btncpfl";
            this.btncpfl.Size = new System.Drawing.Size(100, 97);
            this.btncpfl.TabIndex = 1;
            this.btncpfl.UseVisualStyleBackColor = false;
            this.btncpfl.Click += new System.EventHandler(this.button2_Click);
            // 
            // btncpxxsz
            // 
            this.btncpxxsz.BackColor = System.Drawing.Color.Transparent;
            this.btncpxxsz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncpxxsz.FlatAppearance.BorderSize = 0;
            this.btncpxxsz.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btncpxxsz.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btncpxxsz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncpxxsz.Location = new System.Drawing.Point(380, 62);
            this.btncpxxsz.Name = "btncpxxsz";
            this.btncpxxsz.Size = new System.Drawing.Size(93, 107);
            this.btncpxxsz.TabIndex = 2;
            this.btncpxxsz.UseVisualStyleBackColor = false;
            this.btncpxxsz.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnInStockfromBuy
            // 
            this.btnInStockfromBuy.BackColor = System.Drawing.Color.Transparent;
            this.btnInStockfromBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInStockfromBuy.FlatAppearance.BorderSize = 0;
            this.btnInStockfromBuy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnInStockfromBuy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnInStockfromBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInStockfromBuy.Location = new System.Drawing.Point(72, 181);
            this.btnInStockfromBuy.Name = "btnInStockfromBuy";
            this.btnInStockfromBuy.Size = new System.Drawing.Size(90, 108);
            this.btnInStockfromBuy.TabIndex = 3;
            this.btnInStockfromBuy.UseVisualStyleBackColor = false;
            this.btnInStockfromBuy.Click += new System.EventHandler(this.btnInStockfromBuy_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Transparent;
            this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(223, 181);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(100, 106);
            this.button5.TabIndex = 4;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Transparent;
            this.button6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Location = new System.Drawing.Point(376, 181);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(100, 108);
            this.button6.TabIndex = 5;
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // btnInStockfromCusReback
            // 
            this.btnInStockfromCusReback.BackColor = System.Drawing.Color.Transparent;
            this.btnInStockfromCusReback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInStockfromCusReback.FlatAppearance.BorderSize = 0;
            this.btnInStockfromCusReback.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnInStockfromCusReback.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnInStockfromCusReback.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInStockfromCusReback.Location = new System.Drawing.Point(68, 309);
            this.btnInStockfromCusReback.Name = "btnInStockfromCusReback";
            this.btnInStockfromCusReback.Size = new System.Drawing.Size(100, 104);
            this.btnInStockfromCusReback.TabIndex = 6;
            this.btnInStockfromCusReback.UseVisualStyleBackColor = false;
            this.btnInStockfromCusReback.Click += new System.EventHandler(this.btnInStockfromCusReback_Click);
            // 
            // btnOutStockfromSupper
            // 
            this.btnOutStockfromSupper.BackColor = System.Drawing.Color.Transparent;
            this.btnOutStockfromSupper.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutStockfromSupper.FlatAppearance.BorderSize = 0;
            this.btnOutStockfromSupper.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOutStockfromSupper.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOutStockfromSupper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutStockfromSupper.Location = new System.Drawing.Point(222, 310);
            this.btnOutStockfromSupper.Name = "btnOutStockfromSupper";
            this.btnOutStockfromSupper.Size = new System.Drawing.Size(100, 104);
            this.btnOutStockfromSupper.TabIndex = 7;
            this.btnOutStockfromSupper.UseVisualStyleBackColor = false;
            this.btnOutStockfromSupper.Click += new System.EventHandler(this.btnOutStockfromSupper_Click);
            // 
            // btnInvoStock
            // 
            this.btnInvoStock.BackColor = System.Drawing.Color.Transparent;
            this.btnInvoStock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInvoStock.FlatAppearance.BorderSize = 0;
            this.btnInvoStock.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnInvoStock.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnInvoStock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvoStock.Location = new System.Drawing.Point(68, 434);
            this.btnInvoStock.Name = "btnInvoStock";
            this.btnInvoStock.Size = new System.Drawing.Size(100, 103);
            this.btnInvoStock.TabIndex = 8;
            this.btnInvoStock.UseVisualStyleBackColor = false;
            this.btnInvoStock.Click += new System.EventHandler(this.button9_Click);
            // 
            // ZENNOZOUserOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ZENNOZO.Properties.Resources.order;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.btnInvoStock);
            this.Controls.Add(this.btnOutStockfromSupper);
            this.Controls.Add(this.btnInStockfromCusReback);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.btnInStockfromBuy);
            this.Controls.Add(this.btncpxxsz);
            this.Controls.Add(this.btncpfl);
            this.Controls.Add(this.button1);
            this.DoubleBuffered = true;
            this.Name = "ZENNOZOUserOrder";
            this.Size = new System.Drawing.Size(760, 550);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btncpfl;
        private System.Windows.Forms.Button btncpxxsz;
        private System.Windows.Forms.Button btnInStockfromBuy;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button btnInStockfromCusReback;
        private System.Windows.Forms.Button btnOutStockfromSupper;
        private System.Windows.Forms.Button btnInvoStock;
    }
}
