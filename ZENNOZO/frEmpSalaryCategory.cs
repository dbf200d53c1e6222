/*
 * Lists each employee of the current shop with one column per active salary item, showing either
 * the item's default amount or that employee's saved amount. initTable builds the columns once at
 * load, and initGridViewEmpList clears and refills the rows. The refill runs again on every
 * Activated event, so values saved in the EmpConfiguration dialog appear when focus returns.
 * Clicking an item cell opens that dialog in employee mode, filled from the clicked row. The role
 * tab is detached at load, and tableEmpRoleItem gets no columns or rows from this code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace ZENNOZO
{
    /// <summary>
    /// 员工工资设置
    /// </summary>
    public partial class frEmpSalaryCategory : Form
    {

        public frEmpSalaryCategory()
        {
            InitializeComponent();
            iDB = DbOperEmp.sdb; ;

        }
        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frEmpSalaryCategory_Load(object sender, EventArgs e)
        {
            // Setting the page's Parent to null removes the role tab from the tab control, so only
            // the employee tab is shown.
            this.tabPage2.Parent = null;
            // initTable must run before initGridViewEmpList. Rows are written by column name, and
            // an unknown name throws inside the row loop, which drops that row.
            this.initTable();
            this.initGridViewEmpList();
            this.dgvEmpSalaryCategory.DataSource = this.tableEmpItem;
            this.dgvEmpRole.DataSource = this.tableEmpRoleItem;
            // With 12 employees the label reads 共12行. It is set only here, so reloads on Activated
            // do not update it.
            if (this.tableEmpItem != null) this.lblBottomPage.Text = string.Format(this.strPageInfo, this.tableEmpItem.Rows.Count);
            this.dgvEmpSalaryCategory.AllowUserToAddRows = false;
        }


        /// <summary>
        /// 员工设置表
        /// </summary>
        private void initTable()
        {

            tableEmpItem.Columns.Add("编号");
            tableEmpItem.Columns.Add("员工名称");
            // Each active item (IsActive=0) becomes a column named by its ItemName. A repeated
            // name, or one equal to a fixed column, makes Columns.Add throw
            // DuplicateNameException, which is rethrown and stops the load.
            DataSet dsItem = iDB.GetListSalaryItem("ShopCodeNo='" + _shopCodeNo + "' and IsActive=0 ");
            // A null result leaves only the two fixed columns.
            if (dsItem == null) return;
            System.Data.DataTable dtItemList = dsItem.Tables[0];
            int rowItem = dtItemList.Rows.Count;

            try
            {
                for (int i = 0; i < rowItem; i++)
                {
                    //将其他项目的名称动态添加到表中
                    tableEmpItem.Columns.Add(dtItemList.Rows[i]["ItemName"].ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 初始化DataGridView列表
        /// </summary>
        private void initGridViewEmpList()
        {
            // Clear removes rows but keeps columns, so the schema built by initTable survives
            // every refresh.
            tableEmpItem.Clear();
            tableEmpRoleItem.Clear();
            DataSet dsSalaryItem = null;
            // Every employee except status 2 and the deleted ones is listed.
            DataSet dsEmployee = iDB.GetGridModelEmployee("ShopCodeNo='" + _shopCodeNo + "' and IsActive!=2 and Is_Delete=0");
            // A null employee set leaves the grid empty, because the rows were already cleared.
            if (dsEmployee == null) return;
            System.Data.DataTable dtEmployee = dsEmployee.Tables[0];
            int rowEmployee = dtEmployee.Rows.Count;

            DataSet dsItem = iDB.GetListSalaryItem("ShopCodeNo='" + _shopCodeNo + "' and IsActive=0 ");
            // All saved amounts for the shop are fetched once and searched in memory for each
            // cell, rather than queried per cell.
            dsSalaryItem = iDB.GetListEmpsalarydtitemtakeoff(" ShopCodeNo='" + this._shopCodeNo + "'");
            System.Data.DataTable dtItemList = dsItem.Tables[0];
            for (int i = 0; i < rowEmployee; i++)
            {
                System.Data.DataRow row = tableEmpItem.NewRow();
                try
                {
                    row["编号"] = dtEmployee.Rows[i]["编码"].ToString();
                    row["员工名称"] = dtEmployee.Rows[i]["姓名"].ToString();
                    for (int h = 0; h < dtItemList.Rows.Count; h++)
                    {
                        string saraly = dtItemList.Rows[h]["ItemName"].ToString();
                        string money = dtItemList.Rows[h]["Amount"].ToString();
                        string strItem = dtItemList.Rows[h]["Item"].ToString();
                        // If item 3 has default 100 and this employee has a saved 88.456 for it,
                        // the cell shows 88.46 after rounding to two places. With nothing saved,
                        // it shows the default text 100.
                        string amount = judgeEmpServiceItemRakeOff(strItem, dtEmployee.Rows[i]["编码"].ToString(), dsSalaryItem);
                        if (amount == "")
                            row[saraly] = money;
                        else
                            row[saraly] = Math.Round(Utils.ToDecimal(amount), 2);
                    }
                    // Any exception while filling this row skips the employee silently and
                    // continues with the next one.
                    tableEmpItem.Rows.Add(row);
                }
                catch (Exception)
                {
                }

            }
        }


        /// <summary>
        /// 取得该员工的小动态的数据
        /// </summary>
        /// <param name="sItem"></param>
        /// <param name="sEmpNo"></param>
        /// <param name="dsSalaryItem"></param>
        /// <returns></returns>
        string judgeEmpServiceItemRakeOff(string sItem, string sEmpNo, DataSet dsSalaryItem)
        {
            if (dsSalaryItem == null) return "";
            System.Data.DataTable dtSalaryItem = dsSalaryItem.Tables[0];
            // The first row matching both item and employee wins. An empty string signals that
            // nothing is saved, and the caller then falls back to the default.
            DataRow[] rows = dtSalaryItem.Select("Item=" + sItem + " and EmpNo='" + sEmpNo + "'");
            if (rows.Length > 0)
            {
                return rows[0]["Amount"].ToString();
            }
            return "";
        }

        /// <summary>
        /// Returns the Amount of the first row whose Item matches, regardless of role. It returns
        /// an empty string when there is none or the set is null.
        /// </summary>
        string judgeEmpRoleItemRakeOff(string sRoleItem, DataSet dsSalaryItem)
        {
            if (dsSalaryItem == null) return "";
            System.Data.DataTable dtSalaryItem = dsSalaryItem.Tables[0];
            DataRow[] rows = dtSalaryItem.Select("Item=" + sRoleItem);
            if (rows.Length > 0)
            {
                return rows[0]["Amount"].ToString();
            }
            return "";
        }
        /// <summary>
        /// 弹出员工角色设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvEmpSalaryCategory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 0 and 1 hold the number and name, so only item columns open the dialog. A
            // RowIndex of -1 means a header click.
            if (e.ColumnIndex <= 1 || e.RowIndex < 0) return;
            string newMoney = this.dgvEmpSalaryCategory.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            // The item columns are generated from the table, so DataPropertyName equals the item
            // name, which the dialog uses to find the item key.
            string dynamic = this.dgvEmpSalaryCategory.Columns[e.ColumnIndex].DataPropertyName;
            string empcodeNo = this.dgvEmpSalaryCategory.Rows[e.RowIndex].Cells[0].Value.ToString();
            string empName = this.dgvEmpSalaryCategory.Rows[e.RowIndex].Cells[1].Value.ToString();

            EmpConfiguration f = new EmpConfiguration();
            f.EmpNo = empcodeNo;
            f.EmpName = empName;
            f.dynamic = dynamic;
            f.monery = Utils.ToDouble(newMoney);
            f.flag = 0;//员工设置
            // ShowDialog blocks until the dialog closes. When this form is reactivated afterwards,
            // Activated reloads the grid to show the saved value.
            f.ShowDialog();

        }

        private void frEmpSalaryCategory_Activated(object sender, EventArgs e)
        {
            // The full reload rereads employees, items and saved amounts each time the form gains
            // focus.
            this.initGridViewEmpList();
            this.dgvEmpSalaryCategory.DataSource = this.tableEmpItem;
        }
        /// <summary>
        /// 弹出工种的设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvEmpRole_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same flow as the employee grid, but it passes a role code and name and opens the
            // dialog with flag 1.
            if (e.ColumnIndex <= 1 || e.RowIndex < 0) return;
            string newMoney = this.dgvEmpRole.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            string dynamicRole = this.dgvEmpRole.Columns[e.ColumnIndex].DataPropertyName;
            string code = this.dgvEmpRole.Rows[e.RowIndex].Cells[0].Value.ToString();
            string Name = this.dgvEmpRole.Rows[e.RowIndex].Cells[1].Value.ToString();
            EmpConfiguration f = new EmpConfiguration();
            f.Code = code;
            f.Name = Name;
            f.dynamicRole = dynamicRole;
            f.monery = Utils.ToDouble(newMoney);
            f.flag = 1;//工种设置
            f.ShowDialog();

        }

        private void dgvEmpRole_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
