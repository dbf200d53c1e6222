/*
 * Replays the stock call sequences for saving, voiding, browsing and stock-taking against
 * DBAccessPro, then checks the resulting stock counts and joined read-backs. NewSupplier and
 * NewProduct add catalogue rows and recover their ids as MaxId - 1. Receive and Issue store an
 * audited slip and its line, then adjust the stock row, and Stock reads the current count. A stock
 * row is created from the catalogue product on its first receipt and shares its PID, so catalogue,
 * stock and slip lines all join on PID. Each test works in its own shop code.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using ZENNOZO.BLL;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO.Tests {

    /// <summary>
    /// Stock (011 forms) through DBAccessPro, with the call sequences of the forms' save/void code.
    /// </summary>
    public class ProTests {
        readonly DBAccessPro db = new DBAccessPro();

        public ProTests() { TestDb.Use(); }

        // A catalogue product of the shop; its unit and category names live in base data.
        int NewProduct(string shop, int supID, string name, string jm) {
            // Adds the unit and category base rows that the relation lists join to resolve
            // UnitName and TypeName. A shop that calls NewProduct twice reaches this insert again,
            // and insert ignore makes MySQL skip rows a unique key rejects instead of failing.
            DbHelperMySQL.ExecuteSql("insert ignore into pt_systembaseinfo(Code,Name,ShopCodeNo) values ('" + shop + "_u','瓶','" + shop + "'),('" + shop + "_c','洗发水','" + shop + "')");
            // SupCode is jm + "01", which the read-backs check as xfsi01 and xfsc01.
            Assert.True(db.ProAddSuppProduct(new InvoSuppProduct { Name = name, JM = jm, SupID = supID, SupCode = jm + "01", UnitCode = shop + "_u", TypeCode = shop + "_c", CostPrice = 2.5m, RetailPrice = 4m, State = 1, ShopCodeNo = shop }));
            // ProGetSuppProductMaxId is max + 1, so the product just added is one below it.
            return db.ProGetSuppProductMaxId() - 1;
        }

        /// <summary>
        /// Suspend=1 is the value the supplier list filters on; the catalogue test adds one
        /// supplier of each kind.
        /// </summary>
        int NewSupplier(string shop, string name, int suspend) {
            Assert.True(db.ProAddSupplier(new InvoSupplier { SupCode = name, Name = name, Suspend = suspend, ShopCodeNo = shop }));
            return db.ProGetSupplierMaxId() - 1;
        }

        // ProFrmInvoInStorage.SaveData: header stored audited, the line, then stock (created from the catalogue if absent).
        int Receive(string shop, int pid, int count, decimal price, DateTime date) {
            // The slip number comes from the current max id, and Auditer is filled so the slip
            // reads as audited.
            var slip = new InvoInStorage { InDate = date, No = "R" + db.ProGetInStorageMaxId(), Type = 1, EmpNo = 1, ShopCodeNo = shop, Creater = "tester", Auditer = "tester", AuditDate = DateTime.Now };
            Assert.True(db.ProAddInStorage(slip));
            int id = slip.InStorID;
            Assert.True(db.ProAddInStorageItem(new InvoInStorageItem { InStorID = id, PID = pid, Count = count, Price = price, TotalPrice = count * price, ShopCodeNo = shop }));
            // The first receipt of a PID creates its stock row from the catalogue at the receipt
            // price. Later receipts only raise Count, so the cost price keeps its first value. For
            // example, receiving 5 and then 3 gives a stock of 8.
            if (db.ProExistsProduct(" PID='" + pid + "'")) {
                InvoProduct product = db.ProGetProductModel(pid);
                product.Count += count;
                Assert.True(db.ProUpdateProduct(product));
            } else {
                InvoSuppProduct s = db.ProGetSuppProductModel(pid);
                Assert.True(db.ProAddProduct(new InvoProduct { PID = pid, CostPrice = price, Count = count, Name = s.Name, JM = s.JM, SupCode = s.SupCode, SupID = s.SupID, UnitCode = s.UnitCode, RetailPrice = s.RetailPrice, State = s.State, ShopCodeNo = shop }));
            }
            return id;
        }

        // ProFrmInvoOutStorage.SaveData: header stored audited, the line, stock lowered when it suffices.
        int Issue(string shop, int pid, int count, DateTime date) {
            var slip = new InvoOutStorage { OutDate = date, No = "S" + db.ProGetOutStorageMaxId(), Type = 1, EmpNo = "E1", CustomerCode = "C1", ShopCodeNo = shop, Creater = "tester", Auditer = "tester", AuditDate = DateTime.Now };
            Assert.True(db.ProAddOutStorage(slip));
            int id = slip.OutStorID;
            Assert.True(db.ProAddOutStorageItem(new InvoOutStorageItem { OutStorID = id, PID = pid, Count = count, RetailPrice = 4m, TotalPrice = count * 4m, ShopCodeNo = shop }));
            InvoProduct product = db.ProGetProductModel(pid);
            // An issue larger than the stock still stores the slip but leaves the count unchanged.
            if (product.Count >= count) {
                product.Count -= count;
                Assert.True(db.ProUpdateProduct(product));
            }
            return id;
        }

        /// <summary>
        /// Count is nullable, and .Value throws if the stock row has no count.
        /// </summary>
        int Stock(int pid) { return db.ProGetProductModel(pid).Count.Value; }

        static int Sum(DataTable t, string column) { return t.Rows.Cast<DataRow>().Sum(r => Convert.ToInt32(r[column])); }

        [Fact]
        public void ReceiptsPostStock_TheSlipReadsBackByPosition_AndAVoidTakesItBack() {
            int sup = NewSupplier("PRI", "甲供应", 1);
            int pid = NewProduct("PRI", sup, "洗发水I", "xfsi");
            Receive("PRI", pid, 5, 2.5m, DateTime.Now);
            Assert.Equal(5, Stock(pid));
            int second = Receive("PRI", pid, 3, 2m, DateTime.Now);
            Assert.Equal(8, Stock(pid));
            Assert.True(db.ProInStorageIsAudit(second));

            // ProFrmInvoInStorage.BindDGV reads the lines by position.
            DataRow line = db.ProGetInStorageItemRelationList(second).Rows.Cast<DataRow>().Single();
            // Columns 0, 1, 2, 3, 6, 7 and 9 hold PID, SupCode, name, type name, unit name, count
            // and total, and the total of 3 × 2 reads back as 6.00.
            Assert.Equal(new[] { pid.ToString(), "xfsi01", "洗发水I", "洗发水", "瓶", "3", "6.00" },
                new[] { 0, 1, 2, 3, 6, 7, 9 }.Select(i => line[i].ToString()).ToArray());
            Assert.Single(db.ProGetInStorageItemModelList(" InStorID='" + second + "'"));

            // ProFrmInvoInStorage.DeleteData: take each line out of stock, mark the receipt deleted.
            foreach (DataRow r in db.ProGetInStorageItemRelationList(second).Rows) {
                InvoProduct product = db.ProGetProductModel(Convert.ToInt32(r["PID"]));
                int count = Convert.ToInt32(r["Count"]);
                if (product.Count >= count) {
                    product.Count -= count;
                    db.ProUpdateProduct(product);
                }
            }
            InvoInStorage m = db.ProGetInStorageModel(second);
            // The receipt is kept and marked deleted rather than removed.
            m.IsDelete = 1;
            Assert.True(db.ProUpdateInStorage(m));
            Assert.Equal(1, db.ProGetInStorageModel(second).IsDelete);

            DataRow stock = db.ProGetProductRelationList(" pt_invoproduct.ShopCodeNo='PRI'").Rows.Cast<DataRow>().Single();
            // The joined stock row resolves the unit, type and supplier names, and CostPrice is
            // still 2.5 from the first receipt although the second came in at 2.
            Assert.Equal(new object[] { pid, 5, "瓶", "洗发水", "甲供应", 2.5m }, new[] { stock["PID"], stock["Count"], stock["UnitName"], stock["TypeName"], stock["SupName"], stock["CostPrice"] });
        }

        [Fact]
        public void IssuesLowerStock_TheSlipReadsBackByPosition_AndAVoidGivesItBack() {
            int pid = NewProduct("PRO", 0, "洗发水O", "xfso");
            Receive("PRO", pid, 10, 2.5m, DateTime.Now);
            // 10 received less 4 issued leaves 6, and the line total is 4 × 4 = 16.00.
            int slip = Issue("PRO", pid, 4, DateTime.Now);
            Assert.Equal(6, Stock(pid));
            Assert.True(db.ProOutStorageIsAudit(slip));

            DataRow line = db.ProGetOutStorageItemRelationList(slip).Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { pid.ToString(), "洗发水O", "4", "16.00" }, new[] { 0, 2, 7, 9 }.Select(i => line[i].ToString()).ToArray());
            Assert.Equal(4, db.ProGetOutStorageItemModelList(" OutStorID='" + slip + "'").Single().Count);

            // ProFrmInvoOutStorage.DeleteData: every line back into stock, slip marked deleted.
            foreach (DataRow r in db.ProGetOutStorageItemRelationList(slip).Rows) {
                InvoProduct product = db.ProGetProductModel(Convert.ToInt32(r["PID"]));
                product.Count += Convert.ToInt32(r["Count"]);
                db.ProUpdateProduct(product);
            }
            InvoOutStorage m = db.ProGetOutStorageModel(slip);
            m.IsDelete = 1;
            Assert.True(db.ProUpdateOutStorage(m));
            Assert.Equal(10, Stock(pid));
            Assert.Equal(1, db.ProGetOutStorageModel(slip).IsDelete);
        }

        [Fact]
        public void SlipNumbersBrowsingAndAudit_StayWithinShopAndType() {
            // Reads the max id before inserting; since it is max + 1, it is the key the new slip
            // receives.
            Func<string, int, string, int> add = (shop, type, no) => {
                int id = db.ProGetInStorageMaxId();
                Assert.True(db.ProAddInStorage(new InvoInStorage { No = no, Type = type, ShopCodeNo = shop, InDate = DateTime.Now }));
                return id;
            };
            int a = add("PRN1", 1, "A1"), b = add("PRN1", 2, "B1"), c = add("PRN1", 1, "A2");
            add("PRN2", 1, "X1");
            // The max number is per type and per shop: A2 for type 1 and B1 for type 2, while X1
            // of PRN2 is not considered.
            Assert.Equal("A2", db.ProGetInStorageMaxNo(1, "PRN1"));
            Assert.Equal("B1", db.ProGetInStorageMaxNo(2, "PRN1"));
            // A shop without slips gives null here, whereas the order layer's bill number gives an
            // empty string.
            Assert.Null(db.ProGetInStorageMaxNo(1, "PRN3"));

            // The forms read "same record back" as first/last.
            Assert.Equal(a, db.ProGetInStorageModel(" Type='1' and ShopCodeNo='PRN1' order by InStorID asc").InStorID);
            // The previous of c skips b, which has type 2, and lands on a; at either end the same
            // slip comes back.
            Assert.Equal(new[] { a, a, c, c }, new[] {
                db.ProGetPreInStorageModel(c, 1, "PRN1").InStorID, db.ProGetPreInStorageModel(a, 1, "PRN1").InStorID,
                db.ProGetNextInStorageModel(a, 1, "PRN1").InStorID, db.ProGetNextInStorageModel(c, 1, "PRN1").InStorID });

            // Audit (ProFrmInvoInStorage 审核): not audited until an auditer is stored.
            Assert.False(db.ProInStorageIsAudit(b));
            InvoInStorage m = db.ProGetInStorageModel(b);
            m.Auditer = "tester";
            db.ProUpdateInStorage(m);
            Assert.True(db.ProInStorageIsAudit(b));

            // o1 is the key O1 gets and O2 follows at o1 + 1. The previous of O2 is O1, and the
            // next of O2, the last slip, is O2 itself.
            int o1 = db.ProGetOutStorageMaxId();
            db.ProAddOutStorage(new InvoOutStorage { No = "O1", Type = 3, ShopCodeNo = "PRN1" });
            db.ProAddOutStorage(new InvoOutStorage { No = "O2", Type = 3, ShopCodeNo = "PRN1" });
            Assert.Equal("O2", db.ProGetOutStorageMaxNo(3, "PRN1"));
            Assert.Null(db.ProGetOutStorageMaxNo(3, "PRN2"));
            Assert.Equal(o1, db.ProGetPreOutStorageModel(o1 + 1, 3, "PRN1").OutStorID);
            Assert.Equal(o1 + 1, db.ProGetNextOutStorageModel(o1 + 1, 3, "PRN1").OutStorID);
            Assert.False(db.ProOutStorageIsAudit(o1));
        }

        [Fact]
        public void StockTake_IsLastTakePlusMovementsSinceIt_MinusStock_AndLeavesStockAsIs() {
            int pid = NewProduct("PRS", 0, "洗发水S", "xfss");
            // This receipt predates the first take, so the movement window below leaves it out.
            Receive("PRS", pid, 10, 2.5m, new DateTime(2020, 1, 1));

            // ProFrmInvoStocking.SaveData: header, then lines under MaxId - 1.
            Func<DateTime, int, int, int> take = (date, count, difference) => {
                Assert.True(db.ProAddStocking(new InvoStocking { Creater = "tester", CreatDate = date, ShopCodeNo = "PRS" }));
                // The take's id is recovered as MaxId - 1, and its line stores the counted
                // quantity and the difference.
                int id = db.ProGetStockingMaxId() - 1;
                Assert.True(db.ProAddStockingItem(new InvoStockingItem { StockID = id, PID = pid, Count = count, StockingCount = difference, ShopCodeNo = "PRS" }));
                return id;
            };
            int last = take(new DateTime(2020, 2, 1), 10, 2);
            Receive("PRS", pid, 5, 2.5m, new DateTime(2020, 3, 1));
            Issue("PRS", pid, 3, new DateTime(2020, 3, 2));
            // This receipt falls after the window's upper bound, so it is in stock but not among
            // the movements; stock is 10 + 5 - 3 + 7 = 19.
            Receive("PRS", pid, 7, 2.5m, new DateTime(2020, 5, 1));
            Assert.Equal(19, Stock(pid));

            // ProFrmInvoStocking.GetData/CountData, movements in [last take, current date).
            DateTime from = Convert.ToDateTime(db.ProGetStocking(" pt_invostocking.StockID='" + last + "' and pt_invostocking.ShopCodeNo='PRS'").Rows[0]["CreatDate"]);
            // Builds a condition of date >= the last take and date < the upper bound. The shop
            // test goes on the same table, whose name is taken as the text before the dot.
            Func<string, string> window = date => " " + date + ">='" + from.ToString("yyyy-MM-dd HH:mm:ss") + "' and " + date + "<'2020-04-01' and " + date.Split('.')[0] + ".ShopCodeNo='PRS'";
            DataTable lastItems = db.ProGetStockingItem(" pt_invostockingitem.StockID='" + last + "' and pt_invostockingitem.ShopCodeNo='PRS'");
            DataTable ins = db.ProGetInStorageItemRelationList(window("pt_invoinstorage.InDate"));
            DataTable outs = db.ProGetOutStorageItemRelationList(window("pt_invooutstorage.OutDate"));
            DataTable stock = db.ProGetProductRelationList(" pt_invoproduct.ShopCodeNo='PRS'");
            // Result = last take's count + its difference + receipts − current stock − issues in
            // the window.
            int result = Sum(lastItems, "Count") + Sum(lastItems, "StockingCount") + Sum(ins, "Count") - Sum(stock, "Count") - Sum(outs, "Count");
            // 10 + 2 + 5 - 19 - 3 = -5, which the new take stores as its difference.
            Assert.Equal(10 + 2 + 5 - 19 - 3, result);

            int now = take(new DateTime(2020, 4, 1), 19, result);
            DataRow line = db.ProGetStockingItemRelationList("pt_invostockingitem.StockID='" + now + "'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "洗发水S", "瓶", 19, -5 }, new[] { line["Name"], line["UnitName"], line["Count"], line["StockingCount"] });
            Assert.Equal(2, db.ProGetStocking(" ShopCodeNo='PRS'").Rows.Count);
            // Saving a take leaves the stock count unchanged.
            Assert.Equal(19, Stock(pid));
        }

        [Fact]
        public void SuppliersAndCatalogue_ListsFollowTheFormsFilters() {
            int s1 = NewSupplier("PRC", "乙供应", 1);
            // Suspend=0 keeps this supplier out of the list below.
            NewSupplier("PRC", "丙停用", 0);
            DataRow listed = db.ProGetSupplierList("Suspend=1 and ShopCodeNo='PRC'").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { s1, "乙供应" }, new[] { listed["SupID"], listed["Name"] });
            Assert.Equal("乙供应", db.ProGetSupplierModel(s1).SupCode);
            // exitsSupplier matches the name within the given shop only.
            Assert.True(db.exitsSupplier("乙供应", "PRC"));
            Assert.False(db.exitsSupplier("乙供应", "PRX"));

            int p1 = NewProduct("PRC", s1, "洗发水C", "xfsc");
            NewProduct("PRC", 0, "护发素C", "hfsc");
            Assert.True(db.exitsSuppProduct("护发素C", "PRC"));
            // Names are sorted so that the comparisons ignore row order.
            Func<string, string[]> names = where => db.ProGetSuppProductRelationList(where).Rows.Cast<DataRow>().Select(r => r["Name"].ToString()).OrderBy(n => n).ToArray();
            Assert.Equal(new[] { "护发素C", "洗发水C" }.OrderBy(n => n), names("pt_invosuppproduct.ShopCodeNo='PRC'"));
            Assert.Equal(new[] { "洗发水C" }, names("pt_invosuppproduct.ShopCodeNo='PRC' and pt_invosuppproduct.SupID='" + s1 + "' "));
            // The like test matches JM as well as Name, so hf finds the product whose JM is hfsc.
            Assert.Equal(new[] { "护发素C" }, names("(pt_invosuppproduct.Name like '%hf%' or pt_invosuppproduct.JM like '%hf%') and  pt_invosuppproduct.ShopCodeNo='PRC'"));
            Assert.Equal(2, names("pt_invosuppproduct.TypeCode='PRC_c' and  pt_invosuppproduct.ShopCodeNo='PRC'").Length);

            // Picker (GetSuppProduct) and the 停用 toggle, which reads State as "1"/"0".
            DataRow picked = db.ProGetSuppProductRelationList(" pt_invosuppproduct.PID='" + p1 + "'").Rows[0];
            // CostPrice reads back with two decimals, and State reads back as text.
            Assert.Equal(new[] { "xfsc01", "洗发水", "瓶", "2.50", "乙供应", "1" }, new[] { "SupCode", "TypeName", "UnitName", "CostPrice", "SupName", "State" }.Select(c => picked[c].ToString()).ToArray());
            InvoSuppProduct model = db.ProGetSuppProductModel(p1);
            // The toggle sets State to 0, and the relation list then shows "0".
            model.State = 0;
            Assert.True(db.ProUpdateSuppProduct(model));
            Assert.Equal("0", db.ProGetSuppProductRelationList(" pt_invosuppproduct.PID='" + p1 + "'").Rows[0]["State"].ToString());
        }
    }
}
