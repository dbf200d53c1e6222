/*
 * Exercises employee, salary-item, payroll, card-commission and hand-tag storage through one
 * DBAccessEmp, calling some members on the concrete object and the rest through its IDataBaseEmp
 * view. The constructor points the data layer at the test database before any call. Each test
 * writes under its own shop code, so tests sharing the database see only their own rows.
 * Auto-numbered keys are recovered from the GetMaxId calls, which return the current maximum plus
 * one.
 */
using System;
using System.Data;
using Xunit;
using ZENNOZO.BLL;
using ZENNOZO.Model;

namespace ZENNOZO.Tests {

    /// <summary>
    /// Staff and payroll through DBAccessEmp, called as the 009 forms call it (through IDataBaseEmp
    /// where the forms do). GetEmpAndEmpSalary is tested through frPayManage (EmpFormTests).
    /// </summary>
    public class EmpTests {
        private readonly DBAccessEmp bll = new DBAccessEmp();
        private readonly IDataBaseEmp db;

        public EmpTests() {
            // Must run before any data-layer call so that every query goes to the test database.
            TestDb.Use();
            // db is the same object as bll, typed as the interface so calls go through it the way
            // interface callers make them.
            db = bll;
        }

        [Fact]
        public void EmployeeIsListedForItsShopUntilSoftDeleted() {
            // Listing filter: not soft-deleted, IsActive other than 2, and shop EM01 only, so
            // Rows[0] below is this test's single employee.
            string filter = " Is_Delete=0 and IsActive <>2 and ShopCodeNo='EM01' ";
            Assert.True(bll.AddEmp(new ZENNOZO.Model.Employee { EmpNo = "EM01-1", EmpName = "张三", ShopCodeNo = "EM01", IsActive = 1, Is_Delete = 0, BaseSalary = 3000m }));
            Assert.Equal("EM01-1", db.GetList(filter).Tables[0].Rows[0]["EmpNo"]);
            Assert.Equal("张三", db.GetEmpModel("EM01-1").EmpName);

            // DeleteEmp only sets Is_Delete=1: the row drops out of the filtered list, yet
            // GetEmpModel still reads it.
            Assert.True(bll.DeleteEmp("EM01-1"));
            Assert.Equal(0, db.GetList(filter).Tables[0].Rows.Count);
            Assert.Equal(1, db.GetEmpModel("EM01-1").Is_Delete);
        }

        [Fact]
        public void SalaryItemAmountsAreSavedOncePerEmployeeAndRoleThenUpdated() {
            // Auto-numbered item: GetMaxId()-1 is the key just inserted.
            Assert.True(bll.AddEmpSalary(new EmpSalaryItem { ShopCodeNo = "SI01", ItemName = "餐补", Amount = 200m, IsActive = 0 }));
            int item = bll.GetEmpSalaryMaxId() - 1;
            // In this table IsActive=0 is the active state, so this second item stays out of the
            // IsActive=0 query below but still counts in GetAllList.
            Assert.True(bll.AddEmpSalary(new EmpSalaryItem { ShopCodeNo = "SI01", ItemName = "停用", Amount = 5m, IsActive = 1 }));
            // ExistsItemName is scoped to the shop, so the same name under SI02 is not found.
            Assert.True(bll.ExistsItemName("餐补", "SI01"));
            Assert.False(bll.ExistsItemName("餐补", "SI02"));
            DataTable active = db.GetListSalaryItem("IsActive=0 and  ShopCodeNo='SI01'").Tables[0];
            Assert.Equal(item, Convert.ToInt32(((DataRow)Assert.Single(active.Rows))["Item"]));
            Assert.Equal(2, bll.GetAllList("ShopCodeNo='SI01'").Tables[0].Rows.Count);

            // EmpConfiguration, employee mode: insert the first time, then update by OID.
            var own = new Empsalarydtitemtakeoff { Item = item, EmpNo = "SI01-1", ShopCodeNo = "SI01", Amount = 150m, ValueDT = DateTime.Today };
            int oid = db.AddEmpsalarydtitemtakeoff(own);
            DataTable rows = db.GetListEmpsalarydtitemtakeoff(" Item=" + item + "  and  EmpNo='SI01-1' and shopcodeno='SI01'").Tables[0];
            Assert.Equal(oid, Convert.ToInt32(((DataRow)Assert.Single(rows.Rows))["OID"]));
            // UpdateEmpsalarydtitemtakeoff finds its row by OID, so the key returned by the insert
            // is copied onto the model first.
            own.OID = oid;
            own.Amount = 180m;
            Assert.True(db.UpdateEmpsalarydtitemtakeoff(own));
            Assert.Equal(180m, bll.GetModelEmpsalarydtitemtakeoff(oid).Amount);

            // Role mode.
            var role = new Emprolesalarydtitemtakeoff { Item = item, RoleCode = "SI01-R", ShopCodeNo = "SI01", Amount = 100m };
            role.OID = db.Adddtitemtakeoff(role);
            Assert.Equal(role.OID, Convert.ToInt32(db.GetListdtitemtakeoff(" Item=" + item + "  and  RoleCode='SI01-R'").Tables[0].Rows[0]["OID"]));
            role.Amount = 120m;
            Assert.True(db.Updatedtitemtakeoff(role));
            Assert.Equal(120m, bll.GetModeldtitemtakeoff(role.OID).Amount);
        }

