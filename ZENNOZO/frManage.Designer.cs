namespace ZENNOZO
{
    partial class frManage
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
            this.dgvEmp = new System.Windows.Forms.DataGridView();
            this.lblEmpNo = new System.Windows.Forms.Label();
            this.txtEmpNo = new System.Windows.Forms.TextBox();
            this.lblEmpName = new System.Windows.Forms.Label();
            this.txtEmpName = new System.Windows.Forms.TextBox();
            this.lblSex = new System.Windows.Forms.Label();
            this.cbSex = new System.Windows.Forms.ComboBox();
            this.lblBirthDay = new System.Windows.Forms.Label();
            this.dtpBirthDay = new System.Windows.Forms.DateTimePicker();
            this.lblEducation = new System.Windows.Forms.Label();
            this.cbEducation = new System.Windows.Forms.ComboBox();
            this.lblDepartMent = new System.Windows.Forms.Label();
            this.cbDepartMent = new System.Windows.Forms.ComboBox();
            this.lblRoleCode = new System.Windows.Forms.Label();
            this.cbRoleCode = new System.Windows.Forms.ComboBox();
            this.lblAddDate = new System.Windows.Forms.Label();
            this.dtpAddDate = new System.Windows.Forms.DateTimePicker();
            this.lblBaseSalary = new System.Windows.Forms.Label();
            this.txtBaseSalary = new System.Windows.Forms.TextBox();
            this.lblIsActive = new System.Windows.Forms.Label();
            this.cbIsActive = new System.Windows.Forms.ComboBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.lblIDCard = new System.Windows.Forms.Label();
            this.txtIDCard = new System.Windows.Forms.TextBox();
            this.lblHomeAddr = new System.Windows.Forms.Label();
            this.txtHomeAddr = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvEmp
            // 
            this.dgvEmp.Location = new System.Drawing.Point(12, 12);
            this.dgvEmp.Name = "dgvEmp";
            this.dgvEmp.Size = new System.Drawing.Size(490, 400);
            this.dgvEmp.TabIndex = 0;
            this.dgvEmp.AllowUserToAddRows = false;
            this.dgvEmp.ReadOnly = true;
            this.dgvEmp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmp.MultiSelect = false;
            this.dgvEmp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmp_CellClick);
            // 
            // lblEmpNo
            // 
            this.lblEmpNo.AutoSize = true;
            this.lblEmpNo.Location = new System.Drawing.Point(520, 16);
            this.lblEmpNo.Name = "lblEmpNo";
            this.lblEmpNo.Text = "编号：";
            // 
            // txtEmpNo
            // 
            this.txtEmpNo.Location = new System.Drawing.Point(600, 12);
            this.txtEmpNo.Name = "txtEmpNo";
            this.txtEmpNo.Size = new System.Drawing.Size(160, 21);
            this.txtEmpNo.TabIndex = 2;
            // 
            // lblEmpName
            // 
            this.lblEmpName.AutoSize = true;
            this.lblEmpName.Location = new System.Drawing.Point(520, 46);
            this.lblEmpName.Name = "lblEmpName";
            this.lblEmpName.Text = "姓名：";
            // 
            // txtEmpName
            // 
            this.txtEmpName.Location = new System.Drawing.Point(600, 42);
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Size = new System.Drawing.Size(160, 21);
            this.txtEmpName.TabIndex = 4;
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(520, 76);
            this.lblSex.Name = "lblSex";
            this.lblSex.Text = "性别：";
            // 
            // cbSex
            // 
            this.cbSex.Location = new System.Drawing.Point(600, 72);
            this.cbSex.Name = "cbSex";
            this.cbSex.Size = new System.Drawing.Size(160, 20);
            this.cbSex.TabIndex = 6;
            this.cbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSex.Items.AddRange(new object[] { "男", "女" });
            // 
            // lblBirthDay
            // 
            this.lblBirthDay.AutoSize = true;
            this.lblBirthDay.Location = new System.Drawing.Point(520, 106);
            this.lblBirthDay.Name = "lblBirthDay";
            this.lblBirthDay.Text = "出生日期：";
            // 
            // dtpBirthDay
            // 
            this.dtpBirthDay.Location = new System.Drawing.Point(600, 102);
            this.dtpBirthDay.Name = "dtpBirthDay";
            this.dtpBirthDay.Size = new System.Drawing.Size(160, 21);
            this.dtpBirthDay.TabIndex = 8;
            this.dtpBirthDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblEducation
            // 
            this.lblEducation.AutoSize = true;
            this.lblEducation.Location = new System.Drawing.Point(520, 136);
            this.lblEducation.Name = "lblEducation";
            this.lblEducation.Text = "学历：";
            // 
            // cbEducation
            // 
            this.cbEducation.Location = new System.Drawing.Point(600, 132);
            this.cbEducation.Name = "cbEducation";
            this.cbEducation.Size = new System.Drawing.Size(160, 20);
            this.cbEducation.TabIndex = 10;
            // 
            // lblDepartMent
            // 
            this.lblDepartMent.AutoSize = true;
            this.lblDepartMent.Location = new System.Drawing.Point(520, 166);
            this.lblDepartMent.Name = "lblDepartMent";
            this.lblDepartMent.Text = "部门：";
            // 
            // cbDepartMent
            // 
            this.cbDepartMent.Location = new System.Drawing.Point(600, 162);
            this.cbDepartMent.Name = "cbDepartMent";
            this.cbDepartMent.Size = new System.Drawing.Size(160, 20);
            this.cbDepartMent.TabIndex = 12;
            this.cbDepartMent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblRoleCode
            // 
            this.lblRoleCode.AutoSize = true;
            this.lblRoleCode.Location = new System.Drawing.Point(520, 196);
            this.lblRoleCode.Name = "lblRoleCode";
            this.lblRoleCode.Text = "职务：";
            // 
            // cbRoleCode
            // 
            this.cbRoleCode.Location = new System.Drawing.Point(600, 192);
            this.cbRoleCode.Name = "cbRoleCode";
            this.cbRoleCode.Size = new System.Drawing.Size(160, 20);
            this.cbRoleCode.TabIndex = 14;
            this.cbRoleCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblAddDate
            // 
            this.lblAddDate.AutoSize = true;
            this.lblAddDate.Location = new System.Drawing.Point(520, 226);
            this.lblAddDate.Name = "lblAddDate";
            this.lblAddDate.Text = "入职日期：";
            // 
            // dtpAddDate
            // 
            this.dtpAddDate.Location = new System.Drawing.Point(600, 222);
            this.dtpAddDate.Name = "dtpAddDate";
            this.dtpAddDate.Size = new System.Drawing.Size(160, 21);
            this.dtpAddDate.TabIndex = 16;
            this.dtpAddDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblBaseSalary
            // 
            this.lblBaseSalary.AutoSize = true;
            this.lblBaseSalary.Location = new System.Drawing.Point(520, 256);
            this.lblBaseSalary.Name = "lblBaseSalary";
            this.lblBaseSalary.Text = "基本工资：";
            // 
            // txtBaseSalary
            // 
            this.txtBaseSalary.Location = new System.Drawing.Point(600, 252);
            this.txtBaseSalary.Name = "txtBaseSalary";
            this.txtBaseSalary.Size = new System.Drawing.Size(160, 21);
            this.txtBaseSalary.TabIndex = 18;
            // 
            // lblIsActive
            // 
            this.lblIsActive.AutoSize = true;
            this.lblIsActive.Location = new System.Drawing.Point(520, 286);
            this.lblIsActive.Name = "lblIsActive";
            this.lblIsActive.Text = "状态：";
            // 
            // cbIsActive
            // 
            this.cbIsActive.Location = new System.Drawing.Point(600, 282);
            this.cbIsActive.Name = "cbIsActive";
            this.cbIsActive.Size = new System.Drawing.Size(160, 20);
            this.cbIsActive.TabIndex = 20;
            this.cbIsActive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIsActive.Items.AddRange(new object[] { "试用", "正式", "离职" });
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(520, 316);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Text = "移动电话：";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(600, 312);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(160, 21);
            this.txtMobile.TabIndex = 22;
            // 
            // lblIDCard
            // 
            this.lblIDCard.AutoSize = true;
            this.lblIDCard.Location = new System.Drawing.Point(520, 346);
            this.lblIDCard.Name = "lblIDCard";
            this.lblIDCard.Text = "身份证号：";
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(600, 342);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(160, 21);
            this.txtIDCard.TabIndex = 24;
            // 
            // lblHomeAddr
            // 
            this.lblHomeAddr.AutoSize = true;
            this.lblHomeAddr.Location = new System.Drawing.Point(520, 376);
            this.lblHomeAddr.Name = "lblHomeAddr";
            this.lblHomeAddr.Text = "家庭住址：";
            // 
            // txtHomeAddr
            // 
            this.txtHomeAddr.Location = new System.Drawing.Point(600, 372);
            this.txtHomeAddr.Name = "txtHomeAddr";
            this.txtHomeAddr.Size = new System.Drawing.Size(160, 21);
            this.txtHomeAddr.TabIndex = 26;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(520, 420);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(58, 23);
            this.btnNew.TabIndex = 27;
            this.btnNew.Text = "新增";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(582, 420);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 23);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(644, 420);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(58, 23);
            this.btnDel.TabIndex = 29;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(706, 420);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(58, 23);
            this.btnClose.TabIndex = 30;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(790, 460);
            this.Controls.Add(this.dgvEmp);
            this.Controls.Add(this.lblEmpNo);
            this.Controls.Add(this.txtEmpNo);
            this.Controls.Add(this.lblEmpName);
            this.Controls.Add(this.txtEmpName);
            this.Controls.Add(this.lblSex);
            this.Controls.Add(this.cbSex);
            this.Controls.Add(this.lblBirthDay);
            this.Controls.Add(this.dtpBirthDay);
            this.Controls.Add(this.lblEducation);
            this.Controls.Add(this.cbEducation);
            this.Controls.Add(this.lblDepartMent);
            this.Controls.Add(this.cbDepartMent);
            this.Controls.Add(this.lblRoleCode);
            this.Controls.Add(this.cbRoleCode);
            this.Controls.Add(this.lblAddDate);
            this.Controls.Add(this.dtpAddDate);
            this.Controls.Add(this.lblBaseSalary);
            this.Controls.Add(this.txtBaseSalary);
            this.Controls.Add(this.lblIsActive);
            this.Controls.Add(this.cbIsActive);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.lblIDCard);
            this.Controls.Add(this.txtIDCard);
            this.Controls.Add(this.lblHomeAddr);
            this.Controls.Add(this.txtHomeAddr);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnClose);
            this.Name = "frManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工信息";
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvEmp;
        private System.Windows.Forms.Label lblEmpNo;
        private System.Windows.Forms.TextBox txtEmpNo;
        private System.Windows.Forms.Label lblEmpName;
        private System.Windows.Forms.TextBox txtEmpName;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.ComboBox cbSex;
        private System.Windows.Forms.Label lblBirthDay;
        private System.Windows.Forms.DateTimePicker dtpBirthDay;
        private System.Windows.Forms.Label lblEducation;
        private System.Windows.Forms.ComboBox cbEducation;
        private System.Windows.Forms.Label lblDepartMent;
        private System.Windows.Forms.ComboBox cbDepartMent;
        private System.Windows.Forms.Label lblRoleCode;
        private System.Windows.Forms.ComboBox cbRoleCode;
        private System.Windows.Forms.Label lblAddDate;
        private System.Windows.Forms.DateTimePicker dtpAddDate;
        private System.Windows.Forms.Label lblBaseSalary;
        private System.Windows.Forms.TextBox txtBaseSalary;
        private System.Windows.Forms.Label lblIsActive;
        private System.Windows.Forms.ComboBox cbIsActive;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label lblIDCard;
        private System.Windows.Forms.TextBox txtIDCard;
        private System.Windows.Forms.Label lblHomeAddr;
        private System.Windows.Forms.TextBox txtHomeAddr;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnClose;
    }
}
