/*
 * Lists, adds, edits and deletes the current shop's customers. BindData fills the grid, and a grid
 * click loads one record into the fields. Save and Delete act on the record named by customerCode,
 * which sets the form's mode: when it is null, Save inserts a new customer; otherwise Save updates
 * that customer and Delete removes it. All reads and writes go through the IDataBaseCus instance
 * taken from DbOperCus.sdb in the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：顾客信息管理(本门店顾客资料的新增、修改、删除;已办会员卡的顾客不能删除)
    /// </summary>
    public class FrmCustomer : Form
    {
        IDataBaseCus iDB;
        /// <summary>
        /// Read once when the form is built; it filters the grid and is stamped on new customers.
        /// </summary>
        string shopCodeNo = PubConstant.ShopCodeNo;
        /// <summary>
        /// 正在修改的顾客编码,新增时为 null
        /// </summary>
        string customerCode;

        public FrmCustomer()
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
        }

        private void FrmCustomer_Load(object sender, EventArgs e)
        {
            // Index 0 is 男, so a cleared form defaults to male.
            cbSex.SelectedIndex = 0;
            BindData();
        }

        private void BindData()
        {
            // Only the designer's columns show, and each binds to the table by its
            // DataPropertyName.
            dgvCustomer.AutoGenerateColumns = false;
            // Requests only rows whose ShopCodeNo is this shop's and shows the first table of the
            // returned DataSet.
            dgvCustomer.DataSource = iDB.GetCustomer(" ShopCodeNo='" + shopCodeNo + "'").Tables[0];
        }

        /// <summary>
        /// 性别:1 男,0 女
        /// </summary>
        private void dgvCustomer_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvCustomer.Columns[e.ColumnIndex].Name == "Sex" && e.Value != null && e.Value != DBNull.Value)
            {
                // Compares the stored value as text: "0" shows 女, and any other non-null value
                // shows 男.
                e.Value = e.Value.ToString() == "0" ? "女" : "男";
            }
        }

        private void dgvCustomer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCustomer.CurrentRow == null)
            {
                return;
            }
            // Re-reads the full record by the code in the clicked row; if none comes back, the
            // fields and the mode stay as they were.
            Customer cust = iDB.GetCustomerInfo(dgvCustomer.CurrentRow.Cells["CustomerCode"].Value.ToString());
            if (cust == null)
            {
                return;
            }
            customerCode = cust.CustomerCode;
            txtCustomerCode.Text = cust.CustomerCode;
            txtCustomerName.Text = cust.CustomerName;
            txtPinY.Text = cust.PinY;
            // Maps the stored sex to the combo order (男 at 0, 女 at 1): Sex 0 selects 1, and
            // anything else selects 0. Save reverses this mapping.
            cbSex.SelectedIndex = cust.Sex == 0 ? 1 : 0;
            // The picker's checkbox stands for whether a birthday exists. Its Value is set only
            // when there is one, so an unchecked picker keeps the date it already had.
            dtpBirthday.Checked = cust.Birthday.HasValue;
            if (cust.Birthday.HasValue)
            {
                dtpBirthday.Value = cust.Birthday.Value;
            }
            txtMobile.Text = cust.Mobile;
            txtTel.Text = cust.Tel;
            txtIDCard.Text = cust.IDCard;
            txtAddress.Text = cust.Address;
            txtComment.Text = cust.Comment;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clearing the code switches the next Save to insert.
            customerCode = null;
            txtCustomerCode.Text = "";
            txtCustomerName.Text = "";
            txtPinY.Text = "";
            cbSex.SelectedIndex = 0;
            dtpBirthday.Checked = false;
            txtMobile.Text = "";
            txtTel.Text = "";
            txtIDCard.Text = "";
            txtAddress.Text = "";
            txtComment.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCustomerName.Text.Trim() == "")
            {
                MessageBox.Show("请输入顾客姓名！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // When editing, the stored record is loaded first, so properties the form does not
            // show keep their saved values.
            Customer cust = customerCode == null ? new Customer() : iDB.GetCustomerInfo(customerCode);
            cust.CustomerName = txtCustomerName.Text.Trim();
            cust.PinY = txtPinY.Text.Trim();
            cust.Sex = cbSex.SelectedIndex == 0 ? 1 : 0;
            // Date drops the time of day; an unchecked picker stores no birthday.
            cust.Birthday = dtpBirthday.Checked ? (DateTime?)dtpBirthday.Value.Date : null;
            cust.Mobile = txtMobile.Text.Trim();
            cust.Tel = txtTel.Text.Trim();
            cust.IDCard = txtIDCard.Text.Trim();
            cust.Address = txtAddress.Text.Trim();
            cust.Comment = txtComment.Text.Trim();
            bool saved;
            if (customerCode == null)
            {
                // A new code comes from the data layer. Shop, creator and creation time are set
                // only on insert; an update records the editor and edit time instead.
                cust.CustomerCode = iDB.GetCustomerCode();
                cust.ShopCodeNo = shopCodeNo;
                cust.Creater = PubConstant.UserAccount;
                cust.CreateDate = DateTime.Now;
                saved = iDB.InsertCustomer(cust);
            }
            else
            {
                cust.Editer = PubConstant.UserAccount;
                cust.EditDate = DateTime.Now;
                saved = iDB.UpdateCustomer(cust);
            }
            if (saved)
            {
                // Keeping the code after an insert makes the next Save update this customer rather
                // than add another.
                customerCode = cust.CustomerCode;
                txtCustomerCode.Text = cust.CustomerCode;
                MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                BindData();
            }
            else
            {
                MessageBox.Show("保存失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (customerCode == null)
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A true result from CheckCustomerCode blocks the delete.
            if (iDB.CheckCustomerCode(customerCode))
            {
                MessageBox.Show("该顾客已办会员卡，不能删除！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (iDB.DelCustomer(customerCode))
            {
                MessageBox.Show("删除成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reuses the New handler to clear the fields and reset customerCode, so the
                // deleted code cannot be saved or deleted again.
                btnAdd_Click(sender, e);
                BindData();
            }
            else
            {
                MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid is read-only with full-row selection, and the handlers look up
        /// its columns named Sex and CustomerCode by those names.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvCustomer = new DataGridView();
            this.label1 = new Label();
            this.txtCustomerCode = new TextBox();
            this.label2 = new Label();
            this.txtCustomerName = new TextBox();
            this.label3 = new Label();
            this.txtPinY = new TextBox();
            this.label4 = new Label();
            this.cbSex = new ComboBox();
            this.label5 = new Label();
            this.dtpBirthday = new DateTimePicker();
            this.label6 = new Label();
            this.txtMobile = new TextBox();
            this.label7 = new Label();
            this.txtTel = new TextBox();
            this.label8 = new Label();
            this.txtIDCard = new TextBox();
            this.label9 = new Label();
            this.txtAddress = new TextBox();
            this.label10 = new Label();
            this.txtComment = new TextBox();
            this.btnAdd = new Button();
            this.btnSave = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.CustomerCode = new DataGridViewTextBoxColumn();
            this.CustomerName = new DataGridViewTextBoxColumn();
            this.PinY = new DataGridViewTextBoxColumn();
            this.Sex = new DataGridViewTextBoxColumn();
            this.Birthday = new DataGridViewTextBoxColumn();
            this.Mobile = new DataGridViewTextBoxColumn();
            this.Tel = new DataGridViewTextBoxColumn();
            this.IDCard = new DataGridViewTextBoxColumn();
            this.Address = new DataGridViewTextBoxColumn();
            this.Comment = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCustomer
            // 
            this.dgvCustomer.Location = new Point(10, 10);
            this.dgvCustomer.Name = "dgvCustomer";
            this.dgvCustomer.Size = new Size(700, 250);
            this.dgvCustomer.TabIndex = 0;
            this.dgvCustomer.AllowUserToAddRows = false;
            this.dgvCustomer.AllowUserToDeleteRows = false;
            this.dgvCustomer.BackgroundColor = Color.White;
            this.dgvCustomer.Columns.AddRange(new DataGridViewColumn[] {
            this.CustomerCode,
            this.CustomerName,
            this.PinY,
            this.Sex,
            this.Birthday,
            this.Mobile,
            this.Tel,
            this.IDCard,
            this.Address,
            this.Comment});
            this.dgvCustomer.ReadOnly = true;
            this.dgvCustomer.RowHeadersVisible = false;
            this.dgvCustomer.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomer.CellClick += new DataGridViewCellEventHandler(this.dgvCustomer_CellClick);
            this.dgvCustomer.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvCustomer_CellFormatting);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 278);
            this.label1.Name = "label1";
            this.label1.Text = "顾客编码";
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new Point(85, 275);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Size = new Size(150, 21);
            this.txtCustomerCode.TabIndex = 1;
            this.txtCustomerCode.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(255, 278);
            this.label2.Name = "label2";
            this.label2.Text = "姓名";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new Point(320, 275);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new Size(150, 21);
            this.txtCustomerName.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(490, 278);
            this.label3.Name = "label3";
            this.label3.Text = "拼音简码";
            // 
            // txtPinY
            // 
            this.txtPinY.Location = new Point(555, 275);
            this.txtPinY.Name = "txtPinY";
            this.txtPinY.Size = new Size(150, 21);
            this.txtPinY.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 308);
            this.label4.Name = "label4";
            this.label4.Text = "性别";
            // 
            // cbSex
            // 
            this.cbSex.Location = new Point(85, 305);
            this.cbSex.Name = "cbSex";
            this.cbSex.Size = new Size(150, 20);
            this.cbSex.TabIndex = 4;
            this.cbSex.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSex.Items.AddRange(new object[] {
            "男",
            "女"});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(255, 308);
            this.label5.Name = "label5";
            this.label5.Text = "生日";
            // 
            // dtpBirthday
            // 
            this.dtpBirthday.Location = new Point(320, 305);
            this.dtpBirthday.Name = "dtpBirthday";
            this.dtpBirthday.Size = new Size(150, 21);
            this.dtpBirthday.TabIndex = 5;
            this.dtpBirthday.ShowCheckBox = true;
            this.dtpBirthday.Format = DateTimePickerFormat.Short;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(490, 308);
            this.label6.Name = "label6";
            this.label6.Text = "移动电话";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new Point(555, 305);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new Size(150, 21);
            this.txtMobile.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(20, 338);
            this.label7.Name = "label7";
            this.label7.Text = "固定电话";
            // 
            // txtTel
            // 
            this.txtTel.Location = new Point(85, 335);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new Size(150, 21);
            this.txtTel.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(255, 338);
            this.label8.Name = "label8";
            this.label8.Text = "身份证号";
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new Point(320, 335);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new Size(150, 21);
            this.txtIDCard.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(490, 338);
            this.label9.Name = "label9";
            this.label9.Text = "地址";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new Point(555, 335);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(150, 21);
            this.txtAddress.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(20, 368);
            this.label10.Name = "label10";
            this.label10.Text = "备注";
            // 
            // txtComment
            // 
            this.txtComment.Location = new Point(85, 365);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new Size(380, 21);
            this.txtComment.TabIndex = 10;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(390, 400);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(475, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(560, 400);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(645, 400);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // CustomerCode
            // 
            this.CustomerCode.DataPropertyName = "CustomerCode";
            this.CustomerCode.HeaderText = "顾客编码";
            this.CustomerCode.Name = "CustomerCode";
            this.CustomerCode.Width = 80;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "CustomerName";
            this.CustomerName.HeaderText = "姓名";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.Width = 80;
            // 
            // PinY
            // 
            this.PinY.DataPropertyName = "PinY";
            this.PinY.HeaderText = "拼音简码";
            this.PinY.Name = "PinY";
            this.PinY.Width = 70;
            // 
            // Sex
            // 
            this.Sex.DataPropertyName = "Sex";
            this.Sex.HeaderText = "性别";
            this.Sex.Name = "Sex";
            this.Sex.Width = 50;
            // 
            // Birthday
            // 
            this.Birthday.DataPropertyName = "Birthday";
            this.Birthday.HeaderText = "生日";
            this.Birthday.Name = "Birthday";
            this.Birthday.Width = 90;
            // 
            // Mobile
            // 
            this.Mobile.DataPropertyName = "Mobile";
            this.Mobile.HeaderText = "移动电话";
            this.Mobile.Name = "Mobile";
            this.Mobile.Width = 100;
            // 
            // Tel
            // 
            this.Tel.DataPropertyName = "Tel";
            this.Tel.HeaderText = "固定电话";
            this.Tel.Name = "Tel";
            this.Tel.Width = 90;
            // 
            // IDCard
            // 
            this.IDCard.DataPropertyName = "IDCard";
            this.IDCard.HeaderText = "身份证号";
            this.IDCard.Name = "IDCard";
            this.IDCard.Width = 130;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "地址";
            this.Address.Name = "Address";
            this.Address.Width = 120;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "备注";
            this.Comment.Name = "Comment";
            this.Comment.Width = 100;
            // 
            // FrmCustomer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(720, 440);
            this.Controls.Add(this.dgvCustomer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCustomerCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPinY);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbSex);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpBirthday);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtIDCard);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCustomer";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "顾客信息管理";
            this.Load += new EventHandler(this.FrmCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DataGridView dgvCustomer;
        private Label label1;
        private TextBox txtCustomerCode;
        private Label label2;
        private TextBox txtCustomerName;
        private Label label3;
        private TextBox txtPinY;
        private Label label4;
        private ComboBox cbSex;
        private Label label5;
        private DateTimePicker dtpBirthday;
        private Label label6;
        private TextBox txtMobile;
        private Label label7;
        private TextBox txtTel;
        private Label label8;
        private TextBox txtIDCard;
        private Label label9;
        private TextBox txtAddress;
        private Label label10;
        private TextBox txtComment;
        private Button btnAdd;
        private Button btnSave;
        private Button btnDelete;
        private Button btnClose;
        private DataGridViewTextBoxColumn CustomerCode;
        private DataGridViewTextBoxColumn CustomerName;
        private DataGridViewTextBoxColumn PinY;
        private DataGridViewTextBoxColumn Sex;
        private DataGridViewTextBoxColumn Birthday;
        private DataGridViewTextBoxColumn Mobile;
        private DataGridViewTextBoxColumn Tel;
        private DataGridViewTextBoxColumn IDCard;
        private DataGridViewTextBoxColumn Address;
        private DataGridViewTextBoxColumn Comment;

    }
}