        [Fact]
        public void PayrollRowsAreAddedStampedAndSavedWithTheirDetails() {
            // CarryForward: the caller supplies the key (GetMaxId is max+1; the form adds 1 more).
            int id = db.GetMaxId_EmpSalary() + 1;
            Assert.True(db.Add_EmpSalary(new EmpSalary { SalaryID = id, EmpNo = "PR01-1", ShopCodeNo = "PR01", Year = 0, Month = 0, ProjectBonus = 0 }));
            // Worked example: if the largest SalaryID is 40, GetMaxId gives 41, the row is stored
            // as 42, and GetMaxId then gives 43, which is id + 1.
            Assert.Equal(id + 1, db.GetMaxId_EmpSalary());

            // InitalDataBand: stamp the unassigned rows with the open period.
            EmpSalary unassigned = Assert.Single(db.GetModelList_EmpSalary("ShopCodeNo='PR01' and year=0 and month=0 "));
            unassigned.Year = 2026;
            unassigned.Month = 3;
            unassigned.WS_ID = 7;
            Assert.True(db.Update_EmpSalary(unassigned));
            EmpSalary read = db.GetSalaryGetModel(id);
            Assert.Equal(3, read.Month);
            Assert.Equal(7, read.WS_ID);

            // EmpSalarySave: details of one salary row are deleted and added again; others stay.
            Assert.True(db.AddSalaryCategory(new EmpSalaryCategory { SalaryID = id, Item = 1, ItemName = "餐补", Amount = 200m }));
            // This detail row sits under another SalaryID, so the delete below can be shown to
            // remove only the rows of id.
            Assert.True(db.AddSalaryCategory(new EmpSalaryCategory { SalaryID = id + 50, Item = 1, ItemName = "餐补", Amount = 90m }));
            // GetModelBYSalaryID and the delete take the salary id as a string, hence id + "".
            Assert.Equal(200m, Assert.Single(db.GetModelBYSalaryID(id + "")).Amount);
            Assert.True(db.DeletedalSalaryCategoryBySalaryID(id + ""));
            Assert.Empty(db.GetModelBYSalaryID(id + ""));
            Assert.Single(db.GetModelBYSalaryID((id + 50) + ""));
        }

