using System.ComponentModel;
using System.Windows.Forms;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    partial class frEmpSalaryCategory
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvEmpSalaryCategory = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblBottomPage = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvEmpRole = new System.Windows.Forms.DataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpSalaryCategory)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpRole)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1008, 662);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1000, 636);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "员工设置";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvEmpSalaryCategory);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(994, 610);
            this.panel2.TabIndex = 2;
            // 
            // dgvEmpSalaryCategory
            // 
            this.dgvEmpSalaryCategory.AllowUserToAddRows = false;
            this.dgvEmpSalaryCategory.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvEmpSalaryCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmpSalaryCategory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dgvEmpSalaryCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmpSalaryCategory.Location = new System.Drawing.Point(0, 0);
            this.dgvEmpSalaryCategory.Name = "dgvEmpSalaryCategory";
            this.dgvEmpSalaryCategory.RowTemplate.Height = 23;
            this.dgvEmpSalaryCategory.Size = new System.Drawing.Size(994, 610);
            this.dgvEmpSalaryCategory.TabIndex = 0;
            this.dgvEmpSalaryCategory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmpSalaryCategory_CellClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "编号";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "员工编号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "员工名称";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column2.HeaderText = "员工姓名";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblBottomPage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 613);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(994, 20);
            this.panel1.TabIndex = 1;
            // 
            // lblBottomPage
            // 
            this.lblBottomPage.AutoSize = true;
            this.lblBottomPage.Location = new System.Drawing.Point(14, 4);
            this.lblBottomPage.Name = "lblBottomPage";
            this.lblBottomPage.Size = new System.Drawing.Size(0, 12);
            this.lblBottomPage.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvEmpRole);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1000, 636);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "工种的设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvEmpRole
            // 
            this.dgvEmpRole.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvEmpRole.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmpRole.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code,
            this.Column3});
            this.dgvEmpRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmpRole.Location = new System.Drawing.Point(3, 3);
            this.dgvEmpRole.Name = "dgvEmpRole";
            this.dgvEmpRole.RowTemplate.Height = 23;
            this.dgvEmpRole.Size = new System.Drawing.Size(994, 630);
            this.dgvEmpRole.TabIndex = 3;
            this.dgvEmpRole.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmpRole_CellClick);
            this.dgvEmpRole.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmpRole_CellContentClick);
            // 
            // Code
            // 
            this.Code.DataPropertyName = "Code";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.Code.DefaultCellStyle = dataGridViewCellStyle3;
            this.Code.HeaderText = "职务";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Name";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column3.HeaderText = "工种名称";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // frEmpSalaryCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.tabControl1);
            this.MinimizeBox = false;
            this.Name = "frEmpSalaryCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工资管理";
            this.Activated += new System.EventHandler(this.frEmpSalaryCategory_Activated);
            this.Load += new System.EventHandler(this.frEmpSalaryCategory_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpSalaryCategory)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpRole)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZENNOZO.IDataBaseEmp iDB;
        System.Data.DataTable tableEmpItem = new System.Data.DataTable();
        System.Data.DataTable tableEmpRoleItem = new System.Data.DataTable();

        private string _shopCodeNo = PubConstant.ShopCodeNo;
        private TabControl tabControl1;

        private TabPage tabPage1;
        private TabPage tabPage2;
        private DataGridView dgvEmpSalaryCategory;

        private DataGridView dgvEmpRole;

        private Panel panel2;
        private Panel panel1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;

        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn Column3;
        private Label lblBottomPage;

        private string strPageInfo = "共{0}行";

    }
}
