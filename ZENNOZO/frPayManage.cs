/*
 * Runs the monthly salary screen for one shop: it lists each employee's salary row for a period,
 * fills computed commissions and scheme-item amounts into the grid, saves them, and settles
 * (carries forward) a month into the next. On load, FirstLoad decides whether setup is still
 * pending. InitalDataBand then builds the department and role trees, binds the grid through
 * TempTataTable, and appends one column per scheme item plus a final total column. The calculate
 * handlers (CalCurrentEmp, CalProduct) only write into grid cells and set CalculationState;
 * EmpSalarySave later reads those cells by fixed index and by item name, writes them back, and
 * resets the state to 0. The settled state lives only in lblState's text, which stateCheck and
 * CarryForward read before acting, and the TabIndex field records which tree page is filtering.
 */
using ZENNOZO.BLL;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Windows.Forms;


namespace ZENNOZO
{
    public partial class frPayManage : Form
    {
        /// <summary>
        /// Employee data access taken from DbOperEmp.sdb in the constructor; other methods also
        /// call DbOperEmp.sdb directly, so both paths reach the same object.
        /// </summary>
        private IDataBaseEmp iDB;

        //获得当前时间
        DateTime dt;

        // 当前选中的页签 0：部门 1：职务
        int TabIndex = 0;
        //计算的状态 1：个人计算 2列出的计算  3：所有的计算
        int CalculationState = 0;

        /// <summary>
        /// Shop code read once when the form is created; every query built in this form filters on
        /// it by string concatenation.
        /// </summary>
        public string ShopCodeNo = PubConstant.ShopCodeNo;

