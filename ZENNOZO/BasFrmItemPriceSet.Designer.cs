namespace ZENNOZO
{
    partial class BasFrmItemPriceSet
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.TSMIOper = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMINew = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIMod = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIDel = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMISav = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMIStop = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIView = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIQuickFind = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMIFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPriStyEdit = new System.Windows.Forms.Button();
            this.cbPriStyle = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbSerItemClass = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvPriSet = new System.Windows.Forms.DataGridView();
            this.menuStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriSet)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMIOper,
            this.TSMIView});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 25);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // TSMIOper
            // 
            this.TSMIOper.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMINew,
            this.TSMIMod,
            this.TSMIDel,
            this.TSMISav,
            this.toolStripSeparator1,
            this.TSMIStop,
            this.TSMIExit});
            this.TSMIOper.Name = "TSMIOper";
            this.TSMIOper.Size = new System.Drawing.Size(62, 21);
            this.TSMIOper.Text = "操作(&O)";
            // 
            // TSMINew
            // 
            this.TSMINew.Name = "TSMINew";
            this.TSMINew.Size = new System.Drawing.Size(100, 22);
            this.TSMINew.Text = "新增";
            // 
            // TSMIMod
            // 
            this.TSMIMod.Name = "TSMIMod";
            this.TSMIMod.Size = new System.Drawing.Size(100, 22);
            this.TSMIMod.Text = "修改";
            // 
            // TSMIDel
            // 
            this.TSMIDel.Name = "TSMIDel";
            this.TSMIDel.Size = new System.Drawing.Size(100, 22);
            this.TSMIDel.Text = "删除";
            // 
            // TSMISav
            // 
            this.TSMISav.Name = "TSMISav";
            this.TSMISav.Size = new System.Drawing.Size(100, 22);
            this.TSMISav.Text = "保存";
            this.TSMISav.Click += new System.EventHandler(this.TSMISav_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(97, 6);
            // 
            // TSMIStop
            // 
            this.TSMIStop.Name = "TSMIStop";
            this.TSMIStop.Size = new System.Drawing.Size(100, 22);
            this.TSMIStop.Text = "停用";
            // 
            // TSMIExit
            // 
            this.TSMIExit.Name = "TSMIExit";
            this.TSMIExit.Size = new System.Drawing.Size(100, 22);
            this.TSMIExit.Text = "退出";
            // 
            // TSMIView
            // 
            this.TSMIView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMIQuickFind,
            this.TSMIFilter,
            this.toolStripSeparator2});
            this.TSMIView.Name = "TSMIView";
            this.TSMIView.Size = new System.Drawing.Size(60, 21);
            this.TSMIView.Text = "查看(&V)";
            // 
            // TSMIQuickFind
            // 
            this.TSMIQuickFind.Name = "TSMIQuickFind";
            this.TSMIQuickFind.Size = new System.Drawing.Size(124, 22);
            this.TSMIQuickFind.Text = "快速查找";
            // 
            // TSMIFilter
            // 
            this.TSMIFilter.Name = "TSMIFilter";
            this.TSMIFilter.Size = new System.Drawing.Size(124, 22);
            this.TSMIFilter.Text = "过滤";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvPriSet, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.607594F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.3924F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1008, 662);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1002, 50);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPriStyEdit);
            this.panel1.Controls.Add(this.cbPriStyle);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(495, 44);
            this.panel1.TabIndex = 0;
            // 
            // btnPriStyEdit
            // 
            this.btnPriStyEdit.Location = new System.Drawing.Point(193, -1);
            this.btnPriStyEdit.Name = "btnPriStyEdit";
            this.btnPriStyEdit.Size = new System.Drawing.Size(99, 23);
            this.btnPriStyEdit.TabIndex = 2;
            this.btnPriStyEdit.Text = "价格种类编辑";
            this.btnPriStyEdit.UseVisualStyleBackColor = true;
            this.btnPriStyEdit.Click += new System.EventHandler(this.btnPriStyEdit_Click);
            // 
            // cbPriStyle
            // 
            this.cbPriStyle.FormattingEnabled = true;
            this.cbPriStyle.Location = new System.Drawing.Point(66, 0);
            this.cbPriStyle.Name = "cbPriStyle";
            this.cbPriStyle.Size = new System.Drawing.Size(121, 20);
            this.cbPriStyle.TabIndex = 1;
            this.cbPriStyle.SelectedIndexChanged += new System.EventHandler(this.cbPriStyle_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "价格种类";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbSerItemClass);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(504, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(495, 44);
            this.panel2.TabIndex = 1;
            // 
            // cbSerItemClass
            // 
            this.cbSerItemClass.FormattingEnabled = true;
            this.cbSerItemClass.Location = new System.Drawing.Point(88, 1);
            this.cbSerItemClass.Name = "cbSerItemClass";
            this.cbSerItemClass.Size = new System.Drawing.Size(201, 20);
            this.cbSerItemClass.TabIndex = 1;
            this.cbSerItemClass.Visible = false;
            this.cbSerItemClass.SelectedIndexChanged += new System.EventHandler(this.cbSerItemClass_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "服务项目分类";
            this.label2.Visible = false;
            // 
            // dgvPriSet
            // 
            this.dgvPriSet.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(194)))));
            this.dgvPriSet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPriSet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPriSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPriSet.Location = new System.Drawing.Point(3, 59);
            this.dgvPriSet.Name = "dgvPriSet";
            this.dgvPriSet.RowTemplate.Height = 23;
            this.dgvPriSet.Size = new System.Drawing.Size(1002, 600);
            this.dgvPriSet.TabIndex = 1;
            this.dgvPriSet.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvPriSet_CellBeginEdit);
            this.dgvPriSet.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPriSet_CellEndEdit);
            // 
            // BasFrmItemPriceSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "BasFrmItemPriceSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "活动价格设置";
            this.Load += new System.EventHandler(this.BasFrmItemPriceSet_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem TSMIOper;
        private System.Windows.Forms.ToolStripMenuItem TSMINew;
        private System.Windows.Forms.ToolStripMenuItem TSMIMod;
        private System.Windows.Forms.ToolStripMenuItem TSMIDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TSMIStop;
        private System.Windows.Forms.ToolStripMenuItem TSMIExit;
        private System.Windows.Forms.ToolStripMenuItem TSMIView;
        private System.Windows.Forms.ToolStripMenuItem TSMIQuickFind;
        private System.Windows.Forms.ToolStripMenuItem TSMIFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnPriStyEdit;
        private System.Windows.Forms.ComboBox cbPriStyle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cbSerItemClass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvPriSet;
        private System.Windows.Forms.ToolStripMenuItem TSMISav;
    }
}
