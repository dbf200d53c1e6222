/*
 * Drives the stock screens the way a user would: it shows real forms, calls their event handlers
 * and private methods by name through Ui, then checks what they say, what they show and the stock
 * kept in the database. Each test first calls Shop with its own shop code, which sets the static
 * PubConstant.ShopCodeNo and seeds two staff, two customers, a unit, a category, a supplier and a
 * product. Slip forms are handled through Open, Pick, Line and Save. Click and Ui.Run return the
 * strings collected during a call, which the assertions compare with message texts, and they can
 * act on a window the call opens.
 */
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
        /// <summary>
        /// One DBAccessPro per instance; xUnit builds a new instance for every test, so the
        /// constructor below also runs once per test.
        /// </summary>
        readonly DBAccessPro db = new DBAccessPro();
        /// <summary>
        /// Static, so it is computed once when the class is first used; expected slip numbers are
        /// this yyyyMMdd text followed by a four-digit counter, such as Today + "0001".
        /// </summary>
        static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

        /// <summary>
        /// TestDb.Use runs before each test body, ahead of any Shop call.
        /// </summary>
        public StockScreenTests() { TestDb.Use(); }

        // Logs into the shop: staff 甲 (empNo) and 乙 (empNo+1), a customer, a supplier in use and a catalogue product (its PID).
        int Shop(string shop, int empNo) {
            // A static field, so the shop stays current for the rest of the test until Shop is
            // called again.
            PubConstant.ShopCodeNo = shop;
            // Each test passes its own base (7101, 7111 and so on), so no two tests insert the
            // same EmpNo; 甲 is the staff member bound first and 乙 is what Pick(f, "cbxCode", 1)
            // selects.
            DbHelperMySQL.ExecuteSql("insert into pt_employee(EmpNo,EmpName,ShopCodeNo,IsActive,Is_Delete) values ('" + empNo + "','甲" + shop + "','" + shop + "',1,0),('" + (empNo + 1) + "','乙" + shop + "','" + shop + "',1,0)");
            // Customer codes are the shop plus C1 and C2; picking index 1 on a customer slip gives
            // 顾客二 with code shop + "C2".
            DbHelperMySQL.ExecuteSql("insert into pt_customer(CustomerCode,CustomerName,ShopCodeNo) values ('" + shop + "C1','顾客一','" + shop + "'),('" + shop + "C2','顾客二','" + shop + "')");
            // The unit shop + "U" and category shop + "T" are the codes NewProduct stores; the
            // catalogue tree later shows the category under 产品分类.
            DbHelperMySQL.ExecuteSql("insert into pt_systembaseinfo(Code,Name,BaseInfoTypeName,ShopCodeNo) values ('" + shop + "U','瓶','单位','" + shop + "'),('" + shop + "T','洗护','产品项目分类','" + shop + "')");
            // Suspend = 1 is the in-use state: the supplier screen lists it as 启用 and a Suspend=1
            // query finds it.
            Assert.True(db.ProAddSupplier(new InvoSupplier { SupCode = shop + "S", Name = "供应" + shop, Suspend = 1, ShopCodeNo = shop }));
            // The first product is named 洗发水 plus the shop code, and its PID is what each test
            // posts stock for.
            return NewProduct(shop, "洗发水" + shop);
        }

        int NewProduct(string shop, string name) {
            // ProGetSupplierMaxId() - 1 is taken as the id of the supplier Shop just added, so
            // every product belongs to that shop's supplier; cost 2.5 shows as "2.50" on a receipt
            // line.
            Assert.True(db.ProAddSuppProduct(new InvoSuppProduct { SupID = db.ProGetSupplierMaxId() - 1, SupCode = name + "P", Name = name, UnitCode = shop + "U", TypeCode = shop + "T", CostPrice = 2.5m, RetailPrice = 4m, State = 1, ShopCodeNo = shop }));
            // Same rule: one less than ProGetSuppProductMaxId() is the PID of the row just
            // inserted.
            return db.ProGetSuppProductMaxId() - 1;
        }

        // Shows a form. Mono's ComboBox does not raise TextChanged when binding selects the first
        // party and staff member (Windows does), so a slip form's handlers are called as Windows would.
        static T Open<T>(T f) where T : Form {
            // Show runs the form's load and binding before any handler is called.
            f.Show();
            // Only the receipt and issue forms get the first party selected; other forms are
            // returned as shown.
            if (f is ProFrmInvoInStorage || f is ProFrmInvoOutStorage) Pick(f, "cbxID", 0);
            return f;
        }

        static void Pick(Form f, string combo, int index) {
            Ui.Get<ComboBox>(f, combo).SelectedIndex = index;
            // The handler named after the combo is then called directly, with a null sender.
            Ui.Call(f, combo + "_TextChanged", null, EventArgs.Empty);
            // Changing the party also re-runs the staff handler, so the slip's staff is filled
            // again as it would be on Windows.
            if (combo == "cbxID") Ui.Call(f, "cbxCode_TextChanged", null, EventArgs.Empty);
        }

        /// <summary>
        /// Any form that is not a receipt form is read as an issue form.
        /// </summary>
        static DataGridView Lines(Form f) { return Ui.Get<DataGridView>(f, f is ProFrmInvoInStorage ? "dgvInStorageItem" : "dgvOutStorageItem"); }

        // A slip form's new slip: the product picked into the line, its quantity typed, then 保存.
        static List<string> Save(Form f, int pid, int count, DateTime? date = null) {
            // The date is set before the product is picked, so the slip carries it; the stock-take
            // and menu tests use this for slips in the past or inside a later window.
            if (date != null) Ui.Get<DateTimePicker>(f, f is ProFrmInvoInStorage ? "dateTimeInDate" : "dateTimeOutDate").Value = date.Value;
            // GetSuppProduct takes a PID and fills the current line with that product.
            Ui.Call(f, "GetSuppProduct", pid);
            // The typed quantity replaces the one the pick filled in.
            Lines(f).CurrentRow.Cells["Count"].Value = count;
            // Ui.Run returns what the save said, normally "保存成功！" or a refusal.
            return Ui.Run(() => Ui.Call(f, "保存ToolStripButton_Click", null, EventArgs.Empty));
        }

        // A product line on a new slip, after the first in a row added by 插行, with its price and quantity typed.
        static void Line(Form f, int pid, int count, decimal price) {
            DataGridView dgv = Lines(f);
            // Convert.ToString turns a null cell into "", so an empty first line is filled in
            // place; only a filled current line makes 插行 add a row, after which the last row's
            // code cell becomes current.
            if (Convert.ToString(dgv.CurrentRow.Cells["PID"].Value) != "") {
                Click(f, "插行");
                dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells["SupCode"];
            }
            Ui.Call(f, "GetSuppProduct", pid);
            // Receipts are priced at CostPrice and issues at RetailPrice; for example, lines of 10
            // at 30 and 8 at 20 total 300 + 160 = 460.
            dgv.CurrentRow.Cells[f is ProFrmInvoInStorage ? "CostPrice" : "RetailPrice"].Value = price;
            dgv.CurrentRow.Cells["Count"].Value = count;
        }

        /// <summary>
        /// The handler name is the button text followed by ToolStripButton_Click; onWindow, if
        /// given, acts on a window that the click opens while Ui.Run is waiting.
        /// </summary>
        static List<string> Click(Form f, string button, Action<Form> onWindow = null) { return Ui.Run(() => Ui.Call(f, button + "ToolStripButton_Click", null, EventArgs.Empty), onWindow); }

        static string Text(Form f, string control) { return Ui.Get<Control>(f, control).Text; }

        /// <summary>
        /// FormattedValue gives cells as shown, so counts compare as text such as "5".
        /// </summary>
        static string[] Column(DataGridView dgv, string column) { return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].FormattedValue)).ToArray(); }

        /// <summary>
        /// Count is nullable; Value throws InvalidOperationException if the product has no count.
        /// </summary>
        int Stock(int pid) { return db.ProGetProductModel(pid).Count.Value; }

        /// <summary>
        /// Receipt type 1 in shop S7A: a pick from the supplier's product window, two saves,
        /// browsing, a zero line and a failing line.
        /// </summary>
        [Fact]
        public void PurchaseReceipt_SavedPostsStock_AndBrowsingShowsTheStoredStaffAndLine() {
            int pid = Shop("S7A", 7101);
            // A new DbAccessBas is put into the static DbOperBas.sdb before the form opens.
            DbOperBas.sdb = new DbAccessBas();
            using (var f = Open(new ProFrmInvoInStorage(1, "add"))) {
                // A click on the code cell opens the supplier's products; a double-click picks one.
                var click = new DataGridViewCellMouseEventArgs(1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // The product window exists only during the cell click, so its double-click on row
                // 0 goes through the onWindow callback.
                Ui.Run(() => Ui.Call(f, "dgvInStorageItem_CellMouseClick", null, click), w => Ui.Call(w, "dgvSuppProduct_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0)));
                // The picked line gets the product name, quantity 1 and the cost price as the text
                // "2.50".
                Assert.Equal(new object[] { "洗发水S7A", 1, "2.50" }, new[] { "SupName", "Count", "CostPrice" }.Select(c => Lines(f).CurrentRow.Cells[c].Value));
                Assert.Equal(new[] { "保存成功！" }, Save(f, pid, 5));
                Assert.Equal(5, Stock(pid));
                // Index 1 makes 乙 the staff for the next slip; the slips are then 0001 (5 by 甲)
                // and 0002 (3 by 乙), and stock is 5 + 3 = 8.
                Pick(f, "cbxCode", 1);
                Assert.Equal(new[] { "保存成功！" }, Save(f, pid, 3));
                Assert.Equal(8, Stock(pid));
                // After a save the form is already on a new slip, so the label shows the next
                // number, 0003.
                Assert.Equal(Today + "0003", Text(f, "lblNo"));

                // 最后 loads the newest stored slip, 0002, whose single line is 3 at 2.50 = 7.50,
                // with status 已审核.
                Click(f, "最后");
                DataGridViewRow line = Lines(f).Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(new object[] { "洗发水S7A", "3", "2.50", "7.50" }, new[] { "SupName", "Count", "CostPrice", "TotalPrice" }.Select(c => line.Cells[c].Value).ToArray());
                Assert.Equal(new[] { Today + "0002", "乙S7A", "已审核" }, new[] { Text(f, "lblNo"), Text(f, "cbxCode"), Ui.Get<ToolStripStatusLabel>(f, "toolStripStatuslbl").Text });
                Click(f, "上条");
                Assert.Equal(new[] { Today + "0001", "甲S7A", "5" }, new[] { Text(f, "lblNo"), Text(f, "cbxCode"), Column(Lines(f), "Count").Single() });
                // A slip already stored is not saved again.
                Assert.Equal(new[] { "该单据已保存！" }, Click(f, "保存"));

                // A line whose quantity is cleared is stored with 0 and adds nothing to stock.
                Click(f, "新建");
                // After 新建 the party is picked again, as Open does for a fresh form.
                Pick(f, "cbxID", 0);
                Ui.Call(f, "GetSuppProduct", pid);
                Lines(f).CurrentRow.Cells["Count"].Value = "";
                // The third slip is stored, yet stock stays 8.
                Assert.Equal(new[] { "保存成功！" }, Click(f, "保存"));
                Assert.Equal(8, Stock(pid));

                // A save that fails on a line (a product not yet in stock, its price cleared) leaves no slip.
                Click(f, "新建");
                Pick(f, "cbxID", 0);
                // The new product has no stock yet, and with its cost price cleared the save
                // reports 保存失败！.
                Ui.Call(f, "GetSuppProduct", NewProduct("S7A", "护发素S7A"));
                Lines(f).CurrentRow.Cells["CostPrice"].Value = "";
                Assert.Equal(new[] { "保存失败！" }, Click(f, "保存"));
                // Three slips remain: 0001, 0002 and the zero-quantity one.
                Assert.Equal(3, Convert.ToInt32(DbHelperMySQL.GetSingle("select count(*) from pt_invoinstorage where ShopCodeNo='S7A'")));
            }
        }

        /// <summary>
        /// A customer return (receipt type 2) of 10, then issues of types 1, 2 and 3 with
        /// quantities 1, 2 and 3, leave 4.
        /// </summary>
        [Fact]
        public void CustomerReturnAndTheThreeIssues_MoveStock_AndAShortIssueIsRefused() {
            int pid = Shop("S7B", 7111);
            using (var f = Open(new ProFrmInvoInStorage(2, "add"))) {
                // Index 1 on a type 2 receipt is the second customer; browsing back shows its name
                // in cbxID and its code in txtIDName.
                Pick(f, "cbxID", 1);
                Assert.Equal(new[] { "保存成功！" }, Save(f, pid, 10));
                Click(f, "最后");
                Assert.Equal(new[] { "顾客二", "S7BC2" }, new[] { Text(f, "cbxID"), Text(f, "txtIDName") });
            }
            Assert.Equal(10, Stock(pid));
            foreach (int flag in new[] { 1, 2, 3 }) {
                using (var f = Open(new ProFrmInvoOutStorage(flag, "add"))) {
                    // Each issue takes its own flag as its quantity, so the three take 1 + 2 + 3 =
                    // 6.
                    Assert.Equal(new[] { "保存成功！" }, Save(f, pid, flag));
                }
            }
            Assert.Equal(10 - 1 - 2 - 3, Stock(pid));
            using (var f = Open(new ProFrmInvoOutStorage(1, "add"))) {
                // Issuing 5 from a stock of 4 is refused.
                Assert.Equal(new[] { "该产品库存数量不足！" }, Save(f, pid, 5));
                // A product with no stock row gets a different refusal than a short one.
                Ui.Call(f, "GetSuppProduct", NewProduct("S7B", "未入库S7B"));
                Assert.Equal(new[] { "库存里不存在该产品！" }, Click(f, "保存"));
                Pick(f, "cbxID", 1);
                // Called directly, 新建 starts a clean slip whose first line is then filled by Line.
                Ui.Call(f, "新建ToolStripButton_Click", null, EventArgs.Empty);
                // Two lines of one product are refused when together they are more than its stock.
                Line(f, pid, 3, 4m);
                Line(f, pid, 3, 4m);
                Assert.Equal(new[] { "该产品库存数量不足！" }, Click(f, "保存"));
                Ui.Call(f, "新建ToolStripButton_Click", null, EventArgs.Empty);
                // A line whose quantity is cleared is stored with 0 and takes nothing from stock.
                Ui.Call(f, "GetSuppProduct", pid);
                Lines(f).CurrentRow.Cells["Count"].Value = "";
                Assert.Equal(new[] { "保存成功！" }, Click(f, "保存"));
                // The zero-quantity issue was stored and stock is still 4.
                Assert.Equal(4, Stock(pid));
                Pick(f, "cbxID", 1);
                // Issuing all 4 brings stock to exactly 0, and browsing to that slip shows 顾客二 as
                // the party.
                Assert.Equal(new[] { "保存成功！" }, Save(f, pid, 4));
                Click(f, "最后");
                Assert.Equal(new[] { "顾客二", "4" }, new[] { Text(f, "cbxID"), Column(Lines(f), "Count").Single() });
            }
            Assert.Equal(0, Stock(pid));
        }

        /// <summary>
        /// Voids in shop S7C, after a receipt of 4 and an issue of 1.
        /// </summary>
        [Fact]
        public void Voids_AReceiptIsRefusedOnceIssued_ElseTakenBackEvenToZero_AndAnIssueGivesItBack() {
            int pid = Shop("S7C", 7121);
            using (var fin = Open(new ProFrmInvoInStorage(1, "add")))
            using (var fout = Open(new ProFrmInvoOutStorage(1, "add"))) {
                Save(fin, pid, 4);
                Save(fout, pid, 1);
                Click(fin, "最后");
                // Voiding the receipt would take back 4 from a stock of 3, so it is refused.
                Assert.Equal(new[] { "部分产品已出库，库存数量不足，不能删除！" }, Click(fin, "删除"));

                // 删除 after 是: ProFrmInvoOutStorage.DeleteData gives the line back, then the receipt goes.
                Click(fout, "最后");
                // DeleteData on the issue slip returns true and gives its 1 back, so stock is 4
                // again.
                Assert.True((bool)Ui.Call(fout, "DeleteData", Ui.Get<int>(fout, "outStorID")));
                Assert.Equal(4, Stock(pid));
                int id = Ui.Get<int>(fin, "inStorID");
                // With nothing issued, CheckDeleteData passes and DeleteData takes all 4 back,
                // leaving 0.
                Assert.True((bool)Ui.Call(fin, "CheckDeleteData", id));
                Assert.True((bool)Ui.Call(fin, "DeleteData", id));
                Assert.Equal(0, Stock(pid));
                // Binding the voided id in "look" mode still loads it, now with status 已删除.
                fin.Bind("look", id);
                Assert.Equal("已删除", Ui.Get<ToolStripStatusLabel>(fin, "toolStripStatuslbl").Text);
            }
        }

        /// <summary>
        /// Each form's label shows today's date and a counter kept separately per shop and per slip
        /// type.
        /// </summary>
        [Fact]
        public void SlipNumbers_AreTodayPlusACounterPerShopAndType() {
            int pid = Shop("S7D", 7131);
            // A type 2 receipt whose number carries another date and counter 0009 does not change
            // today's numbers on any form below.
            Assert.True(db.ProAddInStorage(new InvoInStorage { No = "200001010009", Type = 2, ShopCodeNo = "S7D", InDate = DateTime.Now }));
            using (var f1 = Open(new ProFrmInvoInStorage(1, "add")))
            using (var f2 = Open(new ProFrmInvoInStorage(2, "add")))
            using (var o3 = Open(new ProFrmInvoOutStorage(3, "add"))) {
                // Receipt type 1, receipt type 2 and issue type 3 each start at 0001.
                Assert.Equal(new[] { Today + "0001", Today + "0001", Today + "0001" }, new Form[] { f1, f2, o3 }.Select(f => Text(f, "lblNo")));
                Save(f1, pid, 2);
                Save(o3, pid, 1);
                Save(o3, pid, 1);
                // One type 1 receipt moves f1 to 0002; two type 3 issues move o3 to 0003.
                Assert.Equal(new[] { Today + "0002", Today + "0003" }, new Form[] { f1, o3 }.Select(f => Text(f, "lblNo")));
                // The type 2 form, untouched by those saves, is still at 0001 after 新建.
                Ui.Call(f2, "新建ToolStripButton_Click", null, EventArgs.Empty);
                Assert.Equal(Today + "0001", Text(f2, "lblNo"));
            }
            // Switching PubConstant.ShopCodeNo to a second shop restarts both counters at 0001.
            Shop("S7D2", 7133);
            using (var f = Open(new ProFrmInvoInStorage(1, "add")))
            using (var o = Open(new ProFrmInvoOutStorage(1, "add"))) {
                Assert.Equal(new[] { Today + "0001", Today + "0001" }, new Form[] { f, o }.Select(x => Text(x, "lblNo")));
            }
        }

        /// <summary>
        /// In shop S7E two type 1 receipts are saved, then one of type 2, and the newest type 1
        /// receipt is voided.
        /// </summary>
        [Fact]
        public void ReceiptList_ShowsTheShopsLiveReceiptsOfItsType_OpensThem_AndIsRefreshedBySaves() {
            int pid = Shop("S7E", 7141);
            using (var f = Open(new ProFrmInvoInStorage(1, "add")))
            using (var r = Open(new ProFrmInvoInStorage(2, "add"))) {
                Save(f, pid, 2);
                Save(f, pid, 1);
                Save(r, pid, 1);
                Click(f, "最后");
                // The voided receipt is 0002.
                Ui.Call(f, "DeleteData", Ui.Get<int>(f, "inStorID"));
            }
            using (var list = new ProFrmSearchInStorage(1)) {
                list.Show();
                DataGridView dgv = Ui.Get<DataGridView>(list, "dgvStorage");
                // Only 0001 is listed: the type 2 receipt and the voided 0002 are left out.
                Assert.Equal(new[] { Today + "0001" }, Column(dgv, "No"));
                Assert.Equal(new[] { "供应S7E", "甲S7E" }, new[] { Column(dgv, "SupName").Single(), Column(dgv, "EmpName").Single() });

                string shown = null;
                // 查看 opens the selected row's slip in a window, which is read here before it
                // closes.
                Ui.Run(() => Ui.Call(list, "查看ToolStripButton_Click", null, EventArgs.Empty), w => shown = Text(w, "lblNo") + "/" + Column(Lines(w), "Count").Single());
                Assert.Equal(Today + "0001/2", shown);
                List<string> saved = null;
                Ui.Run(() => Ui.Call(list, "新建ToolStripButton_Click", null, EventArgs.Empty), w => {
                    // A slip form opened from the list did not go through Open, so the party is
                    // picked here.
                    Pick(w, "cbxID", 0);
                    saved = Save(w, pid, 6);
                });
                Assert.Equal(new[] { "保存成功！" }, saved);
                // The new receipt is numbered 0003 because the voided 0002 keeps its number, and
                // the refreshed list shows it above 0001.
                Assert.Equal(new[] { Today + "0003", Today + "0001" }, Column(dgv, "No"));
            }
            using (var list = new ProFrmSearchOutStorage(3)) {
                list.Show();
                // No type 3 issue was saved in this shop, so that list is empty.
                Assert.Empty(Ui.Get<DataGridView>(list, "dgvStorage").Rows);
            }
        }

        /// <summary>
        /// A type 1 receipt and a type 3 issue each get two lines, 10 × 30 and 8 × 20.
        /// </summary>
        [Fact]
        public void SupplierSlipsOpenedFromTheirList_ShowTheSupplierAndTheTotalOfAllLines() {
            int pid = Shop("S7L", 7211), pid2 = NewProduct("S7L", "护发素S7L");
            using (var f = Open(new ProFrmInvoInStorage(1, "add")))
            using (var o = Open(new ProFrmInvoOutStorage(3, "add"))) {
                foreach (Form slip in new Form[] { f, o }) {
                    Line(slip, pid, 10, 30);
                    Line(slip, pid2, 8, 20);
                    Assert.Equal(new[] { "保存成功！" }, Click(slip, "保存"));
                }
            }
            foreach (Form list in new Form[] { new ProFrmSearchInStorage(1), new ProFrmSearchOutStorage(3) }) {
                using (list) {
                    list.Show();
                    string shown = null;
                    // cbxID on both slips shows the supplier, and the label sums all lines to
                    // 460.00, shown with two decimals.
                    Ui.Run(() => Ui.Call(list, "查看ToolStripButton_Click", null, EventArgs.Empty), w => shown = Text(w, "cbxID") + " " + Text(w, "lblTotalPrice"));
                    Assert.Equal("供应S7L 总金额：460.00", shown);
                }
            }
        }

        /// <summary>
        /// Each form gets lines of 5 × 24 = 120 and 6 × 12 = 72; deleting the first leaves 72 in
        /// the label, with no decimals.
        /// </summary>
        [Fact]
        public void RemovingALineFromANewSlip_TakesItOutOfTheTotal() {
            int pid = Shop("S7M", 7221), pid2 = NewProduct("S7M", "护发素S7M");
            using (var f = Open(new ProFrmInvoInStorage(1, "add")))
            using (var o = Open(new ProFrmInvoOutStorage(2, "add"))) {
                foreach (Form slip in new Form[] { f, o }) {
                    Line(slip, pid, 5, 24);
                    Line(slip, pid2, 6, 12);
                    // Row 0 is made current so that 删行 removes the first line.
                    Lines(slip).CurrentCell = Lines(slip).Rows[0].Cells["SupCode"];
                    Click(slip, "删行");
                    Assert.Equal("总金额：72", Text(slip, "lblTotalPrice"));
                }
            }
        }

        /// <summary>
        /// Shop S7F has type 1 receipts 0001 (1) and 0002 (2), a type 2 receipt 0001 (9) and a type
        /// 1 issue 0001 (3).
        /// </summary>
        [Fact]
        public void GoToNumber_ShowsThatSlipOfTheFormsType_AndTheButtonsThenActOnIt() {
            int pid = Shop("S7F", 7151);
            using (var f = Open(new ProFrmInvoInStorage(1, "add")))
            using (var r = Open(new ProFrmInvoInStorage(2, "add")))
            using (var o = Open(new ProFrmInvoOutStorage(1, "add"))) {
                Save(f, pid, 1);
                Save(f, pid, 2);
                Save(r, pid, 9);
                Save(o, pid, 3);
                // goTo opens the 转到 dialog, types the number, clicks OK and returns what OK said;
                // an empty list means the slip was found.
                Func<Form, string, List<string>> goTo = (slip, no) => {
                    List<string> said = null;
                    Ui.Run(() => Ui.Call(slip, "转到ToolStripButton_Click", null, EventArgs.Empty), w => {
                        Ui.Get<TextBox>(w, "txtNo").Text = no;
                        said = Ui.Run(() => Ui.Call(w, "btnOK_Click", null, EventArgs.Empty));
                    });
                    return said;
                };
                Assert.Empty(goTo(f, Today + "0001"));
                // The type 1 form shows quantity 1, not the 9 of the type 2 slip with the same
                // number.
                Assert.Equal(new[] { Today + "0001", "1" }, new[] { Text(f, "lblNo"), Column(Lines(f), "Count").Single() });
                // 下条 then moves on from the slip found, to 0002.
                Click(f, "下条");
                Assert.Equal(new[] { Today + "0002", "2" }, new[] { Text(f, "lblNo"), Column(Lines(f), "Count").Single() });
                Assert.Equal(new[] { "没有找到该单据！" }, goTo(f, Today + "0009"));

                Ui.Call(o, "新建ToolStripButton_Click", null, EventArgs.Empty);
                goTo(o, Today + "0001");
                // The issue form finds its own 0001, and since that is its only slip, 下条 says it
                // is already the last record.
                Assert.Equal(new[] { Today + "0001", "3", "已经是最后一条记录了！！" }, new[] { Text(o, "lblNo"), Column(Lines(o), "Count").Single(), Click(o, "下条").Single() });
            }
        }

        /// <summary>
        /// Receipts of 7 and 5, with the 5 voided, then a type 2 issue of 3 leave a stock of 4.
        /// </summary>
        [Fact]
        public void StockList_ShowsTheShopsStock_AndAProductsLiveMovements() {
            int pid = Shop("S7G", 7161);
            using (var f = Open(new ProFrmInvoInStorage(1, "add")))
            using (var o = Open(new ProFrmInvoOutStorage(2, "add"))) {
                Save(f, pid, 7);
                Save(f, pid, 5);
                // ProGetInStorageMaxId() - 1 is the receipt of 5 just saved.
                Ui.Call(f, "DeleteData", db.ProGetInStorageMaxId() - 1);
                Save(o, pid, 3);
            }
            using (var stock = new ProFrmInvoStock()) {
                stock.Show();
                DataGridView dgv = Ui.Get<DataGridView>(stock, "dgvProduct");
                Assert.Equal(new[] { "洗发水S7G", "4", "供应S7G" }, new[] { "ProName", "Count", "SupName" }.Select(c => Column(dgv, c).Single()));
                string[] movements = null;
                // Double-clicking the product opens its movements window; its in and out grids are
                // read as type and count.
                Ui.Run(() => Ui.Call(stock, "dgvProduct_DoubleClick", null, EventArgs.Empty), w => movements = new[] { "dgvIn", "dgvOut" }.SelectMany(g => {
                    DataGridView m = Ui.Get<DataGridView>(w, g);
                    return m.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[g + "Type"].FormattedValue + " " + r.Cells[g + "Count"].FormattedValue);
                }).ToArray());
                // The voided receipt of 5 is not among the movements.
                Assert.Equal(new[] { "采购入库 7", "领用出库 3" }, movements);
            }
        }

        /// <summary>
        /// Stock take in shop S7H, with slips dated five minutes back.
        /// </summary>
        [Fact]
        public void StockTake_ComparesMovementsSinceTheShopsLastTakeWithStock_LeavingVoidedSlipsOut() {
            int pid = Shop("S7H", 7171);
            DateTime before = DateTime.Now.AddMinutes(-5);
            using (var f = Open(new ProFrmInvoInStorage(1, "add")))
            using (var o = Open(new ProFrmInvoOutStorage(1, "add"))) {
                Save(f, pid, 5, before);
                Save(f, pid, 3, before);
                // The receipt of 3 is voided, so after the issue below stock is 5 - 2 = 3.
                Ui.Call(f, "DeleteData", db.ProGetInStorageMaxId() - 1);
                Save(o, pid, 2, before);
            }
            // take sets the end date five minutes ahead, runs 盘点, saves the take and returns the
            // single line's Count and StockingCount.
            Func<string[]> take = () => {
                using (var st = new ProFrmInvoStocking()) {
                    st.Show();
                    Ui.Get<DateTimePicker>(st, "dtpCurrentDate").Value = DateTime.Now.AddMinutes(5);
                    Click(st, "盘点");
                    DataGridView dgv = Ui.Get<DataGridView>(st, "dgvStocking");
                    Assert.True((bool)Ui.Call(st, "SaveData"));
                    return new[] { Column(dgv, "Count").Single(), Column(dgv, "StockingCount").Single() };
                }
            };
            // First take: stock 3 and result 0.
            Assert.Equal(new[] { "3", "0" }, take());

            // A take recorded for another shop, S7H2, is not used as S7H's last take.
            Assert.True(db.ProAddStocking(new InvoStocking { ShopCodeNo = "S7H2", CreatDate = DateTime.Now }));
            using (var f = Open(new ProFrmInvoInStorage(1, "add"))) {
                // A receipt dated two minutes ahead falls inside the next take's window and raises
                // stock to 7.
                Save(f, pid, 4, DateTime.Now.AddMinutes(2));
            }
            InvoProduct product = db.ProGetProductModel(pid);
            product.Count += 1;
            // Stock is raised by hand from 7 to 8 with no slip behind it, so the next take's
            // result is -1.
            db.ProUpdateProduct(product);
            // last take's stock 3 + its result 0 + received 4 - stock 8 - issued 0
            Assert.Equal(new[] { "8", "-1" }, take());

            using (var list = new ProFrmSearchStocking()) {
                list.Show();
                DataGridView takes = Ui.Get<DataGridView>(list, "dgvStocking");
                // Only this shop's two takes are listed, each with Creater "tester"; the S7H2 take
                // does not appear.
                Assert.Equal(new[] { "tester", "tester" }, Column(takes, "Creater"));
                // The first take's lines (choosing another row rebinds them, which Mono's grid can't do here).
                Assert.Equal(new[] { "洗发水S7H", "3", "0" }, new[] { "ProName", "Count", "StockingCount" }.Select(c => Column(Ui.Get<DataGridView>(list, "dgvStockingItem"), c).Single()));
            }
        }

        /// <summary>
        /// Catalogue in shop S7I.
        /// </summary>
        [Fact]
        public void ProductCatalogue_AddsAndEditsInTheCategory_TogglesState_FiltersAndExports() {
            Shop("S7I", 7181);
            DbOperBas.sdb = new DbAccessBas();
            using (var cat = new ProFrmInvoSuppProduct()) {
                cat.Show();
                TreeView tv = Ui.Get<TreeView>(cat, "tvBaseInfoType");
                DataGridView dgv = Ui.Get<DataGridView>(cat, "dgvSuppProduct");
                Assert.Equal("产品分类/洗护", tv.Nodes[0].Text + "/" + tv.Nodes[0].Nodes[0].Text);
                // Clicking the 洗护 node selects that category for the products added next.
                Ui.Call(cat, "tvBaseInfoType_NodeMouseClick", tv, new TreeNodeMouseClickEventArgs(tv.Nodes[0].Nodes[0], MouseButtons.Left, 1, 0, 0));
                // dialog clicks a toolbar button, fills the window it opens, clicks btnSave and
                // returns what btnSave said.
                Func<string, Action<Form>, List<string>> dialog = (button, fill) => {
                    List<string> said = null;
                    Click(cat, button, w => { fill(w); said = Ui.Run(() => Ui.Call(w, "btnSave_Click", null, EventArgs.Empty)); });
                    return said;
                };
                Assert.Equal(new[] { "保存成功！" }, dialog("新增", w => { Ui.Get<TextBox>(w, "txtName").Text = "护发素S7I"; Ui.Get<TextBox>(w, "txtRetailPrice").Text = "6.5"; }));
                // An existing product name is refused.
                Assert.Equal(new[] { "该产品已存在！" }, dialog("新增", w => Ui.Get<TextBox>(w, "txtName").Text = "洗发水S7I"));
                Assert.Equal(new[] { "洗发水S7I", "护发素S7I" }, Column(dgv, "ProName"));
                // Row 1 is the product just added; 修改 edits it.
                dgv.CurrentCell = dgv.Rows[1].Cells["SupCode"];
                Assert.Equal(new[] { "保存成功！" }, dialog("修改", w => Ui.Get<TextBox>(w, "txtStandard").Text = "500ml"));
                InvoSuppProduct added = db.ProGetSuppProductModel(db.ProGetSuppProductMaxId() - 1);
                // The added product keeps the typed retail price, the standard from the edit, the
                // category S7IT and unit S7IU seeded by Shop, and State 1.
                Assert.Equal(new object[] { "护发素S7I", "500ml", 6.5m, "S7IT", "S7IU", 1 }, new object[] { added.Name, added.Standard, added.RetailPrice, added.TypeCode, added.UnitCode, added.State });

                dgv.CurrentCell = dgv.Rows[1].Cells["SupCode"];
                // Two clicks on 停用 turn the state off and back on.
                Click(cat, "停用");
                Click(cat, "停用");
                // Moving to row 0 and back to row 1 refreshes the button text from the current
                // row.
                dgv.CurrentCell = dgv.Rows[0].Cells["SupCode"];
                dgv.CurrentCell = dgv.Rows[1].Cells["SupCode"];
                Assert.Equal(new object[] { "停用", 1 }, new object[] { Ui.Get<ToolStripButton>(cat, "停用ToolStripButton").Text, db.ProGetSuppProductModel(added.PID).State });

                string file = Path.GetTempFileName();
                // DataToExcel writes the grid to the file, which is read back as tab-separated
                // lines.
                ProExcel.DataToExcel(dgv, file);
                string[] exported = File.ReadAllLines(file);
                File.Delete(file);
                Assert.Equal(new[] { "编码", "名称" }, exported[0].Split('\t').Take(2));
                // One header line plus the two product rows.
                Assert.Equal(3, exported.Length);
                Assert.Contains("护发素S7I", exported[2].Split('\t'));

                // The filter window's Load handler is called by hand before the name filter 护发 is
                // typed and applied.
                Click(cat, "过滤", w => { Ui.Call(w, "ProFrmInvoSuppProductFilter_Load", null, EventArgs.Empty); Ui.Get<TextBox>(w, "txtName").Text = "护发"; Ui.Call(w, "btnOK_Click", null, EventArgs.Empty); });
                Assert.Equal(new[] { "护发素S7I" }, Column(dgv, "ProName"));
            }
        }

        /// <summary>
        /// Suppliers in shop S7J.
        /// </summary>
        [Fact]
        public void Suppliers_AreAddedEditedAndSuspended_AndANameIsUsedOnce() {
            Shop("S7J", 7191);
            using (var f = new ProFrmInvoSupplier()) {
                f.Show();
                DataGridView dgv = Ui.Get<DataGridView>(f, "dgvSupplier");
                Click(f, "新增");
                Ui.Get<TextBox>(f, "txtName").Text = "新供应S7J";
                Ui.Get<TextBox>(f, "txtTel").Text = "5551234";
                Assert.Equal(new[] { "保存成功！" }, Click(f, "保存"));
                Click(f, "新增");
                Ui.Get<TextBox>(f, "txtName").Text = "新供应S7J";
                // A second supplier with the same name is refused.
                Assert.Equal(new[] { "该供应商已存在！" }, Click(f, "保存"));

                // Row 1 is the new supplier; selecting it loads its telephone into the form.
                dgv.CurrentCell = dgv.Rows[1].Cells["SupCode"];
                Assert.Equal("5551234", Text(f, "txtTel"));
                // Unchecking chkSuspend and saving takes the new supplier out of use, shown as 停用.
                Ui.Get<CheckBox>(f, "chkSuspend").Checked = false;
                Assert.Equal(new[] { "保存成功！" }, Click(f, "保存"));
                Assert.Equal(new[] { "启用", "停用" }, Column(dgv, "Suspend"));
                // Only the supplier added by Shop is left with Suspend=1.
                DataRow inUse = db.ProGetSupplierList("Suspend=1 and ShopCodeNo='S7J'").Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("供应S7J", inUse["Name"]);
            }
        }

        /// <summary>
        /// Shop S7K has receipts of 1 dated two months back, 2 (voided) and 6, and a type 3 issue
        /// of 3.
        /// </summary>
        [Fact]
        public void MainMenuProductLines_ListTheShopsLiveReceiptAndIssueLinesOfTheChosenDates() {
            int pid = Shop("S7K", 7201);
            using (var f = Open(new ProFrmInvoInStorage(1, "add")))
            using (var o = Open(new ProFrmInvoOutStorage(3, "add"))) {
                Save(f, pid, 1, DateTime.Now.AddMonths(-2));
                Save(f, pid, 2);
                Ui.Call(f, "DeleteData", db.ProGetInStorageMaxId() - 1);
                Save(f, pid, 6);
                Save(o, pid, 3);
            }
            using (var menu = new ProMainFrm()) {
                string[] lines = null;
                Ui.Run(() => Ui.Call(menu, "产品入库信息ToolStripMenuItem_Click", null, EventArgs.Empty), w => lines = Column(Ui.Get<DataGridView>(w, "dgvStorage"), "dgvStorageCount"));
                // Only the line of 6 is listed: the older line falls outside the window's dates
                // and the voided one is left out.
                Assert.Equal(new[] { "6" }, lines);
                Ui.Run(() => Ui.Call(menu, "产品出库信息ToolStripMenuItem_Click", null, EventArgs.Empty), w => {
                    DataGridView dgv = Ui.Get<DataGridView>(w, "dgvStorage");
                    lines = new[] { Column(dgv, "dgvStorageType").Single(), Column(dgv, "dgvStorageName").Single(), Column(dgv, "dgvStorageCount").Single() };
                });
                // The issue line shows its type as 退货供应商.
                Assert.Equal(new[] { "退货供应商", "洗发水S7K", "3" }, lines);
            }
        }
    }
}