        public frPayManage()
        {
            InitializeComponent();
            this.iDB = DbOperEmp.sdb;

            // With AutoGenerateColumns off, the grid keeps only the designer columns plus those
            // InitalDataBand appends, and each new DataSource fills them through their
            // DataPropertyName instead of adding columns.
            this.dgvSalaryShow.AutoGenerateColumns = false;
            this.dgvSalaryShow.ReadOnly = true;
        }
        /// <summary>
        /// Set by frPayManage_Load from FirstLoad; when true, InitalDataBand only rebuilds the
        /// trees and leaves the grid alone.
        /// </summary>
        bool isFristUser = false;
        private void frPayManage_Load(object sender, EventArgs e)
        {
            dt = DateTime.Now;
            //判断是否是第一次使用 如果是弹出初始化界面 否则加载所有数据
            isFristUser = this.FirstLoad();
            // On first use the initialisation dialog runs modally and the form is then closed;
            // InitalDataBand and the tab calls below still run before the handler returns, but
            // with isFristUser true they only rebuild the trees.
            if (isFristUser)
            {
                frPayInit payInit = new frPayInit();
                payInit.ShowDialog();
                this.Close();
            }
            this.InitalDataBand();
            this.tabPage1.Show();
            this.tabPage2.Show();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string SqlEscape(string text)
        {
            // Doubles every single quote so a value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b; null passes through as null.
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// 初始化所以数据
        /// </summary>
        private void InitalDataBand()
        {
            // The trees are rebuilt first, so they are filled even when the grid part is skipped
            // or throws.
            this.InitalDepAndRole();

            if (!isFristUser)
            {
                try
                {
                    DateTime time5 = DateTime.Now;

                    // 获得当前时间的年份 月份
                    int year = DbOperEmp.sdb.Year(0, ShopCodeNo);
                    // Year and Month called with 0 give the period that the rest of this method
                    // works on; moving year-0 rows, binding and the labels all use this pair.
                    int month = DbOperEmp.sdb.Month(0, ShopCodeNo);
                    //获得所有0年0月份的数据
                    List<EmpSalary> listEmpSalaryByYearZero = DbOperEmp.sdb.GetModelList_EmpSalary("ShopCodeNo='" + ShopCodeNo + "' and year=0 and month=0 ");

                    //通过年份月份获得 保底信息的wsid
                    int wsid = iDB.WageSettingdalGetAllListByShopCode("moth=" + month + "  and  Year =" + year, ShopCodeNo);

                    //测试测试时间
                    DateTime time1 = DateTime.Now;


                    //如果获得的信息不为空 把数据更新为当前年和月份
                    if (listEmpSalaryByYearZero != null && listEmpSalaryByYearZero.Count > 0)
                    {

                        // Salary rows stored with year 0 and month 0 are moved into that period
                        // and tied to its wage setting wsid, so the year/month join in
                        // TempTataTable can find them; each row is updated on its own, without a
                        // transaction.
                        for (int i = 0; i < listEmpSalaryByYearZero.Count; i++)
                        {
                            EmpSalary empSalaryUpdate = listEmpSalaryByYearZero[i];

                            empSalaryUpdate.Year = year;
                            empSalaryUpdate.Month = month;
                            empSalaryUpdate.WS_ID = wsid;

                            DbOperEmp.sdb.Update_EmpSalary(empSalaryUpdate);
                        }
                    }

                    //测试测试时间
                    DateTime time2 = DateTime.Now;

                    //获得从基本信息表和 员工工资表 链接 信息
                    DataTable empSalarySet = this.TempTataTable(year, month, "");

                    //测试测试时间
                    DateTime time4 = DateTime.Now;




                    //如果查询不到数据返回空
                    if (empSalarySet.Rows.Count > 0)
                    {

                        #region  判断本年本月是否是结转时间
                        // 获得设置信息
                        Wagesetting wageSetting = DbOperEmp.sdb.GeWagesettingByYearAndMonth(ShopCodeNo, year, month);
                        //如果是为0 未结转
                        if (wageSetting.ISSettlement == 0)
                        {
                            // ISSettlement 0 means the period is shown as is. The year goes into
                            // nDDepartyear before the month is set, because selecting a month
                            // raises CobMonth_SelectedIndexChanged, which reads both controls to
                            // rebind the grid.
                            lblState.Text = "未结转";

                            lblDate.Text = year + "年" + month + "月";
                            this.nDDepartyear.Value = year;
                            this.CobMonth.Text = month.ToString();
                        }
                        else
                        {
                            // A settled period shows the following one instead: 2014 month 12
                            // becomes 2015 month 1, and 2014 month 5 becomes 2014 month 6.
                            // lblState is not set here; CobMonth_SelectedIndexChanged sets it when
                            // the new month changes the selection.
                            if (month == 12)
                            {
                                lblDate.Text = year + 1 + "年" + 1 + "月";
                                this.nDDepartyear.Value = year + 1;
                                this.CobMonth.Text = "1";
                            }
                            else
                            {
                                lblDate.Text = year + "年" + (month + 1) + "月";

                                this.nDDepartyear.Value = year;
                                this.CobMonth.Text = (month + 1).ToString();
                            }
                        }

                        #endregion

                    }

                    // The grid now lists the whole shop, so the scope label is reset to match, and
                    // the row count is taken after any rebinding above.
                    this.LblTreeSelet.Text = "所有";
                    //DataGridView
                    //行数
                    this.lblEmpCount.Text = this.dgvSalaryShow.RowCount.ToString();

                    DateTime time6 = DateTime.Now;

                    #region  根据方案添加列数
                    // One grid column is added for each active scheme item of the shop. The columns
                    // an earlier call added after the designer's last column (AddDate) go first.
                    while (this.dgvSalaryShow.Columns.Count > this.AddDate.Index + 1)
                    {
                        this.dgvSalaryShow.Columns.RemoveAt(this.dgvSalaryShow.Columns.Count - 1);
                    }
                    // Scheme items are read with IsActive=0; the same filter is used wherever item
                    // columns, calculated amounts or saved details are built, so the column set
                    // and the saved details line up.
                    DataSet ds = DbOperEmp.sdb.GetListSalaryItem("IsActive=0 and  ShopCodeNo='" + ShopCodeNo + "'");
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Each item column is named after ItemName, and that name is the key
                            // CalProduct, CalCurrentEmp and EmpSalarySave use to find the cell;
                            // all these columns share DataPropertyName Amount.
                            DataGridViewTextBoxColumn Column4 = new DataGridViewTextBoxColumn();
                            string name = ds.Tables[0].Rows[i]["ItemName"].ToString();
                            Column4.Name = name;
                            Column4.DataPropertyName = "Amount";
                            Column4.HeaderText = name;
                            this.dgvSalaryShow.Columns.Add(Column4);
                        }

                        // Stored category rows of each salary row are copied into the item column
                        // whose header text, with spaces trimmed, equals ItemName; the first
                        // matching column wins. Cells["SSalaryID"] goes by the column Name, which
                        // is SSalaryID although it binds SalaryID.
                        for (int i = 0; i < this.dgvSalaryShow.Rows.Count; i++)
                        {
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                //如果能查询到值对 要查询的数据进行赋值 赋值所有明细
                                //工资表主键
                                string sSalaryID = this.dgvSalaryShow.Rows[i].Cells["SSalaryID"].Value.ToString();
                                List<EmpSalaryCategory> empSalaryCategroyList = DbOperEmp.sdb.GetModelBYSalaryID(sSalaryID);
                                if (empSalaryCategroyList != null && empSalaryCategroyList.Count > 0)
                                {
                                    for (int n = 0; n < empSalaryCategroyList.Count; n++)
                                    {
                                        for (int j = 0; j < this.dgvSalaryShow.Columns.Count; j++)
                                        {
                                            if (this.dgvSalaryShow.Columns[j].HeaderText.Trim(' ') == empSalaryCategroyList[n].ItemName)
                                            {
                                                this.dgvSalaryShow.Rows[i].Cells[j].Value = empSalaryCategroyList[n].Amount;
                                                break;
                                            }
                                        }

                                    }
                                }

                            }

                        }

                    }

                    // The total column is appended after the item columns; EmpSalarySave,
                    // CalProduct and CalCurrentEmp find the total at ColumnCount - 1, so it has to
                    // stay the last column.
                    DataGridViewTextBoxColumn Column5 = new DataGridViewTextBoxColumn();
                    Column5.Name = "Column10";
                    Column5.DataPropertyName = "Total";
                    Column5.HeaderText = "合计";
                    this.dgvSalaryShow.Columns.Add(Column5);

                    #endregion
                    DateTime time7 = DateTime.Now;

                    // Prints the timestamps taken between steps to the console as timing output
                    // only.
                    Console.WriteLine(time5);
                    Console.WriteLine(time1);
                    Console.WriteLine(time2);
                    Console.WriteLine(time4);
                    Console.WriteLine(time6);
                    Console.WriteLine(time7);
                }
                catch (Exception ex)
                {
                    // Any failure above is only shown as a message; rows already updated stay
                    // updated, and the grid keeps whatever was bound so far.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 初始化部门职业
        /// </summary>
        private void InitalDepAndRole()
        {
            // 员工查看模块 部门树型图形绑定
            tvDepartment.Nodes.Clear();
            // Both trees are cleared before refilling, so repeated calls, such as the reload after
            // a carry-forward, do not duplicate nodes.
            tvRoleCode.Nodes.Clear();

            //部门
            TreeNode department = new TreeNode();
            department.Text = "所有部门";
            // Root node Tag -1 means no filter: AfterSelect turns it into the string "-1", which
            // TempTataTable treats as the unfiltered list.
            department.Tag = -1;
            this.tvDepartment.Nodes.Add(department);
            List<SystemBaseInfo> departmentList = DbOperBas.sdb.GetModelListBaseInfo("  BaseInfoTypeName='部门' and  ShopCodeNo='" + ShopCodeNo + "' ");
            if (departmentList != null && departmentList.Count > 0)
            {
                foreach (SystemBaseInfo deptList in departmentList)
                {
                    SystemBaseInfo sysBaseinfo = deptList;
                    TreeNode node = new TreeNode();
                    node.Text = sysBaseinfo.Name;
                    // Department nodes carry the base-info Code in Tag; TempTataTable compares it
                    // with employee DepartMent.
                    node.Tag = sysBaseinfo.Code;

                    department.Nodes.Add(node);
                }
            }

            //职业
            TreeNode roleCode = new TreeNode();
            roleCode.Text = "所有职务";
            roleCode.Tag = -1;
            this.tvRoleCode.Nodes.Add(roleCode);
            List<SystemBaseInfo> roleCodeList = DbOperBas.sdb.GetModelListBaseInfo("  BaseInfoTypeName='职务' and  ShopCodeNo='" + ShopCodeNo + "'  ");
            if (roleCodeList != null && roleCodeList.Count > 0)
            {
                foreach (SystemBaseInfo rcList in roleCodeList)
                {
                    SystemBaseInfo sysBaseinfo = rcList;
                    TreeNode node = new TreeNode();
                    node.Text = sysBaseinfo.Name;
                    // Role nodes carry Code too, compared with RoleCode when the role page is
                    // active.
                    node.Tag = sysBaseinfo.Code;

                    roleCode.Nodes.Add(node);
                }

            }

            this.tvRoleCode.ExpandAll();
            this.tvDepartment.ExpandAll();
        }

        /// <summary>
        ///  获得从基本信息表和 员工工资表 绑定 切换年份 切换月份
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="value"></param>
        private DataTable TempTataTable(int year, int month, string value)
        {
            // Set only when value is "-1"; the root node's call then returns null after setting
            // the row count itself.
            bool isMBind = false;
            DataTable dtOrderItem = new DataTable();
            //生成一个空的datatable
            DataTable dt;
            // 开始日期
            string sTime = this.nDDepartyear.Value.ToString();
            //结束日期
            string eTime = this.CobMonth.Text.ToString();
            // The hire cutoff is the first day of the month after the selected one, written as
            // text for comparison. 2014 with month 3 gives "2014-04-01", and 2014 with month 12 gives
            // "2015-01-01". Only employees hired before the cutoff are listed.
            if (eTime != "" && int.Parse(eTime) <= 12)
            {
                int i = int.Parse(eTime) + 1;
                if (i == 13)
                {
                    int j = int.Parse(sTime) + 1;
                    sTime = j + "";
                    i = 1;
                }
                // Zero padding keeps the month at two digits, so the cutoff compares as yyyy-MM-dd
                // text, for example "2014-04-01" rather than "2014-4-01".
                if (i < 10)
                {
                    eTime = "0" + i;
                }
                else
                {
                    eTime = i + "";
                }
            }

            string dateTime = sTime + "-" + eTime + "-01";

            // With no month chosen there is no cutoff, and "9999-12-01" lets every employee through.
            if (eTime == "")
            {
                dateTime = "9999-12-01";
            }
            // Base query: rows for the shop whose salary year and month equal the arguments and
            // whose hire date is before the cutoff. The arguments and the cutoff can name
            // different months, because the cutoff always comes from the controls.
            dt = iDB.GetEmpAndEmpSalary(" employee.ShopCodeNo='" + ShopCodeNo + "'and employee.adddate<'" + dateTime + "' and empsalary.`Year`=" + year + "  and  empsalary.`Month`=" + month + "");
            //获得设置方案
            DataSet ds = DbOperEmp.sdb.GetListSalaryItem("IsActive=0 and  ShopCodeNo='" + ShopCodeNo + "'");

            //如果是第一次使用没有员工信息交个操作就绑定空值
            if (dt != null)
            {
                dtOrderItem = dt.Clone();
                //工资结算方案对应的列添加在表里
                if (ds != null)
                {
                    for (int n = 0; n < ds.Tables[0].Rows.Count; n++)
                    {
                        string name = ds.Tables[0].Rows[n]["ItemName"].ToString();
                        string code = ds.Tables[0].Rows[n]["Code"].ToString();
                        //把方案名称变成新的列名
                        dtOrderItem.Columns.Add(name);
                        dtOrderItem.Columns[name].Caption = name;
                    }
                }

            }

            // A department or role value replaces the base result with a query filtered on
            // DepartMent or RoleCode for the same year and month; this filtered query has no hire
            // cutoff.
            if (TabIndex == 0 && value != "" && value != "-1")
            {
                dt = DbOperEmp.sdb.GetEmpAndEmpSalary(" employee.ShopCodeNo='" + ShopCodeNo + "' and DepartMent='" + SqlEscape(value) + "' and  empsalary.Year=" + year + "  and    empsalary.month=" + month + " ");
                dtOrderItem.Clear();
            }

            if (TabIndex == 1 && value != "" && value != "-1")
            {
                dt = DbOperEmp.sdb.GetEmpAndEmpSalary("  employee.ShopCodeNo='" + ShopCodeNo + "'  " +
                    "and  RoleCode='" + SqlEscape(value) + "'  " +
                    "and  empsalary.Year=" + year + "  and    empsalary.month=" + month + " ");

                dtOrderItem.Clear();
            }

            // A null result clears the grid and sets the count to 0, returning the same null that
            // callers also get for the root node.
            if (dt == null)
            {
                this.dgvSalaryShow.DataSource = null;
                this.lblEmpCount.Text = "0";
                return null;
            }
            else
            {
                // The grid binds to a copy of the query result, so edits in grid cells change only
                // that copy.
                dtOrderItem = dt.Copy();
                this.dgvSalaryShow.DataSource = dtOrderItem;


                if (value == "-1")
                {
                    this.lblEmpCount.Text = this.dgvSalaryShow.RowCount.ToString();
                    isMBind = true;
                }
            }

            if (isMBind)
            {
                return null;
            }

            // Returns the bound table for an empty value or a specific node; callers use only its
            // rows or whether it is null.
            return dtOrderItem;
        }

        #region 节点改变后添加到控件

        /// <summary>
        /// 部门选中节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvDepartment_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The wait cursor covers the database round trip in AfterSelect.
            Cursor = Cursors.WaitCursor;
            this.AfterSelect();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// 职务选中节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvRoleCode_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
        private void AfterSelect()
        {
            // The year comes from the spin box and the month from the combo; with no month chosen
            // nothing is reloaded.
            int yearsqa = int.Parse(this.nDDepartyear.Value.ToString());
            if (this.CobMonth.Text == "")
            {
                return;
            }
            int monthsqa = int.Parse(this.CobMonth.Text);

            string value = "";
            // 更像工资结转范围
            if (TabIndex == 0)
            {
                // SelectedNode is read from the tree of the active page; tabControl1_Selected
                // clears that tree's selection when its page is entered.
                LblTreeSelet.Text = tvDepartment.SelectedNode.Text;
                value = tvDepartment.SelectedNode.Tag + "";
            }
            if (TabIndex == 1)
            {
                LblTreeSelet.Text = tvRoleCode.SelectedNode.Text;
                value = tvRoleCode.SelectedNode.Tag + "";
            }
            //工资表对应的datatable
            DataTable dt = this.TempTataTable(yearsqa, monthsqa, value);
            // For the root node TempTataTable returns null after updating the count itself, so
            // this branch covers filtered and empty-value results.
            if (dt != null)
            {
                //行数
                this.lblEmpCount.Text = this.dgvSalaryShow.RowCount.ToString();
            }
        }
        #endregion

        #region 工资结转

        private void tsbCheckOut_Click(object sender, EventArgs e)
        {
            CarryForward();
        }
        /// <summary>
        /// 工资结转
        /// </summary>
        private void CarryForward()
        {
            // lblState is the only settled marker the form keeps; InitalDataBand and
            // CobMonth_SelectedIndexChanged set it.
            if (lblState.Text == "已结转")
            {
                MessageBox.Show("已结转数据不能再结转");
                return;
            }
            //获得当前选择结转时间
            int year = Utils.ToInt32(nDDepartyear.Value.ToString());
            //获得当前选择结转时间
            int month = Utils.ToInt32(this.CobMonth.Text);

            // The period settled is the one in the year and month controls, which need not be the
            // one Year and Month return; nothing happens unless the user confirms.
            if (MessageBox.Show(" 工资结转后，" + year + "年" + month + "月的所有数据不能修改，并且计算期间会转到下月。注意：请检查当前的数据，取消直接返回，确认无误，请直接单击【确定】 ", " 工资结转", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {

                //更新当前月份为已结转状态
                Wagesetting btmodel = new Wagesetting();
                // Loads that period's wage setting and marks it settled with the current time; it
                // is written only through the transaction below.
                btmodel = DbOperEmp.sdb.GeWagesettingByYearAndMonth(ShopCodeNo, year, month);
                btmodel.ISSettlement = 1;
                btmodel.SettlementDate = System.DateTime.Now;
                // The settled flag and the next month's rows are written in one transaction. If
                // adding those rows fails, the error is shown and the month stays unsettled.
                using (TransactionScope scope = new TransactionScope())
                if (DbOperEmp.sdb.WageSettingdalUpdate(btmodel))
                {
                    // The using statement has no braces, so the scope wraps this whole if; when
                    // WageSettingdalUpdate returns false, the scope is disposed without Complete
                    // and nothing else is written.
                    try
                    {
                        //已结转后月份加1

                        if (month < 12)
                        {
                            // Settling months 1 to 11 moves to the next month of the same year and
                            // relies on that month's Wagesetting already existing, since none is
                            // created on this path.
                            month++;
                        }
                        else
                        {
                            // Settling month 12 moves to January of the next year and first
                            // creates that year's twelve Wagesetting rows, each unsettled and
                            // starting on the first of its month, for example year-3-1 for month
                            // 3.
                            year++;
                            month = 1;

                            //计算员工工资月份 员工月度工资保底表
                            for (int i1 = 1; i1 <= 12; i1++)
                            {
                                Wagesetting ws = new Wagesetting();
                                ws.Year = year;
                                ws.Moth = i1;
                                DateTime? sdate = Utils.ToDateTime(year + "-" + i1 + "-" + 1);
                                ws.SartDate = sdate;
                                ws.ISSettlement = 0;
                                ws.ShopCodeNo = ShopCodeNo;
                                DbOperEmp.sdb.WageSettingdalAdd(ws);

                            }
                        }

                        //通过机构编号 在不离职情况获得所有员工
                        List<ZENNOZO.Model.Employee> list = DbOperEmp.sdb.ListEmployee("Is_Delete=0 and IsActive <>2  and ShopCodeNo='" + ShopCodeNo + "' ");
                        // zongj counts inserted salary rows; only a positive count shows the
                        // success message and reloads the screen.
                        int zongj = 0;
                        for (int i1 = 0; i1 < list.Count; i1++)
                        {
                            //添加下月份的新记录
                            EmpSalary empSalaryAdd = new EmpSalary();
                            // The next SalaryID is the current maximum plus one, queried again for
                            // every employee inside the same transaction.
                            int maxid = this.iDB.GetMaxId_EmpSalary();
                            empSalaryAdd.SalaryID = maxid + 1;
                            empSalaryAdd.EmpNo = list[i1].EmpNo;
                            empSalaryAdd.ShopCodeNo = ShopCodeNo;
                            empSalaryAdd.Year = year;
                            empSalaryAdd.Month = month;
                            empSalaryAdd.MenberBonus = 0;
                            empSalaryAdd.ProjectBonus = 0;
                            empSalaryAdd.InComeBouns = 0;
                            empSalaryAdd.CustomerBouns = 0;
                            empSalaryAdd.Attendance = 0;
                            empSalaryAdd.Total = null;
                            // WS_ID links each new row to the new period's wage setting, looked up
                            // again for each employee.
                            empSalaryAdd.WS_ID = DbOperEmp.sdb.GeWagesettingByYearAndMonth(ShopCodeNo, year, month).WS_ID;

                            bool isSave = DbOperEmp.sdb.Add_EmpSalary(empSalaryAdd);
                            if (isSave)
                            {
                                zongj++;
                            }
                        }
                        // Complete commits the settled flag and all new rows together; Dispose
                        // ends the scope before the message box and reload.
                        scope.Complete();
                        scope.Dispose();

                        if (zongj > 0)
                        {
                            MessageBox.Show("结转成功");
                            this.InitalDataBand();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Disposing without Complete rolls back the settled flag and any salary
                        // rows added so far.
                        scope.Dispose();
                        MessageBox.Show(ex.Message);
                    }
                }

            }
        }

        #endregion

        #region 员工工资积算保存

        private void tsbSave_Click(object sender, EventArgs e)
        {
            this.EmpSalarySave();
        }
        /// <summary>
        /// 员工工资积算保存
        /// </summary>
        private void EmpSalarySave()
        {
            // These -1 values are placeholders that are overwritten before they are used.
            int salaryId = -1;
            decimal projectBonus = -1; //项目提成
            decimal total = -1;

            if (this.dgvSalaryShow.Rows.Count > 0)
            {
                // CalculationState picks what is saved: 1 writes only the current row after
                // CalCurrentEmp, 2 and 3 write every listed row after a list or full calculation,
                // and 0 writes nothing.
                if (CalculationState == 1)
                {
                    // Cell 0 is the hidden SSalaryID column, the salary row's key.
                    salaryId = Utils.ToInt32(this.dgvSalaryShow.CurrentRow.Cells[0].Value.ToString());

                    EmpSalary empSalaryUpdate = DbOperEmp.sdb.GetSalaryGetModel(salaryId);
                    //员工信息

                    //保存员工工资
                    projectBonus = this.dgvSalaryShow.CurrentRow.Cells[7].Value + "" == "" ? 0 : Utils.ToDecimal(this.dgvSalaryShow.CurrentRow.Cells[7].Value.ToString()); //项目提成
                    // The total is read from the last column and the project commission from cell
                    // 7; an empty cell counts as 0.
                    total = this.dgvSalaryShow[this.dgvSalaryShow.ColumnCount - 1, this.dgvSalaryShow.CurrentRow.Index].Value + "" == "" ? 0 : Utils.ToDecimal(this.dgvSalaryShow[this.dgvSalaryShow.ColumnCount - 1, this.dgvSalaryShow.CurrentRow.Index].Value.ToString()); //合计

                    // Only ProjectBonus, Total and CalDate are written back from the grid; the
                    // card commission shown in cell 6 is not part of this update.
                    empSalaryUpdate.ProjectBonus = projectBonus;
                    empSalaryUpdate.Total = total;
                    empSalaryUpdate.CalDate = System.DateTime.Now;
                    DbOperEmp.sdb.Update_EmpSalary(empSalaryUpdate);

                    //工资结算方案细类
                    List<EmpSalaryCategory> empSalaryCategoryList = DbOperEmp.sdb.GetModelBYSalaryID(salaryId + "");
                    //工资结算方案对应的方案
                    DataSet ds = DbOperEmp.sdb.GetListSalaryItem("IsActive=0 and  ShopCodeNo='" + ShopCodeNo + "'");

                    // Existing detail rows are deleted before new ones are added, so saving twice
                    // leaves one detail row per item rather than duplicates.
                    if (empSalaryCategoryList != null && empSalaryCategoryList.Count > 0)
                    {
                        //先删除 在添加
                        DbOperEmp.sdb.DeletedalSalaryCategoryBySalaryID(salaryId + "");

                    }

                    //保存工资分类明细
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        // Each detail row takes its item and name from the scheme row and its amount
                        // from the row's item column, as calculated (the employee's own amount first).
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            EmpSalaryCategory item = new EmpSalaryCategory();
                            // Cells[name] finds the item column by the Name InitalDataBand gave
                            // it; an empty cell reaches Utils.ToDecimal as an empty string.
                            item.Amount = Utils.ToDecimal(this.dgvSalaryShow.CurrentRow.Cells[ds.Tables[0].Rows[i]["ItemName"].ToString()].Value + "");
                            item.Item = Utils.ToInt32(ds.Tables[0].Rows[i]["Item"].ToString());
                            item.ItemName = ds.Tables[0].Rows[i]["ItemName"].ToString();

                            item.SalaryID = salaryId;
                            DbOperEmp.sdb.AddSalaryCategory(item);
                        }
                    }



                }
                // Both list states save alike; the scheme items are read once and reused for every
                // row.
                if (CalculationState == 2 || CalculationState == 3)
                {
                    DataSet ds = DbOperEmp.sdb.GetListSalaryItem("IsActive=0 and  ShopCodeNo='" + ShopCodeNo + "'");
                    for (int n = 0; n < this.dgvSalaryShow.Rows.Count; n++)
                    {
                        // Cell 0 again gives the salary key, now for row n.
                        salaryId = Utils.ToInt32(this.dgvSalaryShow.Rows[n].Cells[0].Value.ToString());

                        EmpSalary empSalaryUpdate = DbOperEmp.sdb.GetSalaryGetModel(salaryId);
                        //员工信息

                        //保存员工工资
                        projectBonus = this.dgvSalaryShow.Rows[n].Cells[7].Value + "" == "" ? 0 : Utils.ToDecimal(this.dgvSalaryShow.Rows[n].Cells[7].Value.ToString()); //项目提成
                        total = this.dgvSalaryShow.Rows[n].Cells[this.dgvSalaryShow.ColumnCount - 1].Value + "" == "" ? 0 : Utils.ToDecimal(this.dgvSalaryShow.Rows[n].Cells[this.dgvSalaryShow.ColumnCount - 1].Value.ToString()); //合计

                        empSalaryUpdate.ProjectBonus = projectBonus;
                        empSalaryUpdate.Total = total;
                        empSalaryUpdate.CalDate = System.DateTime.Now;
                        DbOperEmp.sdb.Update_EmpSalary(empSalaryUpdate);

                        //工资结算方案细类
                        List<EmpSalaryCategory> empSalaryCategoryList = DbOperEmp.sdb.GetModelBYSalaryID(salaryId + "");


                        if (empSalaryCategoryList != null && empSalaryCategoryList.Count > 0)
                        {
                            //先删除 在添加
                            DbOperEmp.sdb.DeletedalSalaryCategoryBySalaryID(salaryId + "");

                        }

                        //保存工资分类明细
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                EmpSalaryCategory item = new EmpSalaryCategory();
                                item.Amount = Utils.ToDecimal(this.dgvSalaryShow.Rows[n].Cells[ds.Tables[0].Rows[i]["ItemName"].ToString()].Value + "");
                                item.Item = Utils.ToInt32(ds.Tables[0].Rows[i]["Item"].ToString());
                                item.ItemName = ds.Tables[0].Rows[i]["ItemName"].ToString();

                                item.SalaryID = salaryId;
                                DbOperEmp.sdb.AddSalaryCategory(item);
                            }
                        }
                    }

                }


            }
            // Resetting to 0 means a second save without a new calculation writes nothing.
            CalculationState = 0;
        }
        #endregion


        #region 功能操作
        private void tsbSetting_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// 计算设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TstSetting_Click(object sender, EventArgs e)
        {
            // Opens the wage setting dialog modally; the grid is not reloaded when it closes.
            frWageSetting paySetting = new frWageSetting();
            paySetting.ShowDialog();
        }

        //报表
        private void tsbReport_Click(object sender, EventArgs e)
        {

        }

        private void tsbExport_Click(object sender, EventArgs e)
        {

        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {

        }

        private void tsbPreview_Click(object sender, EventArgs e)
        {

        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 工资的积算
        /// <summary>
        ///  //所有数据的登陆验证
        /// </summary>
        /// <returns>已结转返回true</returns>
        private bool stateCheck()
        {
            // Returns true, after telling the user, when the label shows the period as settled, so
            // calculation handlers stop early.
            if (lblState.Text == "已结转")
            {
                MessageBox.Show("已结转数据不能再计算");
                return true;
            }
            return false;
        }
        /// <summary>
        /// 获得所有的员工工资并计算提成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAllEmp_Click(object sender, EventArgs e)
        {
            //所有数据的登陆验证
            if (this.stateCheck())
            {
                return;
            }
            // DataJ rebinds the grid to all employees of the period before CalProduct recalculates
            // each row.
            this.DataJ();

            //通过查询出来的结果计算工资 提成
            this.CalProduct();

            // State 3 makes EmpSalarySave write every listed row.
            CalculationState = 3;

        }
        private void DataJ()
        {
            // 获得当前时间的年份 月份
            int year = DbOperEmp.sdb.Year(0, ShopCodeNo);
            // Unlike TempTataTable, the salary period comes from Year and Month for the shop,
            // while the hire cutoff still comes from the controls; controls 2014 and 3 with period
            // 2014-3 list March rows of employees hired before 2014-04-01.
            int month = DbOperEmp.sdb.Month(0, ShopCodeNo);

            // 开始日期
            string sTime = this.nDDepartyear.Value.ToString();
            //结束日期
            string eTime = this.CobMonth.Text.ToString();
            // Same month + 1 rollover and zero padding as in TempTataTable.
            if (eTime != "" && int.Parse(eTime) <= 12)
            {
                int i = int.Parse(eTime) + 1;
                if (i == 13)
                {
                    int j = int.Parse(sTime) + 1;
                    sTime = j + "";
                    i = 1;
                }
                if (i < 10)
                {
                    eTime = "0" + i;
                }
                else
                {
                    eTime = i + "";
                }
            }

            string dateTime = sTime + "-" + eTime + "-01";

            if (eTime == "")
            {
                dateTime = "9999-12-01";
            }
            // Rebinding replaces the grid rows, so values from an earlier calculation are no
            // longer shown.
            this.dgvSalaryShow.DataSource = iDB.GetEmpAndEmpSalary(" employee.ShopCodeNo='" + ShopCodeNo + "'and employee.adddate<'" + dateTime + "' and empsalary.`Year`=" + year + "  and  empsalary.`Month`=" + month + "");
        }
        /// <summary>
        /// 按列表计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tstListEmp_Click(object sender, EventArgs e)
        {
            //所有数据的登陆验证
            if (this.stateCheck())
            {
                return;
            }
            // DataJ reloads the full period here, so this list calculation covers the same rows as
            // tsbAllEmp; only CalculationState differs, and EmpSalarySave treats 2 and 3 alike.
            this.DataJ();
            //通过查询出来的结果计算工资 提成
            this.CalProduct();
            CalculationState = 2;
        }

        /// <summary>
        /// 通过查询出来的结果计算工资 提成
        /// </summary>
        private void CalProduct()
        {
            // Recomputes every grid row in place without saving: project commission into cell 7,
            // card commission into cell 6, item amounts into the item columns, and their sum into
            // the last column.
            if (dgvSalaryShow.RowCount > 0)
            {

                //得到所有的设置方案
                DataSet ds = DbOperEmp.sdb.GetListSalaryItem("IsActive=0 and  ShopCodeNo='" + ShopCodeNo + "'");
                //计算已经设置好的方案 按设置好的比例记录计算出金额但不保存
                DataSet dtStore = iDB.GetListEmpsalarydtitemtakeoff(" shopCodeNo='" + ShopCodeNo + "' ");
                // For each row, the window comes from the row's wage setting: SartDate is the end,
                // and the start is one month earlier.
                for (int i = 0; i < this.dgvSalaryShow.RowCount; i++)
                {
                    // Cell 3 is EmpNo, used to match orders, card rows and stored item amounts.
                    string empno = this.dgvSalaryShow.Rows[i].Cells[3].Value.ToString();
                    //获得主键
                    string SalaryID = this.dgvSalaryShow.Rows[i].Cells["SSalaryID"].Value.ToString();

                    EmpSalary empSalaryUpdate = DbOperEmp.sdb.GetSalaryGetModel(Utils.ToInt32(SalaryID));
                    //从月度保底表获得月度保证的wsid
                    Wagesetting wMdel = DbOperEmp.sdb.WageSettingdalGetModel(Utils.ToInt32(empSalaryUpdate.WS_ID));
                    //获得结算日期
                    DateTime? dtEnd = wMdel.SartDate;
                    // Example: SartDate 2014-04-01 gives a start of 2014-03-01, and only orders
                    // with MakeDT strictly between the two dates are summed below.
                    DateTime dtStart = DateTime.Parse(dtEnd.ToString()).AddMonths(-1);

                    //查询订单的项目抽成
                    string where = "off.ShopCodeNo='" + ShopCodeNo + "' and off.empNo='" + SqlEscape(empno) + "' and  off.MakeDT >  '" + dtStart.ToString("yyyy-MM-dd") + "' and   off.MakeDT < '" + dtEnd.Value.ToString("yyyy-MM-dd") + "' ";
                    //员工抽取信息
                    List<OrderItemEmprakeOff> listorderEmprakeOff = DbOperOrd.sdb.GetModelListByIsBlance(where);
                    // menoy is the project commission summed over the window and rounded to two
                    // places; it is the starting value of the total.
                    decimal menoy = 0;
                    for (int a = 0; a < listorderEmprakeOff.Count; a++)
                    {
                        menoy += Utils.ToDecimal(listorderEmprakeOff[a].TakeOffMenoy);
                    }

                    menoy = Math.Round(menoy, 2);


                    //提成
                    dgvSalaryShow.Rows[i].Cells[7].Value = menoy;

                    // Card commissions for the window come back for the whole shop; a row whose
                    // first column equals EmpNo sets cell 6, a later match overwrites an earlier
                    // one, and with no match cell 6 keeps its bound value.
                    DataTable dtCardEmp = DbOperCus.sdb.GetEmpCardTakeOff(dtStart.ToShortDateString().ToString(), dtEnd.ToString(), ShopCodeNo);
                    foreach (DataRow dr in dtCardEmp.Rows)
                    {
                        if (dr[0].ToString() == empno)
                        {
                            decimal a = Utils.ToDecimal(dr[1].ToString());
                            //会员卡提成Mencoy
                            dgvSalaryShow.Rows[i].Cells[6].Value = Math.Round(a, 2);
                        }
                    }

                    //进行合计

                    //基础工资
                    decimal baseSalary = dgvSalaryShow.Rows[i].Cells[5].Value + "" == "" ? 0 : Utils.ToDecimal(dgvSalaryShow.Rows[i].Cells[5].Value.ToString());
                    //会员卡提成
                    decimal mencoy = dgvSalaryShow.Rows[i].Cells[6].Value + "" == "" ? 0 : Utils.ToDecimal(dgvSalaryShow.Rows[i].Cells[6].Value.ToString());

                    // The total starts from the project commission alone; base pay, card
                    // commission and items are added only while isCounted stays true.
                    decimal total = menoy;
                    //是否计入基本工资、会员卡提成和方案明细
                    bool isCounted = true;

                    //添加是按照月份差算的 当月开始月地方 比如10月15入职


                    if (dgvSalaryShow.Rows[i].Cells["AddDate"].Value != null)
                    {

                        // Proration applies only when the hire date falls in the same calendar
                        // year as the period end. With a base of 3000, a period end of 2014-04-01
                        // and a hire date of 2014-03-15, dayf is 17 and March has 31 days, so the
                        // base becomes 3000 / 30 * 17 = 1700.
                        DateTime dtm = System.Convert.ToDateTime(dtEnd);//数据库中需求月份
                        DateTime dta = System.Convert.ToDateTime(dgvSalaryShow.Rows[i].Cells["AddDate"].Value.ToString());//替代的时间为用户入职时间
                        if (dtm.Year == dta.Year)
                        {
                            // The test holds whenever the end month is at or after the hire month.
                            // A hire date of 2014-02-10 with an end of 2014-04-01 gives dayf 50,
                            // which is not below 31, so the full base stays.
                            if (dtm.Month == dta.Month || dtm.Month - dta.Month >= 1)
                            {
                                decimal t1 = baseSalary / 30;
                                int dayf = (dtm - System.Convert.ToDateTime(dta.ToShortDateString())).Days;
                                DateTime lastMonth = dtm.AddMonths(-1);
                                int day1 = DateTime.DaysInMonth(lastMonth.Year, lastMonth.Month); //上月天数
                                if (dayf < day1)
                                {
                                    baseSalary = Math.Round(t1 * dayf, 2);
                                    // A hire date after the period end, such as 2014-04-05 against
                                    // 2014-04-01 (dayf -4), gives a negative base. It is zeroed
                                    // and stops base, card and items from counting. A hire on the
                                    // end date gives 0 but still counts.
                                    if (baseSalary < 0)
                                    {
                                        baseSalary = 0;
                                        isCounted = false;
                                    }
                                }
                            }
                            else
                            {
                                // Hired in a later month of the same year than the period end, so
                                // only the project commission goes into the total.
                                isCounted = false;
                            }
                        }
                    }

                    if (isCounted)
                    {
                        total += baseSalary + mencoy;
                        total = Math.Round(total, 2);

                        //解决修改上月重新计算而总计不变问题
                        decimal menoyTa = 0;
                        // Each scheme item starts from its scheme Amount, and a stored dtStore row
                        // with the same Item and EmpNo replaces it, rounded to two places. The
                        // amount is added to menoyTa even when no column carries the item name.
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            for (int n = 0; n < ds.Tables[0].Rows.Count; n++)
                            {
                                string itemName = ds.Tables[0].Rows[n]["ItemName"].ToString();
                                object amount = ds.Tables[0].Rows[n]["Amount"];
                                string item = ds.Tables[0].Rows[n]["Item"].ToString();
                                for (int k = 0; k < dgvSalaryShow.ColumnCount; k++)
                                {
                                    if (dgvSalaryShow.Columns[k].Name == itemName)
                                    {
                                        if (dtStore != null)
                                        {

                                            DataTable dtEmp = dtStore.Tables[0];
                                            DataRow[] drEmp = dtEmp.Select(" Item='" + item + "'  and  EmpNo='" + empno + "'");
                                            if (drEmp.Length > 0)
                                            {
                                                amount = Math.Round(Utils.ToDecimal(drEmp[0]["Amount"].ToString()), 2);

                                                dgvSalaryShow.Rows[i].Cells[k].Value = amount;
                                            }
                                            else
                                            {
                                                dgvSalaryShow.Rows[i].Cells[k].Value = amount;
                                            }


                                        }
                                        else
                                        {
                                            dgvSalaryShow.Rows[i].Cells[k].Value = amount;
                                        }

                                    }
                                }

                                //计算工资提成明细合计
                                menoyTa += Utils.ToDecimal(amount.ToString());

                            }
                        }

                        // For instance, project 120.5, a prorated base of 1700 and card 80 give
                        // 1900.5, and items of 200 and 50 make 2150.5 in the last column.
                        total += menoyTa;
                    }

                    //合计
                    dgvSalaryShow.Rows[i].Cells[dgvSalaryShow.ColumnCount - 1].Value = total;

                }

            }
        }

        /// <summary>
        /// 计算当前所选中的员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">计算该员工</param>
        private void tsbSetTheEmp_Click(object sender, EventArgs e)
        {
            this.CalCurrentEmp();
        }

        private void CalCurrentEmp()
        {
            // Same calculation as one pass of CalProduct, applied only to the current row; it
            // stops early when the period shows as settled.
            if (this.stateCheck())
            {
                return;
            }
            if (dgvSalaryShow.RowCount > 0)
            {
                //当前行
                string empno = dgvSalaryShow.CurrentRow.Cells[3].Value.ToString();
                //获得主键
                string SalaryID = this.dgvSalaryShow.CurrentRow.Cells["SSalaryID"].Value.ToString();

                EmpSalary empSalaryUpdate = DbOperEmp.sdb.GetSalaryGetModel(Utils.ToInt32(SalaryID));
                //从月度保底表获得月度保证的wsid
                Wagesetting wMdel = DbOperEmp.sdb.WageSettingdalGetModel(Utils.ToInt32(empSalaryUpdate.WS_ID));
                //获得结算日期
                DateTime? dtEnd = wMdel.SartDate;
                DateTime dtStart = DateTime.Parse(dtEnd.ToString()).AddMonths(-1);

                //查询订单的项目抽成
                string where = "off.ShopCodeNo='" + ShopCodeNo + "' and off.empNo='" + SqlEscape(empno) + "' and  off.MakeDT >  '" + dtStart.ToString("yyyy-MM-dd") + "' and   off.MakeDT < '" + dtEnd.Value.ToString("yyyy-MM-dd") + "' ";
                //员工抽取信息
                List<OrderItemEmprakeOff> listorderEmprakeOff = DbOperOrd.sdb.GetModelListByIsBlance(where);
                decimal menoy = 0;
                for (int i = 0; i < listorderEmprakeOff.Count; i++)
                {
                    menoy += Utils.ToDecimal(listorderEmprakeOff[i].TakeOffMenoy);
                }

                menoy = Math.Round(menoy, 2);


                //提成
                dgvSalaryShow[7, dgvSalaryShow.CurrentRow.Index].Value = menoy;

                DataTable dtCardEmp = DbOperCus.sdb.GetEmpCardTakeOff(dtStart.ToShortDateString().ToString(), dtEnd.ToString(), ShopCodeNo);
                foreach (DataRow dr in dtCardEmp.Rows)
                {
                    if (dr[0].ToString() == empno)
                    {
                        decimal a = Utils.ToDecimal(dr[1].ToString());
                        //会员卡提成Mencoy
                        dgvSalaryShow.CurrentRow.Cells[6].Value = Math.Round(a, 2);
                    }
                }

                //进行合计

                //基础工资
                decimal baseSalary = dgvSalaryShow.CurrentRow.Cells[5].Value + "" == "" ? 0 : Utils.ToDecimal(dgvSalaryShow.CurrentRow.Cells[5].Value.ToString());
                //会员卡提成
                decimal mencoy = dgvSalaryShow.CurrentRow.Cells[6].Value + "" == "" ? 0 : Utils.ToDecimal(dgvSalaryShow.CurrentRow.Cells[6].Value.ToString());

                decimal total = menoy;
                //是否计入基本工资、会员卡提成和方案明细
                bool isCounted = true;

                //添加是按照月份差算的 当月开始月地方 比如10月15入职


                if (dgvSalaryShow.CurrentRow.Cells["AddDate"].Value != null)
                {

                    // Proration follows the same rules and numbers as in CalProduct, with the
                    // period end taken from this row's wage setting.
                    DateTime dtm = System.Convert.ToDateTime(dtEnd);//数据库中需求月份
                    DateTime dta = System.Convert.ToDateTime(dgvSalaryShow.CurrentRow.Cells["AddDate"].Value.ToString());//替代的时间为用户入职时间
                    if (dtm.Year == dta.Year)
                    {
                        if (dtm.Month == dta.Month || dtm.Month - dta.Month >= 1)
                        {
                            decimal t1 = baseSalary / 30;
                            int dayf = (dtm - System.Convert.ToDateTime(dta.ToShortDateString())).Days;
                            DateTime lastMonth = dtm.AddMonths(-1);
                            int day1 = DateTime.DaysInMonth(lastMonth.Year, lastMonth.Month); //上月天数
                            if (dayf < day1)
                            {
                                baseSalary = Math.Round(t1 * dayf, 2);
                                if (baseSalary < 0)
                                {
                                    baseSalary = 0;
                                    isCounted = false;
                                }
                            }
                        }
                        else
                        {
                            isCounted = false;
                        }
                    }
                }

                if (isCounted)
                {
                    total += baseSalary + mencoy;
                    total = Math.Round(total, 2);

                    //解决修改上月重新计算而总计不变问题
                    decimal menoyTa = 0;

                    // Stored per-employee amounts and scheme items are loaded only when the row
                    // counts, whereas CalProduct loads them once before its loop.
                    DataSet dtStore = iDB.GetListEmpsalarydtitemtakeoff(" shopCodeNo='" + ShopCodeNo + "' ");
                    DataSet ds = DbOperEmp.sdb.GetListSalaryItem("IsActive=0 and  ShopCodeNo='" + ShopCodeNo + "'");
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        for (int n = 0; n < ds.Tables[0].Rows.Count; n++)
                        {
                            string itemName = ds.Tables[0].Rows[n]["ItemName"].ToString();
                            object amount = ds.Tables[0].Rows[n]["Amount"];
                            string item = ds.Tables[0].Rows[n]["Item"].ToString();
                            for (int k = 0; k < dgvSalaryShow.ColumnCount; k++)
                            {
                                if (dgvSalaryShow.Columns[k].Name == itemName)
                                {
                                    //表不为空计算员工工资比例
                                    if (dtStore != null)
                                    {
                                        DataTable dtEmp = dtStore.Tables[0];
                                        DataRow[] drEmp = dtEmp.Select(" Item='" + item + "'  and  EmpNo='" + empno + "'");
                                        if (drEmp.Length > 0)
                                        {
                                            amount = Math.Round(Utils.ToDecimal(drEmp[0]["Amount"].ToString()), 2);

                                            dgvSalaryShow.CurrentRow.Cells[k].Value = amount;
                                        }
                                        else
                                        {
                                            dgvSalaryShow.CurrentRow.Cells[k].Value = amount;
                                        }
                                    }
                                    else
                                    {
                                        dgvSalaryShow.CurrentRow.Cells[k].Value = amount;
                                    }
                                }
                            }
                            //计算工资提成明细合计
                            menoyTa += Utils.ToDecimal(amount.ToString());

                        }
                    }

                    total += menoyTa;
                }

                //合计
                this.dgvSalaryShow[dgvSalaryShow.ColumnCount - 1, dgvSalaryShow.CurrentRow.Index].Value = total;
            }
            // State 1 makes the next save write only the current row; it is set even when no row
            // was calculated.
            CalculationState = 1;
        }


        #endregion

        /// <summary>
        /// 切换状态绑定部门还是绑定职务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // This TabIndex is the form's own int field, which hides Control.TabIndex inside the
            // class. With two pages every Selected event switches page, so toggling tracks it. The
            // tree on the page being entered loses its selection, so picking any node there raises
            // AfterSelect.
            if (TabIndex == 0)
            {
                this.tvRoleCode.SelectedNode = null;
                TabIndex = 1;

            }
            else
            {
                this.tvDepartment.SelectedNode = null;
                TabIndex = 0;
            }

        }

