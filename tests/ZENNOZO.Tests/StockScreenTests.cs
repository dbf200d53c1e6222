using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZENNOZO.BLL;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO.Tests {

    /// <summary>
    /// The 011 stock screens driven as the program uses them, each test in its own shop.
    /// </summary>
    public class StockScreenTests {
        readonly DBAccessPro db = new DBAccessPro();
        static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

        public StockScreenTests() { TestDb.Use(); }

        // Logs into the shop: staff 甲 (empNo) and 乙 (empNo+1), a customer, a supplier in use and a catalogue product (its PID).
        int Shop(string shop, int empNo) {
            PubConstant.ShopCodeNo = shop;
            DbHelperMySQL.ExecuteSql("insert into pt_employee(EmpNo,EmpName,ShopCodeNo,IsActive,Is_Delete) values ('" + empNo + "','甲" + shop + "','" + shop + "',1,0),('" + (empNo + 1) + "','乙" + shop + "','" + shop + "',1,0)");
            DbHelperMySQL.ExecuteSql("insert into pt_customer(CustomerCode,CustomerName,ShopCodeNo) values ('" + shop + "C1','顾客一','" + shop + "'),('" + shop + "C2','顾客二','" + shop + "')");
            DbHelperMySQL.ExecuteSql("insert into pt_systembaseinfo(Code,Name,BaseInfoTypeName,ShopCodeNo) values ('" + shop + "U','瓶','单位','" + shop + "'),('" + shop + "T','洗护','产品项目分类','" + shop + "')");
            Assert.True(db.ProAddSupplier(new InvoSupplier { SupCode = shop + "S", Name = "供应" + shop, Suspend = 1, ShopCodeNo = shop }));
            return NewProduct(shop, "洗发水" + shop);
        }

        int NewProduct(string shop, string name) {
            Assert.True(db.ProAddSuppProduct(new InvoSuppProduct { SupID = db.ProGetSupplierMaxId() - 1, SupCode = name + "P", Name = name, UnitCode = shop + "U", TypeCode = shop + "T", CostPrice = 2.5m, RetailPrice = 4m, State = 1, ShopCodeNo = shop }));
            return db.ProGetSuppProductMaxId() - 1;
        }

        // Shows a form. Mono's ComboBox does not raise TextChanged when binding selects the first
        // party and staff member (Windows does), so a slip form's handlers are called as Windows would.
        static T Open<T>(T f) where T : Form {
            f.Show();
            if (f is ProFrmInvoInStorage || f is ProFrmInvoOutStorage) Pick(f, "cbxID", 0);
            return f;
        }

        static void Pick(Form f, string combo, int index) {
            Ui.Get<ComboBox>(f, combo).SelectedIndex = index;
            Ui.Call(f, combo + "_TextChanged", null, EventArgs.Empty);
            if (combo == "cbxID") Ui.Call(f, "cbxCode_TextChanged", null, EventArgs.Empty);
        }

        static DataGridView Lines(Form f) { return Ui.Get<DataGridView>(f, f is ProFrmInvoInStorage ? "dgvInStorageItem" : "dgvOutStorageItem"); }

        // A slip form's new slip: the product picked into the line, its quantity typed, then 保存.
        static List<string> Save(Form f, int pid, int count) {
            Ui.Call(f, "GetSuppProduct", pid);
            Lines(f).CurrentRow.Cells["Count"].Value = count;
            return Ui.Run(() => Ui.Call(f, "保存ToolStripButton_Click", null, EventArgs.Empty));
        }

        static List<string> Click(Form f, string button) { return Ui.Run(() => Ui.Call(f, button + "ToolStripButton_Click", null, EventArgs.Empty)); }

        static string Text(Form f, string control) { return Ui.Get<Control>(f, control).Text; }

        static string[] Column(DataGridView dgv, string column) { return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].FormattedValue)).ToArray(); }

        int Stock(int pid) { return db.ProGetProductModel(pid).Count.Value; }

        [Fact]
        public void PurchaseReceipt_SavedPostsStock_AndBrowsingShowsTheStoredStaffAndLine() {
            int pid = Shop("S7A", 7101);
            using (var f = Open(new ProFrmInvoInStorage(1, "add"))) {
                Assert.Equal(new[] { "保存成功！" }, Save(f, pid, 5));
                Assert.Equal(5, Stock(pid));
                Pick(f, "cbxCode", 1);
                Assert.Equal(new[] { "保存成功！" }, Save(f, pid, 3));
                Assert.Equal(8, Stock(pid));
                Assert.Equal(Today + "0003", Text(f, "lblNo"));

                Click(f, "最后");
                DataGridViewRow line = Lines(f).Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(new object[] { "洗发水S7A", "3", "2.50", "7.50" }, new[] { "SupName", "Count", "CostPrice", "TotalPrice" }.Select(c => line.Cells[c].Value).ToArray());
                Assert.Equal(new[] { Today + "0002", "乙S7A", "已审核" }, new[] { Text(f, "lblNo"), Text(f, "cbxCode"), Ui.Get<ToolStripStatusLabel>(f, "toolStripStatuslbl").Text });
                Click(f, "上条");
                Assert.Equal(new[] { Today + "0001", "甲S7A", "5" }, new[] { Text(f, "lblNo"), Text(f, "cbxCode"), Column(Lines(f), "Count").Single() });
                Assert.Equal(new[] { "该单据已保存！" }, Click(f, "保存"));
            }
        }

        [Fact]
        public void CustomerReturnAndTheThreeIssues_MoveStock_AndAShortIssueIsRefused() {
            int pid = Shop("S7B", 7111);
            using (var f = Open(new ProFrmInvoInStorage(2, "add"))) {
                Pick(f, "cbxID", 1);
                Assert.Equal(new[] { "保存成功！" }, Save(f, pid, 10));
                Click(f, "最后");
                Assert.Equal(new[] { "顾客二", "S7BC2" }, new[] { Text(f, "cbxID"), Text(f, "txtIDName") });
            }
            Assert.Equal(10, Stock(pid));
            foreach (int flag in new[] { 1, 2, 3 }) {
                using (var f = Open(new ProFrmInvoOutStorage(flag, "add"))) {
                    Assert.Equal(new[] { "保存成功！" }, Save(f, pid, flag));
                }
            }
            Assert.Equal(10 - 1 - 2 - 3, Stock(pid));
            using (var f = Open(new ProFrmInvoOutStorage(1, "add"))) {
                Assert.Equal(new[] { "该产品库存数量不足！" }, Save(f, pid, 5));
                Ui.Call(f, "GetSuppProduct", NewProduct("S7B", "未入库S7B"));
                Assert.Equal(new[] { "库存里不存在该产品！" }, Click(f, "保存"));
                Pick(f, "cbxID", 1);
                Ui.Call(f, "新建ToolStripButton_Click", null, EventArgs.Empty);
                Pick(f, "cbxID", 1);
                Assert.Equal(new[] { "保存成功！" }, Save(f, pid, 4));
                Click(f, "最后");
                Assert.Equal(new[] { "顾客二", "4" }, new[] { Text(f, "cbxID"), Column(Lines(f), "Count").Single() });
            }
            Assert.Equal(0, Stock(pid));
        }

        [Fact]
        public void Voids_AReceiptIsRefusedOnceIssued_ElseTakenBackEvenToZero_AndAnIssueGivesItBack() {
            int pid = Shop("S7C", 7121);
            using (var fin = Open(new ProFrmInvoInStorage(1, "add")))
            using (var fout = Open(new ProFrmInvoOutStorage(1, "add"))) {
                Save(fin, pid, 4);
                Save(fout, pid, 1);
                Click(fin, "最后");
                Assert.Equal(new[] { "部分产品已出库，库存数量不足，不能删除！" }, Click(fin, "删除"));

                // 删除 after 是: ProFrmInvoOutStorage.DeleteData gives the line back, then the receipt goes.
                Click(fout, "最后");
                Assert.True((bool)Ui.Call(fout, "DeleteData", Ui.Get<int>(fout, "outStorID")));
                Assert.Equal(4, Stock(pid));
                Assert.True((bool)Ui.Call(fin, "CheckDeleteData", Ui.Get<int>(fin, "inStorID")));
                Assert.True((bool)Ui.Call(fin, "DeleteData", Ui.Get<int>(fin, "inStorID")));
                Assert.Equal(0, Stock(pid));
                Click(fin, "最后");
                Assert.Equal("已删除", Ui.Get<ToolStripStatusLabel>(fin, "toolStripStatuslbl").Text);
            }
        }

        [Fact]
        public void SlipNumbers_AreTodayPlusACounterPerShopAndType() {
            int pid = Shop("S7D", 7131);
            Assert.True(db.ProAddInStorage(new InvoInStorage { No = "200001010009", Type = 2, ShopCodeNo = "S7D", InDate = DateTime.Now }));
            using (var f1 = Open(new ProFrmInvoInStorage(1, "add")))
            using (var f2 = Open(new ProFrmInvoInStorage(2, "add")))
            using (var o3 = Open(new ProFrmInvoOutStorage(3, "add"))) {
                Assert.Equal(new[] { Today + "0001", Today + "0001", Today + "0001" }, new Form[] { f1, f2, o3 }.Select(f => Text(f, "lblNo")));
                Save(f1, pid, 2);
                Save(o3, pid, 1);
                Save(o3, pid, 1);
                Assert.Equal(new[] { Today + "0002", Today + "0003" }, new Form[] { f1, o3 }.Select(f => Text(f, "lblNo")));
                Ui.Call(f2, "新建ToolStripButton_Click", null, EventArgs.Empty);
                Assert.Equal(Today + "0001", Text(f2, "lblNo"));
            }
            Shop("S7D2", 7133);
            using (var f = Open(new ProFrmInvoInStorage(1, "add")))
            using (var o = Open(new ProFrmInvoOutStorage(1, "add"))) {
                Assert.Equal(new[] { Today + "0001", Today + "0001" }, new Form[] { f, o }.Select(x => Text(x, "lblNo")));
            }
        }
    }
}
