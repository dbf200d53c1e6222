/*
 * Maintains the current shop's card types in one dialog: a read-only grid lists them, and an edit
 * panel below creates, changes or deletes one. Load fills the category list, the reference list
 * and the grid. Clicking a row reloads that card from the database into the panel and into the
 * card field. The card field decides what the buttons do: when it is null, save inserts a new
 * type; otherwise save updates, and delete removes that loaded card. After a successful save or
 * delete, the panel is reset through the add handler and the grid is rebound.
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
    /// 功能描述    ：会员卡类型管理(本门店的卡类型:类别、折扣、价格、计次金额和次数、是否允许取款、是否启用)
    /// </summary>
    public class CusFrmMoneyCard : Form
    {
        /// <summary>
        /// Data access object, taken from DbOperCus.sdb once in the constructor and used by every
        /// handler.
        /// </summary>
        IDataBaseCus iDB;
        /// <summary>
        /// Filters the reference list and the card grid, and is written only onto newly inserted
        /// cards.
        /// </summary>
        string shopCodeNo = PubConstant.ShopCodeNo;
        /// <summary>
        /// Kept after Load, because CellFormatting looks up category names in it for every category
        /// cell.
        /// </summary>
        DataTable categories;
        /// <summary>
        /// 正在修改的卡类型,新增时为 null
        /// </summary>
        Card card;

        public CusFrmMoneyCard()
        {
            InitializeComponent();
            iDB = DbOperCus.sdb;
        }

        private void CusFrmMoneyCard_Load(object sender, EventArgs e)
        {
            // One category table feeds both the combo box and the grid's name lookup, so the two
            // always show the same names.
            categories = iDB.GetCardCategory().Tables[0];
            cbCategory.DisplayMember = "CategoryName";
            cbCategory.ValueMember = "CategoryID";
            // Display and value members are set before DataSource, so SelectedValue yields
            // CategoryID values.
            cbCategory.DataSource = categories;
            cbRefName.DisplayMember = "RefName";
            // No ValueMember is set; CellClick matches the reference by its display text, and Save
            // stores that text.
            cbRefName.DataSource = iDB.GetCardReferenc(" ShopCodeNo='" + shopCodeNo + "'").Tables[0];
            // Starts with nothing selected, so a new card gets a null RefName unless one is
            // chosen.
            cbRefName.SelectedIndex = -1;
            chkState.Checked = true;
            BindData();
        }

        private void BindData()
        {
            // Only the designer columns are shown, each bound through its DataPropertyName.
            dgvCard.AutoGenerateColumns = false;
            dgvCard.DataSource = iDB.GetCard(" c.ShopCodeNo='" + shopCodeNo + "'").Tables[0];
        }

        /// <summary>
        /// 类别显示类别名称,允许取款、状态显示为文字
        /// </summary>
        private void dgvCard_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string column = dgvCard.Columns[e.ColumnIndex].Name;
            // Null and DBNull cells are left alone and show blank.
            if (e.Value == null || e.Value == DBNull.Value)
            {
                return;
            }
            if (column == "CategoryID")
            {
                // If no category row matches, the raw id stays in the cell.
                DataRow[] drs = categories.Select("CategoryID=" + e.Value);
                if (drs.Length > 0)
                {
                    e.Value = drs[0]["CategoryName"];
                }
            }
            else if (column == "AllowWithdrawal")
            {
                // Only "1" shows 是; 0 or any other value shows 否.
                e.Value = e.Value.ToString() == "1" ? "是" : "否";
            }
            else if (column == "State")
            {
                e.Value = e.Value.ToString() == "1" ? "启用" : "停用";
            }
        }

        private void dgvCard_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvCard.CurrentRow == null)
            {
                return;
            }
            // Reads the hidden CardID column and fetches the full record, which also puts the form
            // into edit mode for Save and Delete.
            card = iDB.GetCardInfo(Convert.ToInt32(dgvCard.CurrentRow.Cells["CardID"].Value));
            // A null result leaves the panel unchanged but card is now null, so a following save
            // inserts.
            if (card == null)
            {
                return;
            }
            txtCardName.Text = card.CardName;
            cbCategory.SelectedValue = card.CategoryID;
            // FindStringExact returns -1 for an unknown or empty name, which clears the selection.
            cbRefName.SelectedIndex = cbRefName.FindStringExact(card.RefName ?? "");
            txtDiscount.Text = card.Discount.ToString();
            txtPrice.Text = card.Price.ToString();
            // Nullable fields print as empty text when they have no value, and Save turns empty
            // text back into null.
            txtEndDate.Text = card.EndDate.ToString();
            txtIntegralRatio.Text = card.IntegralRatio.ToString();
            txtFrequencyMoney.Text = card.FrequencyMoney.ToString();
            txtFrequencyTimes.Text = card.FrequencyTimes.ToString();
            chkAllowWithdrawal.Checked = card.AllowWithdrawal == 1;
            chkState.Checked = card.State == 1;
            txtComment.Text = card.Comment;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clearing card switches Save to insert; the category selection is kept from the last
            // entry.
            card = null;
            txtCardName.Text = "";
            cbRefName.SelectedIndex = -1;
            txtDiscount.Text = "";
            txtPrice.Text = "";
            txtEndDate.Text = "";
            txtIntegralRatio.Text = "";
            txtFrequencyMoney.Text = "";
            txtFrequencyTimes.Text = "";
            chkAllowWithdrawal.Checked = false;
            chkState.Checked = true;
            txtComment.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Name and category are the only required inputs.
            if (txtCardName.Text.Trim() == "" || cbCategory.SelectedValue == null)
            {
                MessageBox.Show("请输入卡名称并选择类别！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Every numeric box, including the whole-number ones, is checked only for parsing as
            // decimal; an empty box passes and is saved as null.
            foreach (TextBox t in new TextBox[] { txtDiscount, txtPrice, txtEndDate, txtIntegralRatio, txtFrequencyMoney, txtFrequencyTimes })
            {
                decimal d;
                if (t.Text != "" && !decimal.TryParse(t.Text, out d))
                {
                    MessageBox.Show("请输入正确的数字！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    t.Focus();
                    return;
                }
            }
            // Reusing the loaded object keeps its id, code and shop for the update.
            Card model = card ?? new Card();
            model.CardName = txtCardName.Text.Trim();
            model.CategoryID = Convert.ToInt32(cbCategory.SelectedValue);
            model.RefName = cbRefName.SelectedIndex < 0 ? null : cbRefName.Text;
            model.Discount = txtDiscount.Text == "" ? (decimal?)null : Utils.ToDecimal(txtDiscount.Text);
            model.Price = txtPrice.Text == "" ? (decimal?)null : Utils.ToDecimal(txtPrice.Text);
            model.EndDate = txtEndDate.Text == "" ? (int?)null : Utils.ToInt32(txtEndDate.Text);
            model.IntegralRatio = txtIntegralRatio.Text == "" ? (decimal?)null : Utils.ToDecimal(txtIntegralRatio.Text);
            model.FrequencyMoney = txtFrequencyMoney.Text == "" ? (decimal?)null : Utils.ToDecimal(txtFrequencyMoney.Text);
            model.FrequencyTimes = txtFrequencyTimes.Text == "" ? (int?)null : Utils.ToInt32(txtFrequencyTimes.Text);
            // Stored as 1 or 0, the same values the grid formatting tests for.
            model.AllowWithdrawal = chkAllowWithdrawal.Checked ? 1 : 0;
            model.State = chkState.Checked ? 1 : 0;
            model.Comment = txtComment.Text.Trim();
            bool saved;
            if (card == null)
            {
                // A card code and the shop are assigned only on insert.
                model.CardCode = iDB.GetCardCode();
                model.ShopCodeNo = shopCodeNo;
                saved = iDB.InsertCard(model);
            }
            else
            {
                saved = iDB.UpdateCard(model);
            }
            if (saved)
            {
                MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Resets the panel and insert mode before the grid is reloaded.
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
            // Delete needs a card loaded by a row click.
            if (card == null)
            {
                MessageBox.Show("请选择相关数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (iDB.DeleteCard(card.CardID))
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
            this.dgvCard = new DataGridView();
            this.label1 = new Label();
            this.txtCardName = new TextBox();
            this.label2 = new Label();
            this.cbCategory = new ComboBox();
            this.label3 = new Label();
            this.cbRefName = new ComboBox();
            this.label4 = new Label();
            this.txtDiscount = new TextBox();
            this.label5 = new Label();
            this.txtPrice = new TextBox();
            this.label6 = new Label();
            this.txtEndDate = new TextBox();
            this.label7 = new Label();
            this.txtIntegralRatio = new TextBox();
            this.label8 = new Label();
            this.txtFrequencyMoney = new TextBox();
            this.label9 = new Label();
            this.txtFrequencyTimes = new TextBox();
            this.label10 = new Label();
            this.txtComment = new TextBox();
            this.chkAllowWithdrawal = new CheckBox();
            this.chkState = new CheckBox();
            this.btnAdd = new Button();
            this.btnSave = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.CardID = new DataGridViewTextBoxColumn();
            this.CardCode = new DataGridViewTextBoxColumn();
            this.CardName = new DataGridViewTextBoxColumn();
            this.CategoryID = new DataGridViewTextBoxColumn();
            this.Discount = new DataGridViewTextBoxColumn();
            this.Price = new DataGridViewTextBoxColumn();
            this.EndDate = new DataGridViewTextBoxColumn();
            this.IntegralRatio = new DataGridViewTextBoxColumn();
            this.FrequencyMoney = new DataGridViewTextBoxColumn();
            this.FrequencyTimes = new DataGridViewTextBoxColumn();
            this.RefName = new DataGridViewTextBoxColumn();
            this.AllowWithdrawal = new DataGridViewTextBoxColumn();
            this.State = new DataGridViewTextBoxColumn();
            this.Comment = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCard)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCard
            // 
            this.dgvCard.Location = new Point(10, 10);
            this.dgvCard.Name = "dgvCard";
            this.dgvCard.Size = new Size(700, 250);
            this.dgvCard.TabIndex = 0;
            this.dgvCard.AllowUserToAddRows = false;
            this.dgvCard.AllowUserToDeleteRows = false;
            this.dgvCard.BackgroundColor = Color.White;
            this.dgvCard.Columns.AddRange(new DataGridViewColumn[] {
            this.CardID,
            this.CardCode,
            this.CardName,
            this.CategoryID,
            this.Discount,
            this.Price,
            this.EndDate,
            this.IntegralRatio,
            this.FrequencyMoney,
            this.FrequencyTimes,
            this.RefName,
            this.AllowWithdrawal,
            this.State,
            this.Comment});
            this.dgvCard.ReadOnly = true;
            this.dgvCard.RowHeadersVisible = false;
            this.dgvCard.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCard.CellClick += new DataGridViewCellEventHandler(this.dgvCard_CellClick);
            this.dgvCard.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvCard_CellFormatting);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 278);
            this.label1.Name = "label1";
            this.label1.Text = "卡名称";
            // 
            // txtCardName
            // 
            this.txtCardName.Location = new Point(85, 275);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.Size = new Size(150, 21);
            this.txtCardName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(255, 278);
            this.label2.Name = "label2";
            this.label2.Text = "类别";
            // 
            // cbCategory
            // 
            this.cbCategory.Location = new Point(320, 275);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new Size(150, 20);
            this.cbCategory.TabIndex = 2;
            this.cbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(490, 278);
            this.label3.Name = "label3";
            this.label3.Text = "基准模式";
            // 
            // cbRefName
            // 
            this.cbRefName.Location = new Point(555, 275);
            this.cbRefName.Name = "cbRefName";
            this.cbRefName.Size = new Size(150, 20);
            this.cbRefName.TabIndex = 3;
            this.cbRefName.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 308);
            this.label4.Name = "label4";
            this.label4.Text = "折扣";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new Point(85, 305);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new Size(150, 21);
            this.txtDiscount.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(255, 308);
            this.label5.Name = "label5";
            this.label5.Text = "价格";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new Point(320, 305);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new Size(150, 21);
            this.txtPrice.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(490, 308);
            this.label6.Name = "label6";
            this.label6.Text = "使用期限";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Location = new Point(555, 305);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new Size(150, 21);
            this.txtEndDate.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(20, 338);
            this.label7.Name = "label7";
            this.label7.Text = "积分比例";
            // 
            // txtIntegralRatio
            // 
            this.txtIntegralRatio.Location = new Point(85, 335);
            this.txtIntegralRatio.Name = "txtIntegralRatio";
            this.txtIntegralRatio.Size = new Size(150, 21);
            this.txtIntegralRatio.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(255, 338);
            this.label8.Name = "label8";
            this.label8.Text = "计次金额";
            // 
            // txtFrequencyMoney
            // 
            this.txtFrequencyMoney.Location = new Point(320, 335);
            this.txtFrequencyMoney.Name = "txtFrequencyMoney";
            this.txtFrequencyMoney.Size = new Size(150, 21);
            this.txtFrequencyMoney.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(490, 338);
            this.label9.Name = "label9";
            this.label9.Text = "计次次数";
            // 
            // txtFrequencyTimes
            // 
            this.txtFrequencyTimes.Location = new Point(555, 335);
            this.txtFrequencyTimes.Name = "txtFrequencyTimes";
            this.txtFrequencyTimes.Size = new Size(150, 21);
            this.txtFrequencyTimes.TabIndex = 9;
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
            // chkAllowWithdrawal
            // 
            this.chkAllowWithdrawal.Location = new Point(490, 368);
            this.chkAllowWithdrawal.Name = "chkAllowWithdrawal";
            this.chkAllowWithdrawal.TabIndex = 11;
            this.chkAllowWithdrawal.AutoSize = true;
            this.chkAllowWithdrawal.Text = "允许取款";
            // 
            // chkState
            // 
            this.chkState.Location = new Point(590, 368);
            this.chkState.Name = "chkState";
            this.chkState.TabIndex = 12;
            this.chkState.AutoSize = true;
            this.chkState.Text = "启用";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(390, 400);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(475, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(560, 400);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(645, 400);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // CardID
            // 
            this.CardID.DataPropertyName = "CardID";
            this.CardID.Name = "CardID";
            this.CardID.Visible = false;
            // 
            // CardCode
            // 
            this.CardCode.DataPropertyName = "CardCode";
            this.CardCode.HeaderText = "编号";
            this.CardCode.Name = "CardCode";
            this.CardCode.Width = 50;
            // 
            // CardName
            // 
            this.CardName.DataPropertyName = "CardName";
            this.CardName.HeaderText = "卡名称";
            this.CardName.Name = "CardName";
            this.CardName.Width = 100;
            // 
            // CategoryID
            // 
            this.CategoryID.DataPropertyName = "CategoryID";
            this.CategoryID.HeaderText = "类别";
            this.CategoryID.Name = "CategoryID";
            this.CategoryID.Width = 70;
            // 
            // Discount
            // 
            this.Discount.DataPropertyName = "Discount";
            this.Discount.HeaderText = "折扣";
            this.Discount.Name = "Discount";
            this.Discount.Width = 50;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.Width = 60;
            // 
            // EndDate
            // 
            this.EndDate.DataPropertyName = "EndDate";
            this.EndDate.HeaderText = "使用期限";
            this.EndDate.Name = "EndDate";
            this.EndDate.Width = 60;
            // 
            // IntegralRatio
            // 
            this.IntegralRatio.DataPropertyName = "IntegralRatio";
            this.IntegralRatio.HeaderText = "积分比例";
            this.IntegralRatio.Name = "IntegralRatio";
            this.IntegralRatio.Width = 60;
            // 
            // FrequencyMoney
            // 
            this.FrequencyMoney.DataPropertyName = "FrequencyMoney";
            this.FrequencyMoney.HeaderText = "计次金额";
            this.FrequencyMoney.Name = "FrequencyMoney";
            this.FrequencyMoney.Width = 60;
            // 
            // FrequencyTimes
            // 
            this.FrequencyTimes.DataPropertyName = "FrequencyTimes";
            this.FrequencyTimes.HeaderText = "计次次数";
            this.FrequencyTimes.Name = "FrequencyTimes";
            this.FrequencyTimes.Width = 60;
            // 
            // RefName
            // 
            this.RefName.DataPropertyName = "RefName";
            this.RefName.HeaderText = "基准模式";
            this.RefName.Name = "RefName";
            this.RefName.Width = 80;
            // 
            // AllowWithdrawal
            // 
            this.AllowWithdrawal.DataPropertyName = "AllowWithdrawal";
            this.AllowWithdrawal.HeaderText = "允许取款";
            this.AllowWithdrawal.Name = "AllowWithdrawal";
            this.AllowWithdrawal.Width = 60;
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "状态";
            this.State.Name = "State";
            this.State.Width = 50;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "备注";
            this.Comment.Name = "Comment";
            this.Comment.Width = 100;
            // 
            // CusFrmMoneyCard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(720, 440);
            this.Controls.Add(this.dgvCard);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCardName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbCategory);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbRefName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtIntegralRatio);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtFrequencyMoney);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtFrequencyTimes);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.chkAllowWithdrawal);
            this.Controls.Add(this.chkState);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CusFrmMoneyCard";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员卡类型";
            this.Load += new EventHandler(this.CusFrmMoneyCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCard)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DataGridView dgvCard;
        private Label label1;
        private TextBox txtCardName;
        private Label label2;
        private ComboBox cbCategory;
        private Label label3;
        private ComboBox cbRefName;
        private Label label4;
        private TextBox txtDiscount;
        private Label label5;
        private TextBox txtPrice;
        private Label label6;
        private TextBox txtEndDate;
        private Label label7;
        private TextBox txtIntegralRatio;
        private Label label8;
        private TextBox txtFrequencyMoney;
        private Label label9;
        private TextBox txtFrequencyTimes;
        private Label label10;
        private TextBox txtComment;
        private CheckBox chkAllowWithdrawal;
        private CheckBox chkState;
        private Button btnAdd;
        private Button btnSave;
        private Button btnDelete;
        private Button btnClose;
        /// <summary>
        /// These column Name values are the keys used by CellFormatting and CellClick, so renaming
        /// one breaks those lookups.
        /// </summary>
        private DataGridViewTextBoxColumn CardID;
        private DataGridViewTextBoxColumn CardCode;
        private DataGridViewTextBoxColumn CardName;
        private DataGridViewTextBoxColumn CategoryID;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn EndDate;
        private DataGridViewTextBoxColumn IntegralRatio;
        private DataGridViewTextBoxColumn FrequencyMoney;
        private DataGridViewTextBoxColumn FrequencyTimes;
        private DataGridViewTextBoxColumn RefName;
        private DataGridViewTextBoxColumn AllowWithdrawal;
        private DataGridViewTextBoxColumn State;
        private DataGridViewTextBoxColumn Comment;

    }
}