        [Fact]
        public void OpenPeriodIsTheLatestAssignedYearAndItsLatestMonthOfTheShop() {
            // A shop without salary rows yields 0 for both year and month.
            Assert.Equal(0, db.Year(0, "YM01"));
            Assert.Equal(0, db.Month(0, "YM01"));
            // Rows follow: the unassigned 0/0 row, months 11 and 12 of one year, month 1 of a
            // later year, and a still later row in another shop. The result comes from the highest
            // year of YM01 and then the highest month within it, so month 1 beats month 12 and
            // YM02 is ignored.
            AddSalary("YM01", 0, 0);
            AddSalary("YM01", 2025, 11);
            AddSalary("YM01", 2025, 12);
            AddSalary("YM01", 2026, 1);
            AddSalary("YM02", 2027, 5);
            Assert.Equal(2026, db.Year(0, "YM01"));
            Assert.Equal(1, db.Month(0, "YM01"));
        }

        [Fact]
        public void CardCommissionIsFoundByCardAndEmployeeOrNullWhenUnset() {
            string where = "   CardID=3 and CategoryID=2 and EmpNo='CC01-1'    and  ShopCodeNo='CC01'  ";
            // With no matching commission row, GetModelEmpCardByWhere returns null rather than an
            // empty model.
            Assert.Null(db.GetModelEmpCardByWhere(where));

            Assert.True(db.Add(new EmpCardTakeOff { EmpNo = "CC01-1", ShopCodeNo = "CC01", CardID = 3, CategoryID = 2, ActiveCardTOPercent = 5, ActiveCardTOFixed = 0, InjectCardTOFixed = 0, InjectCardTOPercent = 0, MakeDT = DateTime.Now }));
            // GetMaxId is max + 1 here too, so the row just added has the key GetMaxId() - 1.
            int id = bll.GetMaxId() - 1;
            EmpCardTakeOff found = db.GetModelEmpCardByWhere(where);
            Assert.Equal(id, found.ID);
            Assert.Equal(id, Convert.ToInt32(((DataRow)Assert.Single(db.GetListEmpCardTake(" ShopCodeNo='CC01'  ").Tables[0].Rows))["ID"]));

            // Switches the active-card rule from 5 percent to a fixed 30, then checks that the
            // update is stored under the same ID.
            found.ActiveCardTOPercent = 0;
            found.ActiveCardTOFixed = 30;
            Assert.True(db.UpdateEmpCardTake(found));
            Assert.Equal(30, db.GetModelEmpCardTake(id).ActiveCardTOFixed);
        }

        [Fact]
        public void HandTagsAreAddedReadUpdatedAndDeleted() {
            Assert.True(bll.AddHandinfo(new Handinfo { HandNo = "zzHT01", ShopCodeNo = "HT01", MakeDT = DateTime.Today }));
            // GetMaxHandNo takes no shop argument, so this expects zzHT01 to be the greatest hand
            // number stored.
            Assert.Equal("zzHT01", bll.GetMaxHandNo());
            int id = Convert.ToInt32(bll.GetListHandinfo("ShopCodeNo='HT01'").Tables[0].Rows[0]["ID"]);
            Handinfo hand = bll.GetHandinfoModel(id);
            hand.HandNo = "zzHT02";
            Assert.True(bll.UpdateHandinfo(hand));
            Assert.Equal("zzHT02", bll.GetHandinfoModel(id).HandNo);
            // Unlike DeleteEmp, DeleteHandinfo removes the row, so reading it back gives null.
            Assert.True(bll.DeleteHandinfo(id));
            Assert.Null(bll.GetHandinfoModel(id));
        }

        /// <summary>
        /// Uses GetMaxId_EmpSalary itself as the key, one less than the payroll test adds, so each
        /// call takes the next free SalaryID.
        /// </summary>
        private void AddSalary(string shop, int year, int month) {
            Assert.True(db.Add_EmpSalary(new EmpSalary { SalaryID = db.GetMaxId_EmpSalary(), EmpNo = shop + "-1", ShopCodeNo = shop, Year = year, Month = month }));
        }
    }
}
