/*
 * Runs the cashier screen frCashier end to end against the test database: Shop seeds a shop, Line
 * adds bill lines with their staff, and the tests then hold bills, take them up, merge them in
 * mergeOrder and settle them. Afterwards they check the saved orders, order lines, card balance,
 * staff commission rows and the sums read by the day report's query. The constructor sets the
 * static sdb fields of DbOperBas, DbOperEmp, DbOperOrd, DbOperCus and DbOperPro before any form is
 * opened. Each test uses its own shop code, and every query it checks filters on that code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZENNOZO.BLL;
using ZENNOZO.DBUtility;
using CustomerCard = ZENNOZO.Model.CustomerCard;

namespace ZENNOZO.Tests {

    public class CashierTests {
        /// <summary>
        /// The same instance is given to DbOperOrd.sdb, so the orders the form writes can be read
        /// back here.
        /// </summary>
        private readonly IDataBaseOrd ord = new DBAccessOrd();
        private readonly DBAccessCus cus = new DBAccessCus();

        public CashierTests() {
            TestDb.Use();
            DbOperBas.sdb = new DbAccessBas();
            DbOperEmp.sdb = new DBAccessEmp();
            DbOperOrd.sdb = ord;
            DbOperCus.sdb = cus;
            DbOperPro.sdb = new DBAccessPro();
        }

        // A shop with one service item (剪发, 50), one product (发蜡, 30) and staff <shop>-1 and <shop>-2;
        // with a card, also a member whose card type gives 0.8 and whose card holds the balance.
        private void Shop(string shop, string card = null, decimal balance = 0) {
            PubConstant.ShopCodeNo = shop;
            // The service item's Code is the shop code itself; the price of 50 feeds every total
            // below.
            DbHelperMySQL.ExecuteSql("insert into pt_systemserviceitem (Code,Name,RetailPrice,IsActive,ShopCodeNo) values ('" + shop + "','剪发',50,1,'" + shop + "')");
            DbHelperMySQL.ExecuteSql("insert into pt_invosuppproduct (Name,RetailPrice,ShopCodeNo) values ('发蜡',30,'" + shop + "')");
            DbHelperMySQL.ExecuteSql("insert into pt_employee (EmpNo,EmpName,ShopCodeNo,IsActive,Is_Delete) values ('" + shop + "-1','Ann','" + shop + "',1,0),('" + shop + "-2','Bob','" + shop + "',1,0)");
            // Without a card number, no member, card type or customer card is created, and bills
            // stay walk-in.
            if (card == null) return;
            // Card type, then customer, then the customer card that links them; the CardID is
            // looked up by the card type's name, so that name has to be unique to the shop.
            Assert.True(cus.InsertCard(new Model.Card { CardName = "金卡" + shop, Discount = 0.8m, ShopCodeNo = shop, State = 1 }));
            Assert.True(cus.InsertCustomer(new Model.Customer { CustomerCode = card, CustomerName = "客" + card, ShopCodeNo = shop }));
            Assert.True(cus.InsertCustomerCard(new CustomerCard { Customercard = card, CustomerCode = card, CardID = cus.GetCardInfo("金卡" + shop).CardID,
                ShopCodeNo = shop, State = 1, CreditMoney = balance }));
        }

        /// <summary>
        /// Show raises the form's Load, so the form is loaded before any handler is called.
        /// </summary>
        private static frCashier Open() {
            var f = new frCashier();
            f.Show();
            return f;
        }

        private static void Click(Form f, string handler) {
            Ui.Call(f, handler, null, EventArgs.Empty);
        }

        private static void Text(Form f, string box, string text) {
            Ui.Get<TextBox>(f, box).Text = text;
        }

        // Adds the shop's service (or product) with the quantity typed into its line, then each staff
        // member given as "empNo:percent:fixed".
        private static void Line(frCashier f, bool service, int qty, params string[] staff) {
            // The new line is the last row of the matching DataTable; its _times is set and then
            // CellEndEdit is raised on column 3 of that row, as if the quantity had just been
            // typed.
            Click(f, service ? "btnAddService_Click" : "btnAddProduct_Click");
            DataTable dt = service ? f.ServicesNameDT : f.SoleTableNameDT;
            dt.Rows[dt.Rows.Count - 1]["_times"] = qty;
            Ui.Call(f, service ? "dgvServicesName_CellEndEdit" : "dgvProductSole_CellEndEdit", null, new DataGridViewCellEventArgs(3, dt.Rows.Count - 1));
            foreach (string s in staff) {
                // Each entry is "empNo:percent:fixed": the employee is chosen by SelectedValue,
                // then the percent and fixed commission are typed and the staff member is added to
                // the current line.
                string[] p = s.Split(':');
                Ui.Get<ComboBox>(f, "cobEmp").SelectedValue = p[0];
                Text(f, "txtPercent", p[1]);
                Text(f, "txtFixed", p[2]);
                Click(f, "btnAddEmp_Click");
            }
        }

        /// <summary>
        /// Makes a held bill the current row of dgvOrders, then clicks take-up to load it back into
        /// the form.
        /// </summary>
        private static void TakeUp(frCashier f, int row) {
            var orders = Ui.Get<DataGridView>(f, "dgvOrders");
            orders.CurrentCell = orders.Rows[row].Cells[1];
            Click(f, "btnTakeOrder_Click");
        }

        /// <summary>
        /// Boxes each value as a nullable decimal, so int literals and the decimals read back
        /// compare equal element by element.
        /// </summary>
        private static object[] Money(params decimal?[] values) {
            return values.Select(v => (object)v).ToArray();
        }

        // The day report's takings (frmRepFeeDay) of the shop's cashier "tester" today.
        private static object[] DayReport(string shop) {
            // Only settled (IsBlance=1), not voided (IsBlankOut=0), not merged-away
            // (IsCombination=0) bills of today by the cashier tester are summed.
            DataRow r = DbHelperMySQL.Query("select sum(pt_order.CardPayMoney),sum(pt_order.DirectPayMoney),sum(pt_order.BankPayMoney) FROM pt_order where  IsCombination=0 and IsBlankOut=0 and IsBlance=1  and shopcodeno='"
                + shop + "'  and makeorderuser='tester' and date(orderdate)='" + DateTime.Now.ToString("yyyy-MM-dd") + "'").Tables[0].Rows[0];
            // SUM over no rows gives DBNull, which is turned into null, so a column with no
            // takings compares as null.
            return r.ItemArray.Select(v => v is DBNull ? null : (object)Convert.ToDecimal(v)).ToArray();
        }

        [Fact]
        public void MemberBillIsHeldTakenUpShownAndSettledByCardAndCash() {
            Shop("CSA", "CSA-C", 200m);
            using (frCashier f = Open()) {
                var seen = Ui.Run(() => {
                    Text(f, "txtCardId", "CSA-C");
                    Click(f, "btnCard_Click");
                    Line(f, true, 2, "CSA-1:10:0", "CSA-2:0:5");
                    Line(f, false, 1);
                    Text(f, "txtHandNo", "H7");
                    Click(f, "btnSave_Click");
                });
                // Holding the bill shows only 挂单成功!, and then the lines are cleared.
                Assert.Equal(new[] { "挂单成功!" }, seen);
                Assert.Equal(0, f.ServicesNameDT.Rows.Count);

                Ui.Run(() => TakeUp(f, 0));
                // Taking up the bill restores the member type, the hand number and the total:
                // (2×50 + 30) × 0.8 = 104.00.
                Assert.Equal(new object[] { "会员", "H7", "104.00" },
                    new object[] { Ui.Get<ComboBox>(f, "cobCustType").Text, Ui.Get<TextBox>(f, "txtHandNo").Text, Ui.Get<Label>(f, "lblTotal").Text });

                // Commission detail: 2 × 50 × 0.8 = 80, Ann 10 % of it, Bob a fixed 5.
                DataTable detail = null;
                Ui.Run(() => Click(f, "btnDetail_Click"), w => detail = (DataTable)Ui.Get<DataGridView>(w, "dgvDeteil").DataSource);
                Assert.Equal(new[] { "剪发|80.00|Ann|8.00", "||Bob|5.00" },
                    detail.Rows.Cast<DataRow>().Select(r => r["Serviceitemname"] + "|" + r["Distotalprice"] + "|" + r["EmpName"] + "|" + r["TakeOffMenoy"]).ToArray());

                // 50 by card plus 54 in cash equals the 104 due.
                Text(f, "txtCardPay", "50");
                Text(f, "txtCashPay", "54");
                Assert.Equal(new[] { "结账成功!" }, Ui.Run(() => Click(f, "btnSettle_Click")));
                Assert.Equal(0, Ui.Get<DataGridView>(f, "dgvOrders").Rows.Count);
            }

            var order = ord.GetModelListOrder(" ShopCodeNo='CSA'").Single();
            // TotalCost 130 is the undiscounted sum and Price 104 the discounted one; the payments
            // are split 50/54/0.
            Assert.Equal(Money(1, 130, 104, 50, 54, 0), Money(order.IsBlance, order.TotalCost, order.Price, order.CardPayMoney, order.DirectPayMoney, order.BankPayMoney));
            Assert.Equal(new[] { "CSA-C", "tester", "客CSA-C" }, new[] { order.CustomerCard, order.MakeOrderUser, ord.GetOrderCustomerByOID(order.OID.ToString()).CustomerName });
            Assert.Equal(new[] { "剪发 2 80.00 1", "发蜡 1 24.00 1" },
                ord.GetModelList(" OID=" + order.OID).Select(l => l.ServiceItemName + " " + l.Times + " " + l.DisTotalPrice + " " + l.IsBlance).ToArray());
            // 200 on the card minus the 50 paid by card leaves 150.
            Assert.Equal(150m, cus.GetCustomerCardInfo("CSA-C", "CSA").CreditMoney);
            Assert.Equal(Money(50, 54, 0), DayReport("CSA"));
            Assert.Equal(new[] { "Ann 8.00", "Bob 5.00" },
                ord.GetModelListByIsBlance("off.ShopCodeNo='CSA'").Select(o => o.EmpName + " " + o.TakeOffMenoy).ToArray());
        }

        [Fact]
        public void HeldBillsAreMergedAtTheMainBillsCardDiscountAndTheDayReportCountsTheMergedBill() {
            // The member bill is 剪发 × 1 with Ann on 10 %; the walk-in bill, held second, is 发蜡 × 2
            // with Bob on a fixed 3.
            Shop("CSB", "CSB-C", 100m);
            using (frCashier f = Open()) {
                Ui.Run(() => {
                    Text(f, "txtCardId", "CSB-C");
                    Click(f, "btnCard_Click");
                    Line(f, true, 1, "CSB-1:10:0");
                    Click(f, "btnSave_Click");
                    Line(f, false, 2, "CSB-2:0:3");
                    Click(f, "btnSave_Click");
                });
                List<string> oids = ord.GetModelListOrder(" ShopCodeNo='CSB'").Select(o => o.OID.ToString()).ToList();

                // Opened from the walk-in's bill, the member's is the last candidate: adding it still
                // loads its card discount and allows 排除.
                using (var one = new mergeOrder(f, int.Parse(oids[1]))) {
                    one.Show();
                    Click(one, "btn_AddOrder_Click");
                    // Adding the member's bill loads the 0.8 discount of its card type into the
                    // merge window.
                    Assert.Equal(0.8m, Ui.Get<decimal?>(one, "Discount"));
                    Assert.True(Ui.Get<Button>(one, "btn_DeleteOrder").Enabled);
                }

                // The merge window as the cashier opens it (合单): both of today's held bills joined, the
                // first (the member's) being the main bill, so the walk-in's line gets the card's 0.8 too.
                using (var m = new mergeOrder(f, 0)) {
                    m.Show();
                    // Both held bills are added, lblHasJoin counts 2, and Insert joins the given
                    // order IDs.
                    Assert.Equal(new[] { "合并订单成功!" }, Ui.Run(() => {
                        Click(m, "btn_AddOrder_Click");
                        Click(m, "btn_AddOrder_Click");
                        Assert.Equal("2", Ui.Get<Label>(m, "lblHasJoin").Text);
                        Ui.Call(m, "Insert", oids);
                    }));
                }
                // Only the merged bill is left among the held ones.
                Assert.Equal(1, Ui.Get<DataGridView>(f, "dgvOrders").Rows.Count);

                Ui.Run(() => TakeUp(f, 0));
                // 50 × 0.8 + 2 × 30 × 0.8 = 40 + 48 = 88.00.
                Assert.Equal("88.00", Ui.Get<Label>(f, "lblTotal").Text);
                Text(f, "txtCardPay", "88");
                Assert.Equal(new[] { "结账成功!" }, Ui.Run(() => Click(f, "btnSettle_Click")));
            }

            // The two source bills stay unsettled with State 2, and only the merged bill is
            // settled; none has IsCombination set, so the day report counts the merged bill.
            Assert.Equal(new[] { "0 2 0", "0 2 0", "1 0 0" },
                ord.GetModelListOrder(" ShopCodeNo='CSB'").Select(o => o.IsBlance + " " + o.State + " " + o.IsCombination).ToArray());
            // 100 minus the 88 paid by card leaves 12.
            Assert.Equal(12m, cus.GetCustomerCardInfo("CSB-C", "CSB").CreditMoney);
            Assert.Equal(Money(88, 0, 0), DayReport("CSB"));
            // Ann gets 10 % of the 40 on her line, which is 4, and Bob keeps his fixed 3 after the
            // merge.
            Assert.Equal(new[] { "Ann 4.00", "Bob 3.00" },
                ord.GetModelListByIsBlance("off.ShopCodeNo='CSB'").Select(o => o.EmpName + " " + o.TakeOffMenoy).ToArray());
        }

        [Fact]
        public void StaffSalesSummaryCountsTheSettledBillsNotTheHeldOrMergedAwayOnes() {
            // No card, so no discount: the merged bill is 50 + 2 × 30 = 110.
            Shop("CSE");
            using (frCashier f = Open()) {
                Ui.Run(() => {
                    Line(f, true, 1, "CSE-1:10:0");
                    Click(f, "btnSave_Click");
                    Line(f, false, 2, "CSE-2:0:3");
                    Click(f, "btnSave_Click");
                    using (var m = new mergeOrder(f, 0)) {
                        m.Show();
                        Click(m, "btn_AddOrder_Click");
                        Click(m, "btn_AddOrder_Click");
                        Ui.Call(m, "Insert", ord.GetModelListOrder(" ShopCodeNo='CSE'").Select(o => o.OID.ToString()).ToList());
                    }
                    TakeUp(f, 0);
                    Text(f, "txtCashPay", "110");
                    Click(f, "btnSettle_Click");
                    // A second bill, settled directly for 50; the bill of 3 lines after it is only
                    // held.
                    Line(f, true, 1);
                    Text(f, "txtCashPay", "50");
                    Click(f, "btnSettle_Click");
                    Line(f, true, 3);
                    Click(f, "btnSave_Click");
                });
            }
            using (var t = new frTurnoverSelect()) {
                Ui.Run(() => { t.Show(); Click(t, "btnSearch_Click"); });
                // Two settled bills, 110 + 50 = 160.00; the bills merged away and the held one are
                // not counted.
                Assert.Equal(new[] { "2", "160.00" }, new[] { Ui.Get<Label>(t, "lblorderCount").Text, Ui.Get<Label>(t, "lblDisTotalPrice").Text });
            }
        }

        [Fact]
        public void SettlingNeedsPaymentsEqualToTheDueAndACardThatCoversItsPart() {
            // The card holds 10, and the 0.8 discount makes one service 40.
            Shop("CSC", "CSC-C", 10m);
            using (frCashier f = Open()) {
                var seen = Ui.Run(() => {
                    Text(f, "txtCardId", "CSC-C");
                    Click(f, "btnCard_Click");
                    Line(f, true, 1);
                    Text(f, "txtCashPay", "50");
                    Click(f, "btnSettle_Click");
                    Text(f, "txtCashPay", "");
                    Text(f, "txtCardPay", "40");
                    Click(f, "btnSettle_Click");
                    // Back to a walk-in customer: no card, no discount.
                    Ui.Get<ComboBox>(f, "cobCustType").SelectedIndex = 1;
                });
                // Cash of 50 does not equal the 40 due; the card part of 40 exceeds the balance of
                // 10. Each attempt shows one message and settles nothing.
                Assert.Equal(new[] { "会员卡、现金、银行卡付款合计须等于应收金额 40.00!", "会员卡余额不足!" }, seen);
                // Switching to a walk-in clears the card number and brings the total back to the
                // undiscounted 50.
                Assert.Equal(new object[] { "", "50.00" }, new object[] { Ui.Get<TextBox>(f, "txtCardId").Text, Ui.Get<Label>(f, "lblTotal").Text });
            }
            Assert.Empty(ord.GetModelListOrder(" ShopCodeNo='CSC'"));
            // Neither failed attempt touched the balance.
            Assert.Equal(10m, cus.GetCustomerCardInfo("CSC-C", "CSC").CreditMoney);
        }

        [Fact]
        public void DeletingALineKeepsEveryOtherLineWithItsOwnStaff() {
            Shop("CSD");
            using (frCashier f = Open()) {
                Ui.Run(() => {
                    // Three lines: quantity 1 with Ann, 3 with Bob, and 2 with no staff; then row
                    // 0 is deleted.
                    Line(f, true, 1, "CSD-1:10:0");
                    Line(f, true, 3, "CSD-2:0:4");
                    Line(f, true, 2);
                    var grid = f.dgvServicesName;
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Click(f, "btnDelService_Click");
                });
                // DicTableSericeProduct is keyed by row index, and the keys are renumbered after
                // the delete: Bob's line moves to 0 and the line with no staff moves to 1, each
                // keeping its own staff table.
                Assert.Equal(new[] { "0:3:Bob", "1:2:" },
                    f.DicTableSericeProduct.Select(d => d.Key + ":" + f.ServicesNameDT.Rows[d.Key]["_times"] + ":" + string.Join(",", d.Value.Rows.Cast<DataRow>().Select(r => r["EmpName"]))).ToArray());
            }
        }
    }
}