        /// <summary>
        /// 点击时间改变日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CobMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The wait cursor covers FirstLoad and the rebinding below.
            Cursor = Cursors.WaitCursor;

            // FirstLoad runs on every month change; it can show its messages again, and it closes
            // the form when the employee query returns null.
            if (!this.FirstLoad())
            {
                int year = Utils.ToInt32(nDDepartyear.Value.ToString());
                int month = Utils.ToInt32(this.CobMonth.Text);
                // Rebinds the whole shop list for the chosen year and month, with the matching
                // hire cutoff.
                DataTable tempTable = this.TempTataTable(year, month, "");
                this.LblTreeSelet.Text = "全部";

                if (tempTable == null)
                {
                    lblState.Text = "未结转";
                }
                else
                {
                    //获得需要查询年和月 对应的ws_id
                    int wsid = Utils.ToInt32(tempTable.Rows[0]["WS_ID"].ToString());

                    Wagesetting wageSetting = DbOperEmp.sdb.WageSettingdalGetModel(wsid);
                    //如果是已结转不允许修改
                    if (wageSetting.ISSettlement == 1)
                    {
                        lblState.Text = "已结转";
                    }
                    else
                    {
                        lblState.Text = "未结转";
                    }
                }

                //行数
                if (TabIndex == 0)
                {
                    this.lblEmpCount.Text = this.dgvSalaryShow.RowCount.ToString();
                }
                else
                {
                    this.lblEmpCount.Text = this.dgvSalaryShow.RowCount.ToString();
                }

            }

            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// 判断如果打开之后没有员工提示先录入员工
        /// 如果录入员工之后提示录入工资提成信息
        /// </summary>
        private bool FirstLoad()
        {
            // Queries all joined rows for the shop, then separately those with YEAR=0; a null
            // first result shows a message, closes the form and returns false.
            DataTable dt4 = iDB.GetEmpAndEmpSalary(" employee.ShopCodeNo='" + ShopCodeNo + "'");
            if (dt4 == null)
            {
                MessageBox.Show("请先添加员工!");
                this.Close();
                return false;
            }
            if (dt4.Rows.Count > 0)
            {
                DataTable dt5 = iDB.GetEmpAndEmpSalary(" employee.ShopCodeNo='" + ShopCodeNo + "' and YEAR=0");
                if (dt5 == null)
                {
                    return false;
                }

                // True only when every row still has year 0, for example 5 rows in both queries;
                // an empty shop or any row with a real year gives false.
                if (dt4.Rows.Count == dt5.Rows.Count)
                {
                    MessageBox.Show("请选择结算工资的年份月份之后才能操作!");
                    return true;
                }

            }

            return false;
        }

