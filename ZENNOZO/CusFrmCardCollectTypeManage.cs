/*
 * Shows this shop's card-return types in a grid and lets the user add, rename or delete them
 * through one text box. Load fills the grid, and clicking a row copies its name into the box. Add
 * and edit trim the box, refuse empty text and names the repeat check reports, then write a
 * CardCollectType stamped with the current shop code. Delete goes by the selected row's name. Each
 * of the three actions rebinds the grid after its database call, whether the call succeeded or
 * failed, so the list reloads from the database.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：退卡类型管理(会员退卡时选的退卡类型)
    /// </summary>
    public class CusFrmCardCollectTypeManage : Form
    {
        /// <summary>
        /// Customer-side data access, taken from DbOperCus.sdb in the constructor; every query on
        /// this form goes through it.
        /// </summary>
        IDataBaseCus iDB;
        /// <summary>
        /// Read once when the form is created; it filters the list and is written into every added
        /// or edited type.
        /// </summary>
        string shopCodeNo = PubConstant.ShopCodeNo;

        public CusFrmCardCollectTypeManage()
        {
            InitializeComponent();
            // Assigned after the controls are built and before Load fires, which is the first time
            // Bind uses it.
            iDB = DbOperCus.sdb;
        }

        private void CusFrmCardCollectTypeManage_Load(object sender, EventArgs e)
        {
            Bind();
        }

        private void Bind()
        {
            // With generation off, only the hidden TypeID column and the TypeName column show,
            // matched to table columns by DataPropertyName.
            dgvType.AutoGenerateColumns = false;
            // Only the first table of the returned DataSet is shown, filtered to this shop.
            dgvType.DataSource = iDB.GetCardCollectType(" ShopCodeNo='" + shopCodeNo + "'").Tables[0];
        }

        private void dgvType_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is null when the grid has no rows, so the click then leaves the box
            // unchanged.
            if (dgvType.CurrentRow != null)
            {
                txtTypeName.Text = dgvType.CurrentRow.Cells["TypeName"].Value.ToString();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Trim makes an input of only spaces count as empty.
            if (txtTypeName.Text.Trim() == "")
            {
                MessageBox.Show("请输入退卡类型！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // This overload gets only the name; on a hit nothing is inserted and the grid is not
            // reloaded.
            if (iDB.CheckCardCollectTypeRepeat(txtTypeName.Text.Trim()))
            {
                MessageBox.Show("退卡类型不能重复添加！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            CardCollectType cct = new CardCollectType();
            // The new ID is one above the maximum the database reports; for example, a maximum of
            // 7 gives the new type ID 8.
            cct.TypeID = iDB.GetCardCollectTypeMaxID() + 1;
            cct.TypeName = txtTypeName.Text.Trim();
            cct.ShopCodeNo = shopCodeNo;
            if (iDB.InsertCardCollectType(cct))
            {
                MessageBox.Show("添加成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("添加失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Bind();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The name usually comes from a row click, but the user may have typed a new name over
            // it; both a row and non-empty text are required.
            if (dgvType.CurrentRow == null || txtTypeName.Text.Trim() == "")
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Read from the hidden column, which is named "TypeID" so this cell lookup resolves.
            int typeID = Convert.ToInt32(dgvType.CurrentRow.Cells["TypeID"].Value);
            // Unlike the add check, this overload also receives the edited row's own TypeID.
            if (iDB.CheckCardCollectTypeRepeat(txtTypeName.Text.Trim(), typeID))
            {
                MessageBox.Show("退卡类型不能重复添加！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            CardCollectType cct = new CardCollectType();
            cct.TypeID = typeID;
            cct.TypeName = txtTypeName.Text.Trim();
            cct.ShopCodeNo = shopCodeNo;
            if (iDB.UpdateCardCollectType(cct))
            {
                MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("保存失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Bind();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvType.CurrentRow == null)
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The delete request carries the selected row's TypeName, not its TypeID.
            if (iDB.DeleteCardCollectType(dgvType.CurrentRow.Cells["TypeName"].Value.ToString()))
            {
                MessageBox.Show("删除成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("删除失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Bind();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Never assigned in this class, so Dispose skips it and only calls the base.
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

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.txtTypeName = new TextBox();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.dgvType = new DataGridView();
            this.TypeID = new DataGridViewTextBoxColumn();
            this.TypeName = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvType)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtTypeName);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(384, 75);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Text = "退卡类型";
            // 
            // txtTypeName
            // 
            this.txtTypeName.Location = new Point(77, 11);
            this.txtTypeName.Name = "txtTypeName";
            this.txtTypeName.Size = new Size(200, 21);
            this.txtTypeName.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(12, 44);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new Point(93, 44);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(75, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(174, 44);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(255, 44);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dgvType
            // 
            this.dgvType.AllowUserToAddRows = false;
            this.dgvType.AllowUserToDeleteRows = false;
            this.dgvType.BackgroundColor = Color.White;
            this.dgvType.Columns.AddRange(new DataGridViewColumn[] {
            this.TypeID,
            this.TypeName});
            this.dgvType.Dock = DockStyle.Fill;
            this.dgvType.Name = "dgvType";
            this.dgvType.ReadOnly = true;
            this.dgvType.RowHeadersVisible = false;
            this.dgvType.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvType.TabIndex = 5;
            this.dgvType.CellClick += new DataGridViewCellEventHandler(this.dgvType_CellClick);
            // 
            // TypeID
            // 
            this.TypeID.DataPropertyName = "TypeID";
            this.TypeID.Name = "TypeID";
            this.TypeID.Visible = false;
            // 
            // TypeName
            // 
            this.TypeName.DataPropertyName = "TypeName";
            this.TypeName.HeaderText = "退卡类型";
            this.TypeName.Name = "TypeName";
            this.TypeName.Width = 300;
            // 
            // CusFrmCardCollectTypeManage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 361);
            this.Controls.Add(this.dgvType);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CusFrmCardCollectTypeManage";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "退卡类型管理";
            this.Load += new EventHandler(this.CusFrmCardCollectTypeManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvType)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private Label label1;
        private TextBox txtTypeName;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnClose;
        private DataGridView dgvType;
        /// <summary>
        /// Hidden column holding each row's ID, read by name when editing.
        /// </summary>
        private DataGridViewTextBoxColumn TypeID;
        /// <summary>
        /// Visible name column; the row click and delete both read it by the name "TypeName".
        /// </summary>
        private DataGridViewTextBoxColumn TypeName;
    }
}
