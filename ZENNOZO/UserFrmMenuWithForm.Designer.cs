namespace ZENNOZO
{
    partial class UserFrmMenuWithForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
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
            this.dgvMenu = new System.Windows.Forms.DataGridView();
            this.colMenuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMenuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMenuTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFormTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMenuName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMenuTitle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFormName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFormTitle = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTypeName = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMenu
            // 
            this.dgvMenu.AllowUserToAddRows = false;
            this.dgvMenu.AllowUserToDeleteRows = false;
            this.dgvMenu.AutoGenerateColumns = false;
            this.dgvMenu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMenuID,
            this.colMenuName,
            this.colMenuTitle,
            this.colFormName,
            this.colFormTitle,
            this.colTypeName});
            this.dgvMenu.Location = new System.Drawing.Point(12, 12);
            this.dgvMenu.MultiSelect = false;
            this.dgvMenu.ReadOnly = true;
            this.dgvMenu.RowHeadersVisible = false;
            this.dgvMenu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMenu.Size = new System.Drawing.Size(616, 220);
            this.dgvMenu.Name = "dgvMenu";
            this.dgvMenu.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMenu_CellClick);
            // 
            // colMenuID
            // 
            this.colMenuID.DataPropertyName = "MenuID";
            this.colMenuID.HeaderText = "编号";
            this.colMenuID.Width = 50;
            this.colMenuID.Name = "colMenuID";
            // 
            // colMenuName
            // 
            this.colMenuName.DataPropertyName = "MenuName";
            this.colMenuName.HeaderText = "菜单名称";
            this.colMenuName.Width = 110;
            this.colMenuName.Name = "colMenuName";
            // 
            // colMenuTitle
            // 
            this.colMenuTitle.DataPropertyName = "MenuTitle";
            this.colMenuTitle.HeaderText = "菜单台头";
            this.colMenuTitle.Width = 110;
            this.colMenuTitle.Name = "colMenuTitle";
            // 
            // colFormName
            // 
            this.colFormName.DataPropertyName = "FormName";
            this.colFormName.HeaderText = "窗口名称";
            this.colFormName.Width = 130;
            this.colFormName.Name = "colFormName";
            // 
            // colFormTitle
            // 
            this.colFormTitle.DataPropertyName = "FormTitle";
            this.colFormTitle.HeaderText = "窗口台头";
            this.colFormTitle.Width = 110;
            this.colFormTitle.Name = "colFormTitle";
            // 
            // colTypeName
            // 
            this.colTypeName.DataPropertyName = "TypeName";
            this.colTypeName.HeaderText = "类型";
            this.colTypeName.Width = 80;
            this.colTypeName.Name = "colTypeName";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 250);
            this.label1.Text = "菜单名称";
            this.label1.Name = "label1";
            // 
            // txtMenuName
            // 
            this.txtMenuName.Location = new System.Drawing.Point(80, 246);
            this.txtMenuName.Size = new System.Drawing.Size(150, 21);
            this.txtMenuName.MaxLength = 100;
            this.txtMenuName.Name = "txtMenuName";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 250);
            this.label2.Text = "菜单台头";
            this.label2.Name = "label2";
            // 
            // txtMenuTitle
            // 
            this.txtMenuTitle.Location = new System.Drawing.Point(318, 246);
            this.txtMenuTitle.Size = new System.Drawing.Size(150, 21);
            this.txtMenuTitle.MaxLength = 100;
            this.txtMenuTitle.Name = "txtMenuTitle";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 285);
            this.label3.Text = "窗口名称";
            this.label3.Name = "label3";
            // 
            // txtFormName
            // 
            this.txtFormName.Location = new System.Drawing.Point(80, 281);
            this.txtFormName.Size = new System.Drawing.Size(150, 21);
            this.txtFormName.MaxLength = 100;
            this.txtFormName.Name = "txtFormName";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 285);
            this.label4.Text = "窗口台头";
            this.label4.Name = "label4";
            // 
            // txtFormTitle
            // 
            this.txtFormTitle.Location = new System.Drawing.Point(318, 281);
            this.txtFormTitle.Size = new System.Drawing.Size(150, 21);
            this.txtFormTitle.MaxLength = 100;
            this.txtFormTitle.Name = "txtFormTitle";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 320);
            this.label5.Text = "类型";
            this.label5.Name = "label5";
            // 
            // txtTypeName
            // 
            this.txtTypeName.Location = new System.Drawing.Point(80, 316);
            this.txtTypeName.Size = new System.Drawing.Size(150, 21);
            this.txtTypeName.MaxLength = 100;
            this.txtTypeName.Text = "Form";
            this.txtTypeName.Name = "txtTypeName";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(80, 360);
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.Text = "新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(180, 360);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(280, 360);
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(380, 360);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UserFrmMenuWithForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtTypeName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtFormTitle);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFormName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMenuTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMenuName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "UserFrmMenuWithForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "控件管理";
            this.Load += new System.EventHandler(this.UserFrmMenuWithForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMenuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMenuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMenuTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMenuName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMenuTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFormName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFormTitle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTypeName;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
