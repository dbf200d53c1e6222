/*
 * Lists this shop's reference modes and hands adding and editing to CusFrmCardReferencAdd, passing
 * itself so that form has this instance, whose Bind is public. Edit also passes the selected row's
 * RefID from the hidden column. Delete runs here, by the selected row's RefName, and rebinds
 * whether it succeeded or failed. Add and edit do not rebind after their dialogs close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：会员基准模式管理(本门店的基准模式列表,新增、修改由 CusFrmCardReferencAdd 完成)
    /// </summary>
    public class CusFrmCardReferencManage : Form
    {
        /// <summary>
        /// Customer-side data access, taken from DbOperCus.sdb in the constructor.
        /// </summary>
        IDataBaseCus iDB;
        /// <summary>
        /// Read once at creation; it limits the list to this shop.
        /// </summary>
        string shopCodeNo = PubConstant.ShopCodeNo;

        public CusFrmCardReferencManage()
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
        }

        private void CusFrmCardReferencManage_Load(object sender, EventArgs e)
        {
            Bind();
        }

        /// <summary>
        /// 重新加载本门店的基准模式
        /// </summary>
        public void Bind()
        {
            // Only the hidden RefID column and the RefName column show, bound by DataPropertyName.
            dgvReferenc.AutoGenerateColumns = false;
            // Shows the first table of the result, filtered by shop code.
            dgvReferenc.DataSource = iDB.GetCardReferenc(" ShopCodeNo='" + shopCodeNo + "'").Tables[0];
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The dialog is modal; no rebind follows here when it closes.
            new CusFrmCardReferencAdd(this).ShowDialog();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the list is empty, so edit stops with a prompt.
            if (dgvReferenc.CurrentRow == null)
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The ID comes from the hidden RefID cell and is converted to int before it is passed
            // to the edit dialog.
            new CusFrmCardReferencAdd(this, Convert.ToInt32(dgvReferenc.CurrentRow.Cells["RefID"].Value)).ShowDialog();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvReferenc.CurrentRow == null)
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The delete request carries the row's RefName, not its RefID.
            if (iDB.DeleteCardReferenc(dgvReferenc.CurrentRow.Cells["RefName"].Value.ToString()))
            {
                MessageBox.Show("删除成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Reloads on success and on failure, so the grid reflects the database after the
            // attempt.
            Bind();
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

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.dgvReferenc = new DataGridView();
            this.RefID = new DataGridViewTextBoxColumn();
            this.RefName = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReferenc)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(384, 40);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(12, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new Point(93, 9);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(75, 23);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(174, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(255, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dgvReferenc
            // 
            this.dgvReferenc.AllowUserToAddRows = false;
            this.dgvReferenc.AllowUserToDeleteRows = false;
            this.dgvReferenc.BackgroundColor = Color.White;
            this.dgvReferenc.Columns.AddRange(new DataGridViewColumn[] {
            this.RefID,
            this.RefName});
            this.dgvReferenc.Dock = DockStyle.Fill;
            this.dgvReferenc.Name = "dgvReferenc";
            this.dgvReferenc.ReadOnly = true;
            this.dgvReferenc.RowHeadersVisible = false;
            this.dgvReferenc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReferenc.TabIndex = 4;
            // 
            // RefID
            // 
            this.RefID.DataPropertyName = "RefID";
            this.RefID.Name = "RefID";
            this.RefID.Visible = false;
            // 
            // RefName
            // 
            this.RefName.DataPropertyName = "RefName";
            this.RefName.HeaderText = "基准模式名称";
            this.RefName.Name = "RefName";
            this.RefName.Width = 300;
            // 
            // CusFrmCardReferencManage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 361);
            this.Controls.Add(this.dgvReferenc);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CusFrmCardReferencManage";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "基准模式管理";
            this.Load += new EventHandler(this.CusFrmCardReferencManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReferenc)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnClose;
        private DataGridView dgvReferenc;
        /// <summary>
        /// Hidden column holding each row's ID, read by name when editing.
        /// </summary>
        private DataGridViewTextBoxColumn RefID;
        private DataGridViewTextBoxColumn RefName;
    }
}
