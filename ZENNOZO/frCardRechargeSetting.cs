/*
 * Edits a shop's membership-card commission settings on two tabs: one keyed by job role (职务) and
 * one keyed by employee. On each tab a left grid selects the role or employee, and a right grid
 * lists the cards with four values each: a fixed amount and a percentage for opening a card, and
 * the same pair for recharging one. Those values are read from stored commission rows and matched
 * in memory on CardID, CategoryID and role code or EmpNo. When a cell edit ends, the clicked-card
 * handler runs first to refresh the shared CardID, CategoryID and record-ID fields. Then the row
 * is updated if a record ID is known, or inserted if not.
 */
using System.Data;
using System.Windows.Forms;
using System;
using System.Drawing;
using System.ComponentModel;

using ZENNOZO.Model;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 会员卡提成设置
    /// </summary>
    public class frCardRechargeSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Employee data access taken from DbOperEmp.sdb in the constructor; it supplies the role
        /// card table, the membership card table and the employee list.
        /// </summary>
        IDataBaseEmp iDB;
        string EmpId;
        string code;
        /// <summary>
        /// CardID and CategoryID are shared by the binding loops and the click handlers, and each
        /// of them overwrites both; the save handlers read them right after a click handler has set
        /// them.
        /// </summary>
        string CardID;
        string CategoryID;
        private System.Windows.Forms.ToolStripMenuItem 特殊操作ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmAllData;
        /// <summary>
        /// Holds the ID of the stored employee commission row for the clicked card; null or "-1"
        /// makes the save handler insert a new row instead of updating.
        /// </summary>
        string EmpCardTakeOffID = null;//员工提成id
        /// <summary>
        /// Same role as EmpCardTakeOffID but for the role tab; "-1" comes from the hidden CID cell
        /// when no stored row matched.
        /// </summary>
        string EmpRoleCardTakeOffID = null;//职务提成ID
        /// <summary>
        /// Read once when the form is built; every query and every saved row in this form is
        /// limited to this shop code.
        /// </summary>
        string ShopCodeNo = PubConstant.ShopCodeNo;//店号

        /// <summary>
        /// 职务
        /// </summary>
        DataTable dtRoleCardTack;
        /// <summary>
        /// 员工
        /// </summary>
        DataTable dtMemberCardTack;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.TabControl taPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView DgvDataBase;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dgvEmpPercentage;
        private System.Windows.Forms.DataGridView dgvEmpPercentageList;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView DgvDataBaseCardType;
        /// <summary>
        /// The designer adds these columns in order CCardID, CCardName, CCategoryName, then the
        /// four commission columns, so the commission columns sit at indexes 3 to 6; CellEndEdit
        /// addresses them by those numbers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CCardID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CActiveCardTOFixed;
        private System.Windows.Forms.DataGridViewTextBoxColumn CActiveCardTOPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn CInjectCardTOFixed;
        private System.Windows.Forms.DataGridViewTextBoxColumn CInjectCardTOPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn CID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCategoryID;
        /// <summary>
        /// The employee card grid uses the same order: ECardID, ECardName and ECategoryName come
        /// first, so its commission columns also sit at indexes 3 to 6.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ECardID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ECardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ECategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EActiveCardTOFixed;
        private System.Windows.Forms.DataGridViewTextBoxColumn EActiveCardTOPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn EInjectCardTOFixed;
        private System.Windows.Forms.DataGridViewTextBoxColumn EInjectCardTOPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn EID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ECategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.ComponentModel.IContainer components = null;

        #region 构造
        /// <summary>
        /// With AutoGenerateColumns off, only the designer columns appear and bound data reaches
        /// them through DataPropertyName. The commission and ID columns have no DataPropertyName,
        /// so they stay empty until a bind method fills them.
        /// </summary>
        public frCardRechargeSetting()
        {
            InitializeComponent();
            iDB = DbOperEmp.sdb;
            DgvDataBase.AutoGenerateColumns = false;
            dgvEmpPercentage.AutoGenerateColumns = false;
            dgvEmpPercentageList.AutoGenerateColumns = false;
            dgvEmpPercentageList.AllowUserToAddRows = false;
            DgvDataBaseCardType.AutoGenerateColumns = false;
            DgvDataBaseCardType.AllowUserToAddRows = false;
            tabPage2.Select();
            tabPage2.Show();
        }
        //杀手锏
        private void tsbSpecailOprarion_Click(object sender, EventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// Loads only the role tab; the employee tab is filled when the tab control is clicked.
        /// </summary>
        private void frCardRechargeSetting_Load(object sender, EventArgs e)
        {

            InitRoleAndRoleCardTack();

        }
        #region 方法

        /// <summary>
        /// 初始化员工职务库，角色卡提成率库
        /// </summary>
        protected void InitRoleAndRoleCardTack()
        {
            // Lists the 职务 base-info rows for this shop; the role grid shows their Code and Name
            // fields.
            DataSet roleDS = DbOperBas.sdb.GetListBaseInfo("  BaseInfoTypeName='职务' and  ShopCodeNo='" + ShopCodeNo + "'  ");
            DgvDataBase.DataSource = roleDS.Tables[0];

            // The card table for the role tab; the one for the employee tab below is kept for
            // later and bound only on the employee tab.
            dtRoleCardTack = iDB.EmpTackeAndRoleCard("  card.ShopCodeNo='" + ShopCodeNo + "' ").Tables[0];
            dtMemberCardTack = iDB.GetMembershipCard("  card.ShopCodeNo='" + ShopCodeNo + "' ");
            // The card grid is bound only when at least one role exists, because BindRoleCardTack
            // reads the role grid's current row.
            if (DgvDataBase.RowCount > 0)
            {
                DgvDataBaseCardType.DataSource = dtRoleCardTack;
                BindRoleCardTack();
            }
        }

        /// <summary>
        /// 绑定角色卡提成率
        /// </summary>
        private void BindRoleCardTack()
        {
            // Loads every stored role commission row for the shop in one query, then filters it in
            // memory for each card row instead of querying once per card.
            DataSet ds = DbOperEmp.sdb.GetListEmprolecardtakeoff(" ShopCodeNo='" + ShopCodeNo + "' ");

            for (int i = 0; i < DgvDataBaseCardType.RowCount; i++)
            {
                CardID = DgvDataBaseCardType.Rows[i].Cells["CCardID"].Value.ToString();
                CategoryID = DgvDataBaseCardType.Rows[i].Cells["CCategoryID"].Value.ToString();
                // Reads the role code (the Code field shown in Column1) of the role grid's current
                // row; every card row is matched against this one role.
                string RoleCODE = DgvDataBase.CurrentRow.Cells["Column1"].Value.ToString();
                // With a null result the loop touches no cells, so the commission columns keep
                // whatever they held before.
                if (ds != null)
                {
                    // CardID and CategoryID go through Utils.ToInt32 and single quotes in the role
                    // code are doubled for the DataTable expression, e.g. card "3", category "2",
                    // role "A'1" gives CardID=3 and CategoryID=2 and RoleCode='A''1'.
                    DataRow[] drs = ds.Tables[0].Select(string.Format("   CardID={0} and CategoryID={1} and RoleCode='{2}'", Utils.ToInt32(CardID), Utils.ToInt32(CategoryID), RoleCODE.Replace("'", "''")));
                    // If several stored rows match, only the first one is shown.
                    if (drs.Length > 0)
                    {
                        DgvDataBaseCardType.Rows[i].Cells["CActiveCardTOFixed"].Value = drs[0]["ActiveCardTOFixed"].ToString();
                        DgvDataBaseCardType.Rows[i].Cells["CActiveCardTOPercent"].Value = drs[0]["ActiveCardTOPercent"].ToString();
                        DgvDataBaseCardType.Rows[i].Cells["CInjectCardTOFixed"].Value = drs[0]["InjectCardTOFixed"].ToString();
                        DgvDataBaseCardType.Rows[i].Cells["CInjectCardTOPercent"].Value = drs[0]["InjectCardTOPercent"].ToString();
                        DgvDataBaseCardType.Rows[i].Cells["CID"].Value = drs[0]["ID"].ToString();
                    }
                    else
                    {
                        //初始化值
                        DgvDataBaseCardType.Rows[i].Cells["CActiveCardTOFixed"].Value = "0";
                        DgvDataBaseCardType.Rows[i].Cells["CActiveCardTOPercent"].Value = "0";
                        DgvDataBaseCardType.Rows[i].Cells["CInjectCardTOFixed"].Value = "0";
                        DgvDataBaseCardType.Rows[i].Cells["CInjectCardTOPercent"].Value = "0";
                        // "-1" in the hidden CID cell marks a card with no stored row, which later
                        // sends the save handler down the insert path.
                        DgvDataBaseCardType.Rows[i].Cells["CID"].Value = "-1";
                    }
                }
            }
        }

        //绑定员工提成
        private void DatabaseEmp()
        {
            // Mirrors BindRoleCardTack for employees: one query per shop, then an in-memory match
            // on CardID, CategoryID and EmpNo.
            DataSet ds = DbOperEmp.sdb.GetListEmpCardTake(" ShopCodeNo='" + ShopCodeNo + "'  ");
            for (int i = 0; i < dgvEmpPercentageList.RowCount; i++)
            {
                CardID = dgvEmpPercentageList.Rows[i].Cells["ECardID"].Value.ToString();
                CategoryID = dgvEmpPercentageList.Rows[i].Cells["ECategoryID"].Value.ToString();
                // Takes the employee number from the first column (EmpNo) of the current employee
                // row, or "-1" when no row is current.
                string empId = dgvEmpPercentage.CurrentRow == null ? "-1" : dgvEmpPercentage.CurrentRow.Cells[0].Value.ToString();
                if (ds != null)
                {
                    DataRow[] drs = ds.Tables[0].Select(string.Format("   CardID={0} and CategoryID={1} and EmpNo='{2}'", Utils.ToInt32(CardID), Utils.ToInt32(CategoryID), empId.Replace("'", "''")));
                    if (drs.Length > 0)
                    {
                        dgvEmpPercentageList.Rows[i].Cells["EActiveCardTOFixed"].Value = drs[0]["ActiveCardTOFixed"].ToString();
                        dgvEmpPercentageList.Rows[i].Cells["EActiveCardTOPercent"].Value = drs[0]["ActiveCardTOPercent"].ToString();
                        dgvEmpPercentageList.Rows[i].Cells["EInjectCardTOFixed"].Value = drs[0]["InjectCardTOFixed"].ToString();
                        dgvEmpPercentageList.Rows[i].Cells["EInjectCardTOPercent"].Value = drs[0]["InjectCardTOPercent"].ToString();
                        dgvEmpPercentageList.Rows[i].Cells["EID"].Value = drs[0]["ID"].ToString();
                    }
                    else
                    {
                        //初始化值
                        dgvEmpPercentageList.Rows[i].Cells["EActiveCardTOFixed"].Value = "0";
                        dgvEmpPercentageList.Rows[i].Cells["EActiveCardTOPercent"].Value = "0";
                        dgvEmpPercentageList.Rows[i].Cells["EInjectCardTOFixed"].Value = "0";
                        dgvEmpPercentageList.Rows[i].Cells["EInjectCardTOPercent"].Value = "0";
                        // "-1" in the hidden EID cell marks a card with no stored employee row, so
                        // a later save inserts.
                        dgvEmpPercentageList.Rows[i].Cells["EID"].Value = "-1";
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Each click on the role list rebinds the card table and reloads stored values for the
        /// newly selected role.
        /// </summary>
        private void DgvDataBase_Click(object sender, EventArgs e)
        {
            if (DgvDataBase.RowCount > 0)
            {
                object empId = DgvDataBase.SelectedRows[0].Cells[0].Value;
                DgvDataBaseCardType.DataSource = dtRoleCardTack;
                BindRoleCardTack();
            }
        }

        private void dgvEmpPercentage_Click(object sender, EventArgs e)
        {
            if (dgvEmpPercentage.RowCount > 0)
            {
                object empId = dgvEmpPercentage.SelectedRows[0].Cells[0].Value;
                // The card table is bound only while an employee row is selected; DatabaseEmp
                // still runs to fill the commission cells.
                if (dgvEmpPercentage.SelectedRows.Count > 0)
                {
                    dgvEmpPercentageList.DataSource = dtMemberCardTack;
                }
                DatabaseEmp();
            }
        }

        #region 员工提成点击事件
        /// <summary>
        /// Finds the stored employee commission row ID for the clicked card. It starts from the
        /// hidden EID cell, then asks the database for the same card, category, employee and shop,
        /// and a found record replaces the ID.
        /// </summary>
        private void dgvEmpPercentageList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DeductPercentage dp = new DeductPercentage();
            DataRowView dgvRow = (DataRowView)dgvEmpPercentageList.CurrentRow.DataBoundItem;
            EmpCardTakeOffID = dgvEmpPercentageList.CurrentRow.Cells["EID"].Value.ToString();
            // Card and category come from the bound DataRowView, not from the visible cells, so
            // they follow the data row even if the user moves columns.
            CardID = dgvRow["CardID"].ToString();
            dp.CardName = dgvRow["CardName"].ToString();
            CategoryID = dgvRow["CategoryID"].ToString();
            string empId = dgvEmpPercentage.CurrentRow == null ? "-1" : dgvEmpPercentage.CurrentRow.Cells["dataGridViewTextBoxColumn1"].Value.ToString();
            // Builds a where clause such as CardID=3 and CategoryID=2 and EmpNo='E01' and
            // ShopCodeNo set to this shop, with single quotes in EmpNo doubled.
            string sqlWhere = "   CardID=" + Utils.ToInt32(CardID) + " and CategoryID=" + Utils.ToInt32(CategoryID) + " and EmpNo='" + empId.Replace("'", "''") + "'    and  ShopCodeNo='" + ShopCodeNo + "'  ";
            EmpCardTakeOff model1 = DbOperEmp.sdb.GetModelEmpCardByWhere(sqlWhere);
            if (model1 != null)
            { EmpCardTakeOffID = model1.ID.ToString(); }
        }
        #endregion

        /// <summary>
        /// Fires whenever the form regains focus, including right after Load, so the role tab is
        /// reloaded from the database each time.
        /// </summary>
        private void frCardRechargeSetting_Activated(object sender, EventArgs e)
        {
            InitRoleAndRoleCardTack();
        }

        #region 职务角色提成卡点击
        /// <summary>
        /// Role-tab counterpart of dgvEmpPercentageList_CellClick: it sets CardID, CategoryID and
        /// EmpRoleCardTakeOffID for the clicked card, and a database lookup on card, category, role
        /// code and shop takes priority over the hidden CID cell.
        /// </summary>
        private void DgvDataBaseCardType_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView dgvRow = (DataRowView)DgvDataBaseCardType.CurrentRow.DataBoundItem;
            EmpRoleCardTakeOffID = DgvDataBaseCardType.CurrentRow.Cells["CID"].Value.ToString();
            CardID = dgvRow["CardID"].ToString();
            CategoryID = dgvRow["CategoryID"].ToString();
            string roleId = DgvDataBase.CurrentRow.Cells["Column1"].Value.ToString();
            string sqlWhere = "   CardID=" + Utils.ToInt32(CardID) + " and CategoryID=" + Utils.ToInt32(CategoryID) + " and RoleCode='" + roleId.Replace("'", "''") + "'    and  ShopCodeNo='" + ShopCodeNo + "'  ";
            Emprolecardtakeoff model = DbOperEmp.sdb.GetEmprolecardtakeoffByWhere(sqlWhere);
            if (model != null)
            { EmpRoleCardTakeOffID = model.ID.ToString(); }
        }
        #endregion

        private void DgvDataBaseCardType_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        private void dgvEmpPercentageList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        /// <summary>
        /// Each fixed/percent pair can hold only one non-zero value. Ending an edit in column 3 or
        /// 5 (fixed) zeroes the percent cell beside it, and ending one in 4 or 6 (percent) zeroes
        /// the fixed cell before it. For example, typing 50 in the opening fixed column sets the
        /// opening rate to "0".
        /// </summary>
        private void dgvEmpPercentageList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex.ToString() == "3")
            {
                dgvEmpPercentageList[e.ColumnIndex, e.RowIndex].Value = dgvEmpPercentageList[e.ColumnIndex, e.RowIndex].Value;
                dgvEmpPercentageList[e.ColumnIndex + 1, e.RowIndex].Value = "0";
            }
            if (e.ColumnIndex.ToString() == "4")
            {
                dgvEmpPercentageList[e.ColumnIndex, e.RowIndex].Value = dgvEmpPercentageList[e.ColumnIndex, e.RowIndex].Value;
                dgvEmpPercentageList[e.ColumnIndex - 1, e.RowIndex].Value = "0";
            }
            if (e.ColumnIndex.ToString() == "5")
            {
                dgvEmpPercentageList[e.ColumnIndex, e.RowIndex].Value = dgvEmpPercentageList[e.ColumnIndex, e.RowIndex].Value;
                dgvEmpPercentageList[e.ColumnIndex + 1, e.RowIndex].Value = "0";
            }
            if (e.ColumnIndex.ToString() == "6")
            {
                dgvEmpPercentageList[e.ColumnIndex, e.RowIndex].Value = dgvEmpPercentageList[e.ColumnIndex, e.RowIndex].Value;
                dgvEmpPercentageList[e.ColumnIndex - 1, e.RowIndex].Value = "0";
            }
            // The four values are read after the zeroing above, so the saved row holds the zero
            // written into the paired cell.
            object ActiveCardTOFixed = dgvEmpPercentageList.CurrentRow.Cells[3].Value;
            object ActiveCardTOPercent = dgvEmpPercentageList.CurrentRow.Cells[4].Value;
            object InjectCardTOFixed = dgvEmpPercentageList.CurrentRow.Cells[5].Value;
            object InjectCardTOPercent = dgvEmpPercentageList.CurrentRow.Cells[6].Value;
            // CardID, CategoryID and the record ID are read again from the edited row, as a click
            // on it does, because the binding loop leaves the last row's values in these fields.
            dgvEmpPercentageList_CellClick(sender, e);
            EmpCardTakeOff emp = new EmpCardTakeOff();
            emp.CategoryID = Utils.ToInt32(CategoryID);
            emp.MakeDT = DateTime.Now;
            emp.CardID = Utils.ToInt32(CardID);
            emp.ShopCodeNo = ShopCodeNo;
            // The employee number comes from the employee grid's current row, not from the card
            // row.
            emp.EmpNo = dgvEmpPercentage.CurrentRow.Cells["dataGridViewTextBoxColumn1"].Value.ToString();
            // Update path, used when a stored record ID is known. A percentage above 100 is stored
            // as 0 (120 becomes 0, 30 stays 30), and fixed amounts are stored as parsed.
            if (!string.IsNullOrEmpty(EmpCardTakeOffID) && EmpCardTakeOffID.ToString() != "-1")
            {
                emp.ActiveCardTOFixed = Utils.ToInt32(ActiveCardTOFixed.ToString());
                emp.ActiveCardTOPercent = Utils.ToInt32(ActiveCardTOPercent.ToString()) > 100 ? 0 : Utils.ToInt32(ActiveCardTOPercent.ToString());
                emp.InjectCardTOFixed = Utils.ToInt32(InjectCardTOFixed.ToString());
                emp.InjectCardTOPercent = Utils.ToInt32(InjectCardTOPercent.ToString()) > 100 ? 0 : Utils.ToInt32(InjectCardTOPercent.ToString());
                emp.ID = Utils.ToInt32(EmpCardTakeOffID);
                DbOperEmp.sdb.UpdateEmpCardTake(emp);
            }
            else
            {
                emp.ActiveCardTOFixed = ActiveCardTOFixed.ToString() == "" ? 0 : Utils.ToInt32(ActiveCardTOFixed.ToString());
                emp.ActiveCardTOPercent = ActiveCardTOPercent.ToString() == "" ? 0 : Utils.ToInt32(ActiveCardTOPercent.ToString()) > 100 ? 0 : Utils.ToInt32(ActiveCardTOPercent.ToString());
                emp.InjectCardTOFixed = InjectCardTOFixed.ToString() == "" ? 0 : Utils.ToInt32(InjectCardTOFixed.ToString());
                emp.InjectCardTOPercent = InjectCardTOPercent.ToString() == "" ? 0 : Utils.ToInt32(InjectCardTOPercent.ToString()) > 100 ? 0 : Utils.ToInt32(InjectCardTOPercent.ToString());
                DbOperEmp.sdb.Add(emp);
            }
        }

        /// <summary>
        /// Same pairing, zeroing and save rules as the employee grid's CellEndEdit, but keyed by
        /// the role code and written through the role commission methods.
        /// </summary>
        private void DgvDataBaseCardType_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex.ToString() == "3")
            {
                DgvDataBaseCardType[e.ColumnIndex, e.RowIndex].Value = DgvDataBaseCardType[e.ColumnIndex, e.RowIndex].Value;
                DgvDataBaseCardType[e.ColumnIndex + 1, e.RowIndex].Value = "0";
            }
            if (e.ColumnIndex.ToString() == "4")
            {
                DgvDataBaseCardType[e.ColumnIndex, e.RowIndex].Value = DgvDataBaseCardType[e.ColumnIndex, e.RowIndex].Value;
                DgvDataBaseCardType[e.ColumnIndex - 1, e.RowIndex].Value = "0";
            }
            if (e.ColumnIndex.ToString() == "5")
            {
                DgvDataBaseCardType[e.ColumnIndex, e.RowIndex].Value = DgvDataBaseCardType[e.ColumnIndex, e.RowIndex].Value;
                DgvDataBaseCardType[e.ColumnIndex + 1, e.RowIndex].Value = "0";
            }
            if (e.ColumnIndex.ToString() == "6")
            {
                DgvDataBaseCardType[e.ColumnIndex, e.RowIndex].Value = DgvDataBaseCardType[e.ColumnIndex, e.RowIndex].Value;
                DgvDataBaseCardType[e.ColumnIndex - 1, e.RowIndex].Value = "0";
            }
            object ActiveCardTOFixed = DgvDataBaseCardType.CurrentRow.Cells[3].Value;
            object ActiveCardTOPercent = DgvDataBaseCardType.CurrentRow.Cells[4].Value;
            object InjectCardTOFixed = DgvDataBaseCardType.CurrentRow.Cells[5].Value;
            object InjectCardTOPercent = DgvDataBaseCardType.CurrentRow.Cells[6].Value;

            // The role-tab click handler runs before the save for the same reason as in the
            // employee grid's handler, so the save uses the edited row's card, category and record
            // ID.
            DgvDataBaseCardType_CellClick(sender, e);
            Emprolecardtakeoff emp = new Emprolecardtakeoff();
            emp.CategoryID = Utils.ToInt32(CategoryID);
            // The role code comes from the role grid's current row, so the save is filed under the
            // role selected on the left.
            emp.RoleCode = DgvDataBase.CurrentRow.Cells["Column1"].Value.ToString();
            emp.MakeDT = DateTime.Now;
            emp.CardID = Utils.ToInt32(CardID);
            emp.ShopCodeNo = ShopCodeNo;
            if (!string.IsNullOrEmpty(EmpRoleCardTakeOffID) && EmpRoleCardTakeOffID.ToString() != "-1")
            {
                emp.ActiveCardTOFixed = Utils.ToInt32(ActiveCardTOFixed.ToString());
                emp.ActiveCardTOPercent = Utils.ToInt32(ActiveCardTOPercent.ToString()) > 100 ? 0 : Utils.ToInt32(ActiveCardTOPercent.ToString());
                emp.InjectCardTOFixed = Utils.ToInt32(InjectCardTOFixed.ToString());
                emp.InjectCardTOPercent = Utils.ToInt32(InjectCardTOPercent.ToString()) > 100 ? 0 : Utils.ToInt32(InjectCardTOPercent.ToString());
                emp.ID = Utils.ToInt32(EmpRoleCardTakeOffID);
                DbOperEmp.sdb.UpdateEmprolecardtakeoff(emp);
            }
            else
            {
                emp.ActiveCardTOFixed = ActiveCardTOFixed.ToString() == "" ? 0 : Utils.ToInt32(ActiveCardTOFixed.ToString());
                emp.ActiveCardTOPercent = ActiveCardTOPercent.ToString() == "" ? 0 : Utils.ToInt32(ActiveCardTOPercent.ToString()) > 100 ? 0 : Utils.ToInt32(ActiveCardTOPercent.ToString());
                emp.InjectCardTOFixed = InjectCardTOFixed.ToString() == "" ? 0 : Utils.ToInt32(InjectCardTOFixed.ToString());
                emp.InjectCardTOPercent = InjectCardTOPercent.ToString() == "" ? 0 : Utils.ToInt32(InjectCardTOPercent.ToString()) > 100 ? 0 : Utils.ToInt32(InjectCardTOPercent.ToString());
                DbOperEmp.sdb.AddEmprolecardtakeoff(emp);
            }
        }

        /// <summary>
        /// Fires on a click on the tab control and loads the employee list for the shop: only rows
        /// with Is_Delete 0 and IsActive not 2. The card table is then bound and its values filled
        /// for the current employee.
        /// </summary>
        private void taPage2_Click(object sender, EventArgs e)
        {
            dgvEmpPercentage.DataSource = iDB.GetList(" Is_Delete=0 and IsActive <>2 and  ShopCodeNo='" + ShopCodeNo + "'  ").Tables[0];
            if (dgvEmpPercentage.Rows.Count > 0)
            {
                dgvEmpPercentageList.DataSource = dtMemberCardTack;
                DatabaseEmp();
            }
        }

        /// <summary>
        /// Releases the designer components container, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Builds the layout: a menu, two tabs each split into a selector grid and a card grid, and
        /// a label under them. The hidden columns CID, EID, CCategoryID, ECategoryID and Column25
        /// carry IDs that the handlers read by name.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.特殊操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAllData = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.taPage2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.DgvDataBase = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvDataBaseCardType = new System.Windows.Forms.DataGridView();
            this.CCardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CActiveCardTOFixed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CActiveCardTOPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CInjectCardTOFixed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CInjectCardTOPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgvEmpPercentage = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEmpPercentageList = new System.Windows.Forms.DataGridView();
            this.ECardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ECardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ECategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EActiveCardTOFixed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EActiveCardTOPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EInjectCardTOFixed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EInjectCardTOPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ECategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.taPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDataBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDataBaseCardType)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpPercentageList)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // 特殊操作ToolStripMenuItem
            // 
            this.特殊操作ToolStripMenuItem.AutoSize = false;
            this.特殊操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAllData});
            this.特殊操作ToolStripMenuItem.Name = "特殊操作ToolStripMenuItem";
            this.特殊操作ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.特殊操作ToolStripMenuItem.Text = "特殊操作";
            // 
            // tsmAllData
            // 
            this.tsmAllData.AutoSize = false;
            this.tsmAllData.Name = "tsmAllData";
            this.tsmAllData.Size = new System.Drawing.Size(172, 22);
            this.tsmAllData.Text = "初初始化所有数据";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.特殊操作ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(915, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // taPage2
            // 
            this.taPage2.Controls.Add(this.tabPage1);
            this.taPage2.Controls.Add(this.tabPage2);
            this.taPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taPage2.Location = new System.Drawing.Point(0, 0);
            this.taPage2.Name = "taPage2";
            this.taPage2.SelectedIndex = 0;
            this.taPage2.Size = new System.Drawing.Size(915, 543);
            this.taPage2.TabIndex = 1;
            this.taPage2.Click += new System.EventHandler(this.taPage2_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(907, 517);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "工种提成";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.DgvDataBase);
            this.splitContainer1.Panel2.Controls.Add(this.DgvDataBaseCardType);
            this.splitContainer1.Size = new System.Drawing.Size(901, 511);
            this.splitContainer1.SplitterDistance = 159;
            this.splitContainer1.TabIndex = 0;
            // 
            // DgvDataBase
            // 
            this.DgvDataBase.AllowUserToAddRows = false;
            this.DgvDataBase.AllowUserToDeleteRows = false;
            this.DgvDataBase.AllowUserToResizeColumns = false;
            this.DgvDataBase.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DgvDataBase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDataBase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.DgvDataBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvDataBase.Location = new System.Drawing.Point(0, 0);
            this.DgvDataBase.MultiSelect = false;
            this.DgvDataBase.Name = "DgvDataBase";
            this.DgvDataBase.ReadOnly = true;
            this.DgvDataBase.RowHeadersVisible = false;
            this.DgvDataBase.RowTemplate.Height = 23;
            this.DgvDataBase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvDataBase.Size = new System.Drawing.Size(159, 511);
            this.DgvDataBase.TabIndex = 0;
            this.DgvDataBase.Click += new System.EventHandler(this.DgvDataBase_Click);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Code";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "编号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 55;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Name";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column2.HeaderText = "工种名";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // DgvDataBaseCardType
            // 
            this.DgvDataBaseCardType.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DgvDataBaseCardType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDataBaseCardType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CCardID,
            this.CCardName,
            this.CCategoryName,
            this.CActiveCardTOFixed,
            this.CActiveCardTOPercent,
            this.CInjectCardTOFixed,
            this.CInjectCardTOPercent,
            this.CID,
            this.Column25,
            this.CCategoryID});
            this.DgvDataBaseCardType.Location = new System.Drawing.Point(3, 3);
            this.DgvDataBaseCardType.Name = "DgvDataBaseCardType";
            this.DgvDataBaseCardType.RowHeadersVisible = false;
            this.DgvDataBaseCardType.RowTemplate.Height = 23;
            this.DgvDataBaseCardType.Size = new System.Drawing.Size(710, 499);
            this.DgvDataBaseCardType.TabIndex = 7;
            this.DgvDataBaseCardType.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDataBaseCardType_CellClick);
            this.DgvDataBaseCardType.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDataBaseCardType_CellEndEdit);
            this.DgvDataBaseCardType.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DgvDataBaseCardType_CellFormatting);
            // 
            // CCardID
            // 
            this.CCardID.DataPropertyName = "CardID";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CCardID.DefaultCellStyle = dataGridViewCellStyle3;
            this.CCardID.HeaderText = "编号";
            this.CCardID.Name = "CCardID";
            // 
            // CCardName
            // 
            this.CCardName.DataPropertyName = "CardName";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CCardName.DefaultCellStyle = dataGridViewCellStyle4;
            this.CCardName.HeaderText = "名称";
            this.CCardName.Name = "CCardName";
            // 
            // CCategoryName
            // 
            this.CCategoryName.DataPropertyName = "CategoryName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CCategoryName.DefaultCellStyle = dataGridViewCellStyle5;
            this.CCategoryName.HeaderText = "卡种";
            this.CCategoryName.Name = "CCategoryName";
            // 
            // CActiveCardTOFixed
            // 
            this.CActiveCardTOFixed.HeaderText = "办卡固定提成";
            this.CActiveCardTOFixed.Name = "CActiveCardTOFixed";
            // 
            // CActiveCardTOPercent
            // 
            this.CActiveCardTOPercent.HeaderText = "办卡提成率";
            this.CActiveCardTOPercent.Name = "CActiveCardTOPercent";
            // 
            // CInjectCardTOFixed
            // 
            this.CInjectCardTOFixed.HeaderText = "充值固定提成";
            this.CInjectCardTOFixed.Name = "CInjectCardTOFixed";
            // 
            // CInjectCardTOPercent
            // 
            this.CInjectCardTOPercent.HeaderText = "充值提成率";
            this.CInjectCardTOPercent.Name = "CInjectCardTOPercent";
            // 
            // CID
            // 
            this.CID.HeaderText = "员工提成";
            this.CID.Name = "CID";
            this.CID.Visible = false;
            // 
            // Column25
            // 
            this.Column25.DataPropertyName = "Code";
            this.Column25.HeaderText = "角色";
            this.Column25.Name = "Column25";
            this.Column25.Visible = false;
            // 
            // CCategoryID
            // 
            this.CCategoryID.DataPropertyName = "CategoryID";
            this.CCategoryID.HeaderText = "卡ID";
            this.CCategoryID.Name = "CCategoryID";
            this.CCategoryID.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(907, 517);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "员工提成";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.dgvEmpPercentage);
            this.splitContainer2.Panel2.Controls.Add(this.dgvEmpPercentageList);
            this.splitContainer2.Size = new System.Drawing.Size(901, 511);
            this.splitContainer2.SplitterDistance = 160;
            this.splitContainer2.TabIndex = 0;
            // 
            // dgvEmpPercentage
            // 
            this.dgvEmpPercentage.AllowUserToAddRows = false;
            this.dgvEmpPercentage.AllowUserToDeleteRows = false;
            this.dgvEmpPercentage.AllowUserToResizeColumns = false;
            this.dgvEmpPercentage.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgvEmpPercentage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmpPercentage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvEmpPercentage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmpPercentage.Location = new System.Drawing.Point(0, 0);
            this.dgvEmpPercentage.MultiSelect = false;
            this.dgvEmpPercentage.Name = "dgvEmpPercentage";
            this.dgvEmpPercentage.ReadOnly = true;
            this.dgvEmpPercentage.RowHeadersVisible = false;
            this.dgvEmpPercentage.RowTemplate.Height = 23;
            this.dgvEmpPercentage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmpPercentage.Size = new System.Drawing.Size(160, 511);
            this.dgvEmpPercentage.TabIndex = 1;
            this.dgvEmpPercentage.Click += new System.EventHandler(this.dgvEmpPercentage_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "EmpNo";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 55;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "EmpName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn2.HeaderText = "员工姓名";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dgvEmpPercentageList
            // 
            this.dgvEmpPercentageList.AllowUserToOrderColumns = true;
            this.dgvEmpPercentageList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvEmpPercentageList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmpPercentageList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ECardID,
            this.ECardName,
            this.ECategoryName,
            this.EActiveCardTOFixed,
            this.EActiveCardTOPercent,
            this.EInjectCardTOFixed,
            this.EInjectCardTOPercent,
            this.EID,
            this.ECategoryID});
            this.dgvEmpPercentageList.Location = new System.Drawing.Point(2, 3);
            this.dgvEmpPercentageList.MultiSelect = false;
            this.dgvEmpPercentageList.Name = "dgvEmpPercentageList";
            this.dgvEmpPercentageList.RowHeadersVisible = false;
            this.dgvEmpPercentageList.RowTemplate.Height = 23;
            this.dgvEmpPercentageList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvEmpPercentageList.Size = new System.Drawing.Size(710, 505);
            this.dgvEmpPercentageList.TabIndex = 7;
            this.dgvEmpPercentageList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmpPercentageList_CellClick);
            this.dgvEmpPercentageList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmpPercentageList_CellEndEdit);
            this.dgvEmpPercentageList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvEmpPercentageList_CellFormatting);
            // 
            // ECardID
            // 
            this.ECardID.DataPropertyName = "CardID";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ECardID.DefaultCellStyle = dataGridViewCellStyle8;
            this.ECardID.HeaderText = "编号";
            this.ECardID.Name = "ECardID";
            // 
            // ECardName
            // 
            this.ECardName.DataPropertyName = "CardName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ECardName.DefaultCellStyle = dataGridViewCellStyle9;
            this.ECardName.HeaderText = "名称";
            this.ECardName.Name = "ECardName";
            // 
            // ECategoryName
            // 
            this.ECategoryName.DataPropertyName = "CategoryName";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ECategoryName.DefaultCellStyle = dataGridViewCellStyle10;
            this.ECategoryName.HeaderText = "卡种";
            this.ECategoryName.Name = "ECategoryName";
            // 
            // EActiveCardTOFixed
            // 
            this.EActiveCardTOFixed.HeaderText = "办卡固定提成";
            this.EActiveCardTOFixed.Name = "EActiveCardTOFixed";
            // 
            // EActiveCardTOPercent
            // 
            this.EActiveCardTOPercent.HeaderText = "办卡提成率";
            this.EActiveCardTOPercent.Name = "EActiveCardTOPercent";
            // 
            // EInjectCardTOFixed
            // 
            this.EInjectCardTOFixed.HeaderText = "充值固定提成";
            this.EInjectCardTOFixed.Name = "EInjectCardTOFixed";
            // 
            // EInjectCardTOPercent
            // 
            this.EInjectCardTOPercent.HeaderText = "充值提成率";
            this.EInjectCardTOPercent.Name = "EInjectCardTOPercent";
            // 
            // EID
            // 
            this.EID.HeaderText = "员工卡Id";
            this.EID.Name = "EID";
            this.EID.Visible = false;
            // 
            // ECategoryID
            // 
            this.ECategoryID.DataPropertyName = "CategoryID";
            this.ECategoryID.HeaderText = "卡类型";
            this.ECategoryID.Name = "ECategoryID";
            this.ECategoryID.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(187, 542);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(409, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "'灰色'数值的提成是员工从所属工种继承的数据";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.taPage2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(915, 543);
            this.panel1.TabIndex = 3;
            // 
            // frCardRechargeSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 568);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frCardRechargeSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员卡提成设置";
            this.Activated += new System.EventHandler(this.frCardRechargeSetting_Activated);
            this.Load += new System.EventHandler(this.frCardRechargeSetting_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.taPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvDataBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDataBaseCardType)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpPercentageList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