        #region 菜单方法

        private void tsmiClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsmiSabe_Click(object sender, EventArgs e)
        {
            this.EmpSalarySave();
        }

        private void tsmiPrint_Click(object sender, EventArgs e)
        {

        }

        private void tsmToExport_Click(object sender, EventArgs e)
        {

        }

        private void tsmiSetting_Click(object sender, EventArgs e)
        {
            frWageSetting paySetting = new frWageSetting();
            paySetting.ShowDialog();
        }

        /// <summary>
        /// 计算该员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiToCal_Click(object sender, EventArgs e)
        {
            this.CalCurrentEmp();
        }

        private void tmsiToCalList_Click(object sender, EventArgs e)
        {
            //所有数据的登陆验证
            if (this.stateCheck())
            {
                return;
            }

            //通过查询出来的结果计算工资 提成
            this.CalProduct();
            CalculationState = 2;
        }

        private void tsmiCalAll_Click(object sender, EventArgs e)
        {
            //所有数据的登陆验证
            if (this.stateCheck())
            {
                return;
            }
            // 获得当前时间的年份 月份
            int year = DbOperEmp.sdb.Year(0, ShopCodeNo);
            int month = DbOperEmp.sdb.Month(0, ShopCodeNo);

            this.dgvSalaryShow.DataSource = iDB.GetEmpAndEmpSalary(" employee.ShopCodeNo='" + ShopCodeNo + "' and empsalary.`Year`=" + year + "  and  empsalary.`Month`=" + month + "");

            //通过查询出来的结果计算工资 提成
            this.CalProduct();
            CalculationState = 3;
        }

        private void tsmiToCarry_Click(object sender, EventArgs e)
        {
            CarryForward();
        }


        /// <summary>
        /// With a DataError handler attached, even an empty one, the grid does not show its default
        /// error dialog, so cell data errors are ignored.
        /// </summary>
        private void dgvSalaryShow_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            
        }
        #endregion


    }
}
