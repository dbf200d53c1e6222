/*
 * Maintains the goods customers leave at this shop, shown in a grid with an edit area below it.
 * The customer table is loaded once on Load and feeds both the combo box and the grid's lookup
 * from code to name. Clicking a row reloads that record into the store field and the edit boxes.
 * Add clears store so the next Save inserts; otherwise Save updates that record. After a
 * successful Save or Delete the form is cleared and the grid is rebound.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：顾客存货(顾客寄存在本店的物品:存货名称记在 StoreName,存放位置记在 StorePlace,
    /// 本门店一个存放位置只放一份存货)
    /// </summary>
    public class CusFrmCustomerStoreManage : Form
    {
        IDataBaseCus iDB;
        string shopCodeNo = PubConstant.ShopCodeNo;
        /// <summary>
        /// This shop's customers, kept for the combo box and for name lookups while the grid
        /// formats its cells.
        /// </summary>
        DataTable customers;
        /// <summary>
        /// 正在修改的存货,新增时为 null
        /// </summary>
        CustomerStore store;

        public CusFrmCustomerStoreManage()
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
        }

        private void CusFrmCustomerStoreManage_Load(object sender, EventArgs e)
        {
            customers = iDB.GetCustomer(" ShopCodeNo='" + shopCodeNo + "'").Tables[0];
            cbCustomer.DisplayMember = "CustomerName";
            cbCustomer.ValueMember = "CustomerCode";
            // DisplayMember and ValueMember are set before DataSource, so binding uses them from
            // the start.
            cbCustomer.DataSource = customers;
            BindData();
        }

        private void BindData()
        {
            // Only the designer columns are shown, each bound through its DataPropertyName.
            dgvStore.AutoGenerateColumns = false;
            dgvStore.DataSource = iDB.GetCustomerStore(" ShopCodeNo='" + shopCodeNo + "'").Tables[0];
        }

        /// <summary>
        /// 顾客列显示顾客姓名
        /// </summary>
        private void dgvStore_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvStore.Columns[e.ColumnIndex].Name == "CustomerCode" && e.Value != null && e.Value != DBNull.Value)
            {
                // Single quotes are doubled so the code is a valid literal in the DataTable.Select
                // filter. If no customer matches, the raw code stays in the cell.
                DataRow[] drs = customers.Select("CustomerCode='" + e.Value.ToString().Replace("'", "''") + "'");
                if (drs.Length > 0)
                {
                    e.Value = drs[0]["CustomerName"];
                }
            }
        }

        private void dgvStore_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStore.CurrentRow == null)
            {
                return;
            }
            // The record is fetched again by the hidden StoreID column rather than read from the
            // row. If the fetch returns null, store stays null, so a later Save inserts, while the
            // boxes keep their previous text.
            store = iDB.GetCustomerStoreInfo(Convert.ToInt32(dgvStore.CurrentRow.Cells["StoreID"].Value));
            if (store == null)
            {
                return;
            }
            // Setting SelectedValue picks the combo item whose CustomerCode matches.
            cbCustomer.SelectedValue = store.CustomerCode;
            txtStoreName.Text = store.StoreName;
            txtStorePlace.Text = store.StorePlace;
            txtComment.Text = store.Comment;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            store = null;
            txtStoreName.Text = "";
            txtStorePlace.Text = "";
            txtComment.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Customer, name and place are required; the comment may be empty.
            if (cbCustomer.SelectedValue == null || txtStoreName.Text.Trim() == "" || txtStorePlace.Text.Trim() == "")
            {
                MessageBox.Show("请选择顾客并输入存货名称和存放位置！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string place = txtStorePlace.Text.Trim();
            // The place check is skipped only when an edited record keeps its own place. For
            // example, a record at "A1" saved again at "A1" passes, but changing it to "B2" asks
            // the database whether "B2" is taken in this shop.
            if ((store == null || store.StorePlace != place) && iDB.ExitsCustomerStoreStorePlace(place, shopCodeNo))
            {
                MessageBox.Show("该存放位置已有存货！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // When editing, the loaded record itself is filled in, so its StoreID and other loaded
            // values go to the update.
            CustomerStore model = store ?? new CustomerStore();
            model.CustomerCode = cbCustomer.SelectedValue.ToString();
            model.StoreName = txtStoreName.Text.Trim();
            model.StorePlace = place;
            model.Comment = txtComment.Text.Trim();
            bool saved;
            if (store == null)
            {
                // StoreDate and ShopCodeNo are set only on insert. An update keeps the values
                // loaded when the row was clicked.
                model.StoreDate = DateTime.Now;
                model.ShopCodeNo = shopCodeNo;
                saved = iDB.InsertCustomerStore(model);
            }
            else
            {
                saved = iDB.UpdateCustomerStore(model);
            }
            if (saved)
            {
                MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reusing the Add handler sets store to null and empties the boxes, so the next
                // Save is an insert.
                btnAdd_Click(sender, e);
                BindData();
            }
            else
            {
                MessageBox.Show("保存失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete needs a record picked by a grid click; after Add or a save, store is null.
            if (store == null)
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (iDB.DeleteCustomerStore(store.StoreID))
            {
                MessageBox.Show("删除成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

        private void InitializeComponent()
        {
            this.dgvStore = new DataGridView();
            this.label1 = new Label();
            this.cbCustomer = new ComboBox();
            this.label2 = new Label();
            this.txtStoreName = new TextBox();
            this.label3 = new Label();
            this.txtStorePlace = new TextBox();
            this.label4 = new Label();
            this.txtComment = new TextBox();
            this.btnAdd = new Button();
            this.btnSave = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.StoreID = new DataGridViewTextBoxColumn();
            this.CustomerCode = new DataGridViewTextBoxColumn();
            this.StoreName = new DataGridViewTextBoxColumn();
            this.StorePlace = new DataGridViewTextBoxColumn();
            this.StoreDate = new DataGridViewTextBoxColumn();
            this.Comment = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStore)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvStore
            // 
            this.dgvStore.Location = new Point(10, 10);
            this.dgvStore.Name = "dgvStore";
            this.dgvStore.Size = new Size(700, 250);
            this.dgvStore.TabIndex = 0;
            this.dgvStore.AllowUserToAddRows = false;
            this.dgvStore.AllowUserToDeleteRows = false;
            this.dgvStore.BackgroundColor = Color.White;
            this.dgvStore.Columns.AddRange(new DataGridViewColumn[] {
            this.StoreID,
            this.CustomerCode,
            this.StoreName,
            this.StorePlace,
            this.StoreDate,
            this.Comment});
            this.dgvStore.ReadOnly = true;
            this.dgvStore.RowHeadersVisible = false;
            this.dgvStore.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStore.CellClick += new DataGridViewCellEventHandler(this.dgvStore_CellClick);
            this.dgvStore.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvStore_CellFormatting);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 278);
            this.label1.Name = "label1";
            this.label1.Text = "顾客";
            // 
            // cbCustomer
            // 
            this.cbCustomer.Location = new Point(85, 275);
            this.cbCustomer.Name = "cbCustomer";
            this.cbCustomer.Size = new Size(150, 20);
            this.cbCustomer.TabIndex = 1;
            this.cbCustomer.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(255, 278);
            this.label2.Name = "label2";
            this.label2.Text = "存货名称";
            // 
            // txtStoreName
            // 
            this.txtStoreName.Location = new Point(320, 275);
            this.txtStoreName.Name = "txtStoreName";
            this.txtStoreName.Size = new Size(150, 21);
            this.txtStoreName.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(490, 278);
            this.label3.Name = "label3";
            this.label3.Text = "存放位置";
            // 
            // txtStorePlace
            // 
            this.txtStorePlace.Location = new Point(555, 275);
            this.txtStorePlace.Name = "txtStorePlace";
            this.txtStorePlace.Size = new Size(150, 21);
            this.txtStorePlace.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 308);
            this.label4.Name = "label4";
            this.label4.Text = "备注";
            // 
            // txtComment
            // 
            this.txtComment.Location = new Point(85, 305);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new Size(380, 21);
            this.txtComment.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(390, 340);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(475, 340);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(560, 340);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(645, 340);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // StoreID
            // 
            this.StoreID.DataPropertyName = "StoreID";
            this.StoreID.Name = "StoreID";
            this.StoreID.Visible = false;
            // 
            // CustomerCode
            // 
            this.CustomerCode.DataPropertyName = "CustomerCode";
            this.CustomerCode.HeaderText = "顾客";
            this.CustomerCode.Name = "CustomerCode";
            this.CustomerCode.Width = 100;
            // 
            // StoreName
            // 
            this.StoreName.DataPropertyName = "StoreName";
            this.StoreName.HeaderText = "存货名称";
            this.StoreName.Name = "StoreName";
            this.StoreName.Width = 150;
            // 
            // StorePlace
            // 
            this.StorePlace.DataPropertyName = "StorePlace";
            this.StorePlace.HeaderText = "存放位置";
            this.StorePlace.Name = "StorePlace";
            this.StorePlace.Width = 120;
            // 
            // StoreDate
            // 
            this.StoreDate.DataPropertyName = "StoreDate";
            this.StoreDate.HeaderText = "存放日期";
            this.StoreDate.Name = "StoreDate";
            this.StoreDate.Width = 140;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "备注";
            this.Comment.Name = "Comment";
            this.Comment.Width = 150;
            // 
            // CusFrmCustomerStoreManage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(720, 380);
            this.Controls.Add(this.dgvStore);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbCustomer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtStoreName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtStorePlace);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CusFrmCustomerStoreManage";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "顾客存货";
            this.Load += new EventHandler(this.CusFrmCustomerStoreManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DataGridView dgvStore;
        private Label label1;
        private ComboBox cbCustomer;
        private Label label2;
        private TextBox txtStoreName;
        private Label label3;
        private TextBox txtStorePlace;
        private Label label4;
        private TextBox txtComment;
        private Button btnAdd;
        private Button btnSave;
        private Button btnDelete;
        private Button btnClose;
        private DataGridViewTextBoxColumn StoreID;
        private DataGridViewTextBoxColumn CustomerCode;
        private DataGridViewTextBoxColumn StoreName;
        private DataGridViewTextBoxColumn StorePlace;
        private DataGridViewTextBoxColumn StoreDate;
        private DataGridViewTextBoxColumn Comment;

    }
}
