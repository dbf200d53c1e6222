/*
 * Drives the staff, payroll, commission, hand-tag and turnover forms through their event handlers,
 * as a user would, and checks both the controls and the rows DBAccessEmp reads back. The
 * constructor points each static DbOper holder at an access object over the test database, so
 * forms created later read and write the data the test inspects. Forms are worked through Ui:
 * Ui.Get reaches a named control or field, Ui.Call raises a named handler, and Ui.Run returns the
 * message texts shown while its action runs. Each test uses its own shop code, set in
 * PubConstant.ShopCodeNo before a form is built, and seeds with raw SQL the rows no form here
 * enters. Payroll tests go through OpenPayroll, which completes the first-use period choice before
 * the window is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZENNOZO.BLL;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO.Tests {

    /// <summary>
    /// The staff screens (009 and the staff dialogs of the main menu), driven as a person would.
    /// </summary>
    public class EmpFormTests {
        /// <summary>
        /// Kept as a field so tests can read the employee tables with the same object the forms use
        /// through DbOperEmp.sdb.
        /// </summary>
        private readonly DBAccessEmp emp = new DBAccessEmp();

        /// <summary>
        /// Runs before each test; the forms read through these static holders, so they must be set
        /// before any form is created.
        /// </summary>
        public EmpFormTests() {
            TestDb.Use();
            DbOperBas.sdb = new DbAccessBas();
            DbOperEmp.sdb = emp;
            DbOperCus.sdb = new DBAccessCus();
            DbOperOrd.sdb = new DBAccessOrd();
        }

        private static void Sql(string sql) {
            DbHelperMySQL.ExecuteSql(sql);
        }

        /// <summary>
        /// Raises a form's named handler with a null sender and empty event args, as a click would.
        /// </summary>
        private static void Click(object form, string handler) {
            Ui.Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>Answers OK to every message box opened by act (Ui.Run would cancel them).</summary>
        private static void Confirm(Action act) {
            // The 50 ms timer keeps firing while a modal box runs its own message loop, so each
            // tick can close any visible box by setting its DialogResult; disposing it in finally
            // stops it even when act throws.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && f.GetType().Name.Contains("MessageBox")) f.DialogResult = DialogResult.OK;
            };
            timer.Start();
            try { act(); } finally { timer.Dispose(); }
        }

        /// <summary>A shop with one job title; employees are added as frManage adds them.</summary>
        private void AddEmployee(string shop, string empNo, decimal baseSalary) {
            // The role is created once per shop, so several employees share it.
            if (DbOperBas.sdb.GetModelBaseInfo(shop + "_r") == null)
                DbOperBas.sdb.AddBaseInfo(new SystemBaseInfo { Code = shop + "_r", Name = "发型师", BaseInfoTypeName = "职务", ShopCodeNo = shop });
            emp.AddEmp(new ZENNOZO.Model.Employee { EmpNo = empNo, EmpName = "员工" + empNo, ShopCodeNo = shop, RoleCode = shop + "_r", BaseSalary = baseSalary, AddDate = new DateTime(2025, 1, 1), IsActive = 1, Is_Delete = 0 });
            // Each employee also gets a salary row with year and month 0, the same as a record
            // saved through frManage.
            emp.Add_EmpSalary(new EmpSalary { SalaryID = emp.GetMaxId_EmpSalary(), EmpNo = empNo, ShopCodeNo = shop, Year = 0, Month = 0 });
        }

        /// <summary>First use of 工资结算: the start period is chosen in frPayInit and the window closes; it then opens on that period.</summary>
        private static frPayManage OpenPayroll(int year, int month) {
            var first = new frPayManage();
            // The first window finds no pay period and asks for one; the second delegate fills the
            // dialog that opens with the year and month and confirms it.
            List<string> msgs = Ui.Run(() => Click(first, "frPayManage_Load"), w => {
                Ui.Get<NumericUpDown>(w, "nudYear").Value = year;
                Ui.Get<ComboBox>(w, "cbMonth").Text = month + "";
                Click(w, "btnOK_Click");
            });
            Assert.Contains("请选择结算工资的年份月份之后才能操作!", msgs);
            first.Dispose();
            // A fresh window now opens on the stored period without any message.
            var f = new frPayManage();
            Assert.Empty(Ui.Run(() => f.Show()));
            return f;
        }

        private int ItemId(string shop, string name) {
            // The name goes straight into the filter text, so item names used here must not
            // contain quotes.
            return Convert.ToInt32(emp.GetListSalaryItem("ItemName='" + name + "' and ShopCodeNo='" + shop + "'").Tables[0].Rows[0]["Item"]);
        }

        [Fact]
        public void StaffRecordIsAddedWithItsEducationAndAPayrollRowThenEditedAndDeleted() {
            PubConstant.ShopCodeNo = "MG01";
            // The only role of this shop, so the new employee is expected to receive it.
            DbOperBas.sdb.AddBaseInfo(new SystemBaseInfo { Code = "MG01_r", Name = "助理", BaseInfoTypeName = "职务", ShopCodeNo = "MG01" });
            var f = new frManage();
            Ui.Get<TextBox>(f, "txtEmpNo").Text = "MG01-1";
            Ui.Get<TextBox>(f, "txtEmpName").Text = "李四";
            // An education that is typed in and not yet stored is saved along with the employee.
            Ui.Get<ComboBox>(f, "cbEducation").Text = "MG01大专";
            Ui.Get<TextBox>(f, "txtBaseSalary").Text = "2500";
            Click(f, "btnSave_Click");

            ZENNOZO.Model.Employee saved = emp.GetEmpModel("MG01-1");
            Assert.Equal("MG01_r", saved.RoleCode);
            Assert.Equal(2500m, saved.BaseSalary);
            Assert.True(emp.EmpeducationExists("MG01大专"));
            // Saving also makes one payroll row with year 0, waiting for the first payroll period.
            Assert.Equal(0, Assert.Single(emp.GetModelList_EmpSalary("EmpNo='MG01-1'")).Year);
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvEmp");
            Assert.Equal("MG01-1", ((DataTable)grid.DataSource).Rows[0]["编码"]);

            // A second save with an existing number is refused with a message.
            Assert.Equal(new[] { "该员工编号已经存在" }, Ui.Run(() => { Ui.Get<TextBox>(f, "txtEmpNo").Text = "MG01-1"; Ui.Get<TextBox>(f, "txtEmpName").Text = "重"; Click(f, "btnSave_Click"); }));

            // The form must be shown for the grid to have rows; clicking row 0 loads the record,
            // so the next save changes it instead of adding one.
            Ui.Run(() => f.Show());
            Ui.Call(f, "dgvEmp_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Ui.Get<TextBox>(f, "txtEmpName").Text = "李四四";
            Click(f, "btnSave_Click");
            Assert.Equal("李四四", emp.GetEmpModel("MG01-1").EmpName);

            Ui.Call(f, "dgvEmp_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Click(f, "btnDel_Click");
            // After the delete the grid no longer lists the employee.
            Assert.Empty(((DataTable)grid.DataSource).Rows);
            f.Dispose();
        }

        [Fact]
        public void PayrollItemsAreAddedUniquelyEditedAndDeleted() {
            PubConstant.ShopCodeNo = "PP01";
            var f = new frPayProjectSettings();
            Ui.Get<TextBox>(f, "txtItemName").Text = "迟到";
            // A negative amount is kept as typed.
            Ui.Get<ComboBox>(f, "cbItemType").Text = "处罚";
            Ui.Get<TextBox>(f, "txtAmount").Text = "-50";
            Click(f, "btnSave_Click");
            int item = ItemId("PP01", "迟到");
            Assert.Equal(-50m, emp.GetEmpSalaryModel(item).Amount);
            // A new item is stored with IsActive 0.
            Assert.Equal(0, emp.GetEmpSalaryModel(item).IsActive);

            Ui.Get<TextBox>(f, "txtItemName").Text = "迟到";
            Assert.Contains("该项目名称已经存在", Ui.Run(() => Click(f, "btnSave_Click")));

            Ui.Run(() => f.Show());
            Ui.Call(f, "dgvItem_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Ui.Get<TextBox>(f, "txtAmount").Text = "-80";
            // Unchecking the box stores IsActive 1, so the stored flag is the inverse of the box.
            Ui.Get<CheckBox>(f, "chkActive").Checked = false;
            Click(f, "btnSave_Click");
            Assert.Equal(-80m, emp.GetEmpSalaryModel(item).Amount);
            Assert.Equal(1, emp.GetEmpSalaryModel(item).IsActive);

            // Row 0 is selected again before deleting; afterwards the item can no longer be read
            // back.
            Ui.Call(f, "dgvItem_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Click(f, "btnDel_Click");
            Assert.Null(emp.GetEmpSalaryModel(item));
            f.Dispose();
        }

        [Fact]
        public void HandTagsAreAddedUniquelyRenamedAndDeleted() {
            PubConstant.ShopCodeNo = "HM01";
            var f = new frHandManage();
            Ui.Run(() => f.Show());
            Ui.Get<TextBox>(f, "txtHandNo").Text = "A01";
            // Adding the same number again gives a message, and the grid keeps one row.
            Click(f, "btnAdd_Click");
            Assert.Contains("该手牌号已经存在", Ui.Run(() => Click(f, "btnAdd_Click")));
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvHand");
            Assert.Equal(1, grid.RowCount);

            Ui.Get<TextBox>(f, "txtHandNo").Text = "A02";
            // Changing the text and clicking modify renames the selected tag instead of adding
            // one.
            Click(f, "btnMod_Click");
            Assert.Equal("A02", emp.GetListHandinfo("ShopCodeNo='HM01'").Tables[0].Rows[0]["HandNo"]);
            Click(f, "btnDel_Click");
            Assert.Equal(0, grid.RowCount);
            f.Dispose();
        }

        [Fact]
        public void SalaryItemMatrixShowsTheDefaultUntilAnEmployeeGetsHisOwnAmount() {
            PubConstant.ShopCodeNo = "SC01";
            AddEmployee("SC01", "SC01-1", 3000m);
            // A salary item of 200 with no employee-specific amount yet.
            emp.AddEmpSalary(new EmpSalaryItem { ShopCodeNo = "SC01", ItemName = "餐补", Amount = 200m, IsActive = 0 });
            var f = new frEmpSalaryCategory();
            Click(f, "frEmpSalaryCategory_Load");
            DataTable matrix = Ui.Get<DataTable>(f, "tableEmpItem");
            // The matrix has a column per item, holding the default with two decimals.
            Assert.Equal("200.00", matrix.Rows[0]["餐补"]);

            // The dialog is built for one employee and item; saving stores 150.5 as that
            // employee's own amount.
            var conf = new EmpConfiguration { EmpNo = "SC01-1", EmpName = "员工", dynamic = "餐补", monery = 200, flag = 0 };
            Ui.Get<TextBox>(conf, "txtDyNamic").Text = "150.5";
            Click(conf, "btnOK_Click");
            // Activating the list refills the same table object, so the matrix variable now shows
            // "150.50" in place of the default.
            Click(f, "frEmpSalaryCategory_Activated");
            Assert.Equal("150.50", matrix.Rows[0]["餐补"].ToString());
            f.Dispose();
        }

        [Fact]
        public void CardSaleCommissionIsEitherAPercentOrAFixedAmount() {
            PubConstant.ShopCodeNo = "CR01";
            DbOperBas.sdb.AddBaseInfo(new SystemBaseInfo { Code = "CR01_r", Name = "店长", BaseInfoTypeName = "职务", ShopCodeNo = "CR01" });
            DbOperBas.sdb.AddBaseInfo(new SystemBaseInfo { Code = "CR01_s", Name = "技师", BaseInfoTypeName = "职务", ShopCodeNo = "CR01" });
            // Card categories and cards are seeded with raw SQL under ids no other test uses.
            Sql("insert into pt_cardcategory(CategoryID,CategoryName,ShopCodeNo) values(94001,'储值卡','CR01')");
            Sql("insert into pt_card(CardID,CategoryID,CardName,State,ShopCodeNo) values(94001,94001,'CR01金卡',1,'CR01')");
            var f = new frCardRechargeSetting();
            Ui.Run(() => f.Show());
            DataGridView cards = Ui.Get<DataGridView>(f, "DgvDataBaseCardType");
            Assert.Equal(1, cards.RowCount);
            // Columns 3/4: fixed amount / percent for opening a card; 5/6 the same for a top-up.
            Action<int, string> edit = (col, value) => {
                // Mirrors a user: select the cell, click it so the form knows the card, type the
                // value, then end the edit so it is saved.
                cards.CurrentCell = cards.Rows[0].Cells[col];
                Ui.Call(f, "DgvDataBaseCardType_CellClick", cards, new DataGridViewCellEventArgs(col, 0));
                cards.Rows[0].Cells[col].Value = value;
                Ui.Call(f, "DgvDataBaseCardType_CellEndEdit", cards, new DataGridViewCellEventArgs(col, 0));
            };
            // Reads the saved rate of the first role for this card.
            Func<Emprolecardtakeoff> rate = () => emp.GetEmprolecardtakeoffByWhere("RoleCode='CR01_r' and CardID=94001 and ShopCodeNo='CR01'");
            edit(4, "10");
            Assert.Equal(10, rate().ActiveCardTOPercent);
            // Entering a fixed amount of 30 clears the opening percent of 10 to 0.
            edit(3, "30");
            Assert.Equal(30, rate().ActiveCardTOFixed);
            Assert.Equal(0, rate().ActiveCardTOPercent);
            // A top-up percent of 150 leaves the stored top-up percent at 0, and all edits so far
            // went into one record.
            edit(6, "150");
            Assert.Equal(0, rate().InjectCardTOPercent);
            Assert.Single(emp.GetListEmprolecardtakeoff("ShopCodeNo='CR01'").Tables[0].Rows);
            // Another role chosen, then its rate typed without a click on the card: that role gets
            // its own record and the first role's stays.
            DataGridView roles = Ui.Get<DataGridView>(f, "DgvDataBase");
            // Picks the CR01_s row by its Column1 code, whatever its position.
            roles.CurrentCell = roles.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Column1"].Value.ToString() == "CR01_s").Cells["Column1"];
            Click(f, "DgvDataBase_Click");
            cards.CurrentCell = cards.Rows[0].Cells[3];
            cards.Rows[0].Cells[3].Value = "20";
            Ui.Call(f, "DgvDataBaseCardType_CellEndEdit", cards, new DataGridViewCellEventArgs(3, 0));
            Assert.Equal(30, rate().ActiveCardTOFixed);
            Assert.Equal(20, emp.GetEmprolecardtakeoffByWhere("RoleCode='CR01_s' and CardID=94001").ActiveCardTOFixed);
            f.Dispose();

            // An employee's own record: entering a percent clears the fixed amount, bad input becomes 0.
            emp.Add(new EmpCardTakeOff { EmpNo = "CR01-1", ShopCodeNo = "CR01", CardID = 94001, CategoryID = 94001, ActiveCardTOFixed = 0, ActiveCardTOPercent = 0, InjectCardTOFixed = 5, InjectCardTOPercent = 0 });
            // The record just added has the id GetMaxId minus one, so GetMaxId reports the next
            // id.
            int id = emp.GetMaxId() - 1;
            var d = new DeductPercentage { EmpCardTakeOffID = id + "", CardName = "CR01金卡" };
            Click(d, "DeductPercentage_Load");
            Ui.Get<TextBox>(d, "InjectCardTOPercent").Text = "8";
            Ui.Get<TextBox>(d, "ActiveCardTOFixed").Text = "x";
            Click(d, "btnSave_Click");
            // The top-up percent of 8 clears the fixed 5, and "x" in the opening fixed amount is
            // stored as 0.
            EmpCardTakeOff own = emp.GetModelEmpCardTake(id);
            Assert.Equal(8, own.InjectCardTOPercent);
            Assert.Equal(0, own.InjectCardTOFixed);
            Assert.Equal(0, own.ActiveCardTOFixed);
        }

        [Fact]
        public void PayrollIsSetUpOnFirstUseCalculatedSavedAndCarriedForward() {
            const string shop = "PM01";
            PubConstant.ShopCodeNo = shop;
            AddEmployee(shop, "PM01-1", 3000m);
            AddEmployee(shop, "PM01-2", 2000m);
            emp.AddEmpSalary(new EmpSalaryItem { ShopCodeNo = shop, ItemName = "PM01餐补", Amount = 200m, IsActive = 0 });
            // PM01-2 gets an own amount of 150 for the item; PM01-1 keeps the default 200.
            emp.AddEmpsalarydtitemtakeoff(new Empsalarydtitemtakeoff { Item = ItemId(shop, "PM01餐补"), EmpNo = "PM01-2", ShopCodeNo = shop, Amount = 150m });
            // March 2026 pays the commission earned from 1 to 28 February: a settled order and a card sale.
            Sql("insert into pt_order(OID,IsBlance,ShopCodeNo,OrderDate) values(91001,1,'PM01','2026-02-10 10:00:00')");
            Sql("insert into pt_orderserviceitem(OrderItemID,OID,ShopCodeNo) values(91001,91001,'PM01')");
            Sql("insert into pt_orderitememprakeoff(OrderItemID,EmpNo,TakeOffMenoy,MakeDT,ShopCodeNo) values(91001,'PM01-1',45.5,'2026-02-10 10:00:00','PM01')");
            Sql("insert into pt_customerrechargetakeoff(EmpNo,CardTakeOff,CreateDateTime,ShopCodeNo) values('PM01-1',20,'2026-02-15 12:00:00','PM01')");
            // Another shop's salary details must survive this shop's saving.
            emp.AddSalaryCategory(new EmpSalaryCategory { SalaryID = 91999, Item = 1, ItemName = "别店", Amount = 1m });

            // After the first use the window opens on the chosen period with both employees.
            var f = OpenPayroll(2026, 3);
            // Choosing the period also stamps the employees' waiting salary rows with it.
            Assert.Equal(2026, emp.Year(0, shop));
            Assert.Equal(3, emp.Month(0, shop));
            Assert.Equal("2026年3月", Ui.Get<Label>(f, "lblDate").Text);
            Assert.Equal("未结转", Ui.Get<Label>(f, "lblState").Text);
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvSalaryShow");
            Assert.Equal(2, grid.RowCount);

            // Total = base pay + card commission + project commission + salary items (own amount first).
            Click(f, "tsbAllEmp_Click");
            var totals = new Dictionary<string, decimal>();
            foreach (DataGridViewRow row in grid.Rows)
                totals[row.Cells[3].Value.ToString()] = Convert.ToDecimal(row.Cells[grid.ColumnCount - 1].Value);
            // PM01-1: 3000 base + 20 card + 45.5 project + 200 default item = 3265.5; PM01-2: 2000
            // base + own 150, which replaces the default 200, = 2150.
            Assert.Equal(3265.5m, totals["PM01-1"]);
            Assert.Equal(2150m, totals["PM01-2"]);

            // Saving stores the total on each employee's row and one detail per item under that
            // row's salary id.
            Click(f, "tsbSave_Click");
            EmpSalary saved = Assert.Single(emp.GetModelList_EmpSalary("EmpNo='PM01-2'"));
            Assert.Equal(2150m, saved.Total);
            Assert.Equal(150m, Assert.Single(emp.GetModelBYSalaryID(saved.SalaryID + "")).Amount);
            // The detail of salary id 91999 is still there after this shop saved.
            Assert.Single(emp.GetModelBYSalaryID("91999"));

            // Carry forward: March is settled and April opens with a new row per employee; the grid
            // keeps one set of item and total columns (9 fixed, 1 item, 合计).
            Confirm(() => Click(f, "tsbCheckOut_Click"));
            Assert.Equal(11, grid.ColumnCount);
            Assert.Equal(1, emp.GeWagesettingByYearAndMonth(shop, 2026, 3).ISSettlement);
            Assert.Equal(4, emp.Month(0, shop));
            Assert.Equal(2, emp.GetModelList_EmpSalary("ShopCodeNo='PM01' and Year=2026 and Month=4").Count);
            f.Dispose();
        }

        [Fact]
        public void DeletedEmployeeIsLeftOutOfTheSalaryItemsAndThePayroll() {
            const string shop = "PD01";
            PubConstant.ShopCodeNo = shop;
            AddEmployee(shop, "PD01-1", 3000m);
            AddEmployee(shop, "PD01-2", 1620m);
            // 员工信息 > 删除 of the second employee; his salary row stays and the first use of the payroll stamps it too.
            var m = new frManage();
            DataGridView staff = Ui.Get<DataGridView>(m, "dgvEmp");
            Ui.Run(() => m.Show());
            // Finds the grid row of PD01-2 by its code and clicks it, so the delete below removes
            // that employee.
            Ui.Call(m, "dgvEmp_CellClick", null, new DataGridViewCellEventArgs(0, staff.Rows.Cast<DataGridViewRow>().First(r => r.Cells["编码"].Value.Equals("PD01-2")).Index));
            Click(m, "btnDel_Click");
            m.Dispose();

            var items = new frEmpSalaryCategory();
            Click(items, "frEmpSalaryCategory_Load");
            // Only PD01-1 is listed in the salary-item matrix.
            Assert.Equal(new object[] { "PD01-1" }, Ui.Get<DataTable>(items, "tableEmpItem").Rows.Cast<DataRow>().Select(r => r["编号"]).ToArray());
            items.Dispose();

            var f = OpenPayroll(2026, 5);
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvSalaryShow");
            Assert.Equal(1, grid.RowCount);
            Click(f, "tsbAllEmp_Click");
            Click(f, "tsbSave_Click");
            Assert.Equal(new object[] { "PD01-1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value).ToArray());
            // The deleted employee's salary row still exists but was not calculated or saved, so
            // its total is null.
            Assert.Null(Assert.Single(emp.GetModelList_EmpSalary("EmpNo='PD01-2'")).Total);
            f.Dispose();
        }

        [Fact]
        public void CardOpeningAndDepositPayTheChosenStaffTheirOwnOrTheirRolesRateInThePayroll() {
            const string shop = "PC01";
            PubConstant.ShopCodeNo = shop;
            // The card forms read through DbOperCus.sdb, so a local object is installed there and
            // used to read their bills back.
            var cus = new DBAccessCus();
            DbOperCus.sdb = cus;
            AddEmployee(shop, "PC01-1", 0m);
            AddEmployee(shop, "PC01-2", 0m);
            Assert.True(cus.InsertCard(new Card { CardName = "金卡PC01", CategoryID = 1, State = 1, ShopCodeNo = shop }));
            int cardId = cus.GetCardInfo("金卡PC01").CardID;
            // The role: 10 % for opening, 5 % for a top-up; PC01-2's own rate: a fixed 30 for a top-up.
            emp.AddEmprolecardtakeoff(new Emprolecardtakeoff { RoleCode = "PC01_r", CardID = cardId, CategoryID = 1, ShopCodeNo = shop, ActiveCardTOPercent = 10, ActiveCardTOFixed = 0, InjectCardTOPercent = 5, InjectCardTOFixed = 0 });
            emp.Add(new EmpCardTakeOff { EmpNo = "PC01-2", CardID = cardId, CategoryID = 1, ShopCodeNo = shop, ActiveCardTOPercent = 0, ActiveCardTOFixed = 0, InjectCardTOPercent = 0, InjectCardTOFixed = 30 });

            // A card is opened for 505 with PC01-1 chosen as the staff.
            var open = new CusFrmCardAdd(null);
            Click(open, "CusFrmCardAdd_Load");
            Ui.Get<TextBox>(open, "txtCustomerCard").Text = "PC01-A";
            Ui.Get<TextBox>(open, "txtCustomerName").Text = "会员";
            Ui.Get<TextBox>(open, "txtMoney").Text = "505";
            Ui.Get<ComboBox>(open, "cbEmp").SelectedValue = "PC01-1";
            Assert.Equal(new[] { "办卡成功！" }, Ui.Run(() => Click(open, "btnOK_Click")));
            // Three deposits of 200: by PC01-2, by PC01-1, and with no staff chosen.
            foreach (string staff in new[] { "PC01-2", "PC01-1", null }) {
                var deposit = new CusFrmCustomerWithdraw(null, "PC01-A");
                Click(deposit, "CusFrmCustomerWithdraw_Load");
                Ui.Get<TextBox>(deposit, "txtMoney").Text = "200";
                if (staff != null) Ui.Get<ComboBox>(deposit, "cbEmp").SelectedValue = staff;
                Assert.Equal(new[] { "存款成功！" }, Ui.Run(() => Click(deposit, "btnOK_Click")));
            }
            DataTable rows = cus.GetCustomerRechargeTakeOff("ShopCodeNo='PC01' order by OID").Tables[0];
            // Opening pays PC01-1 the role's 10 % of 505, which is 50.5 and is held as 51;
            // PC01-2's own fixed 30 replaces the role's rate; PC01-1 earns the role's 5 % of 200 =
            // 10; the deposit without staff writes no row.
            Assert.Equal(new[] { "PC01-1 51 505.00", "PC01-2 30 200.00", "PC01-1 10 200.00" },
                rows.Rows.Cast<DataRow>().Select(r => r["EmpNo"] + " " + r["CardTakeOff"] + " " + r["CommissionBase"]).ToArray());
            // Four bills were written, the opening and three deposits, so the maximum id minus 3
            // is the opening bill, and the three commission rows point to the first three bills in
            // order.
            int firstBill = cus.GetCustomerRechargeMaxID() - 3;
            Assert.Equal(new object[] { firstBill, firstBill + 1, firstBill + 2 }, rows.Rows.Cast<DataRow>().Select(r => r["RechargeID"]).ToArray());

            // The payroll of next month pays this month's card commission in 会员卡提成 (column 6).
            DateTime next = DateTime.Today.AddMonths(1);
            var f = OpenPayroll(next.Year, next.Month);
            Click(f, "tsbAllEmp_Click");
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvSalaryShow");
            // PC01-1's card commission is 51 + 10 = 61 and PC01-2's is 30; base pay is 0 for both.
            Assert.Equal(new[] { "PC01-1 61", "PC01-2 30" },
                grid.Rows.Cast<DataGridViewRow>().OrderBy(r => r.Cells[3].Value).Select(r => r.Cells[3].Value + " " + r.Cells[6].Value).ToArray());
            f.Dispose();
        }

        [Fact]
        public void TurnoverListsTheLinesOfTheChosenDaysWithTheirTotals() {
            PubConstant.ShopCodeNo = "TO01";
            // One settled order with IsBlankOut 0 and two lines: a service of 30 and two products
            // for 100.
            Sql("insert into pt_order(OID,IsBlance,IsBlankOut,ShopCodeNo,OrderDate,OIdentity) values(92001,1,0,'TO01','2026-02-10 18:30:00','7')");
            Sql("insert into pt_ordercustomer(OID,CustomerName) values(92001,'顾客')");
            Sql("insert into pt_orderserviceitem(OrderItemID,OID,ShopCodeNo,ServiceItemName,Times,Price,Discount,DisTotalPrice,ServiceType) values(92001,92001,'TO01','剪发',1,30,1,30,'service'),(92002,92001,'TO01','洗发水',2,50,1,100,'SoleProduct')");
            // Only the service line carries a commission, 6.
            Sql("insert into pt_orderitememprakeoff(OrderItemID,EmpNo,EmpName,TakeOffMenoy,MakeDT,ShopCodeNo) values(92001,'TO01-1','王五',6,'2026-02-10 18:30:00','TO01')");
            var f = new frTurnoverSelect();
            Ui.Run(() => f.Show());
            Ui.Get<DateTimePicker>(f, "dtpStartDate").Value = new DateTime(2026, 2, 10);
            Ui.Get<DateTimePicker>(f, "dtpEndDate").Value = new DateTime(2026, 2, 10);
            Ui.Run(() => Click(f, "btnSearch_Click"));
            Assert.Equal(2, Ui.Get<DataGridView>(f, "dgvList").RowCount);
            // The totals are 30 + 100 = 130 sold, one order and 6 commission.
            Assert.Equal("130.00", Ui.Get<Label>(f, "lblDisTotalPrice").Text);
            Assert.Equal("1", Ui.Get<Label>(f, "lblorderCount").Text);
            Assert.Equal("6.00", Ui.Get<Label>(f, "lblDisCount").Text);

            // Filtering by the employee's name keeps only the line that has his commission.
            Ui.Get<TextBox>(f, "txtEmpName").Text = "王五";
            Ui.Run(() => Click(f, "btnSearch_Click"));
            Assert.Equal(1, Ui.Get<DataGridView>(f, "dgvList").RowCount);
            f.Dispose();
        }
    }
}
