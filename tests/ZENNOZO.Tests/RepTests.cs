/*
 * Integration tests that fill a test database the way the cashier and card dialogs do, then open
 * each report window and compare the tables it hands to its ReportViewer. Bill writes a bill with
 * its customer, lines and settlement row, and Money writes a card issue or top-up. Report sets the
 * session shop, sets the date pickers, calls the search handler and collects the data sources in
 * order. Row turns a DataRow into comparable values. Each test uses its own shop code so its rows
 * stay apart from other tests' rows in the shared database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using DBAccessCus = ZENNOZO.BLL.DBAccessCus;
using DBAccessOrd = ZENNOZO.BLL.DBAccessOrd;
using DbAccessBas = ZENNOZO.BLL.DbAccessBas;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO.Tests {

    public class RepTests {
        /// <summary>
        /// Both data-access objects are kept per test instance and reused by the helpers below.
        /// </summary>
        private readonly DBAccessOrd ord = new DBAccessOrd();
        private readonly DBAccessCus cus = new DBAccessCus();
        // 11 June has nothing in it.
        private static readonly DateTime D1 = new DateTime(2031, 6, 10, 9, 30, 0), D3 = new DateTime(2031, 6, 12, 18, 0, 0);

        /// <summary>
        /// Points the data layer at the test database before any helper writes.
        /// </summary>
        public RepTests() { TestDb.Use(); }

        /// <summary>
        /// Builds one bill line with a fixed 0.8 discount, so the discounted total is always 80% of
        /// times × price: for example 2 × 50 gives 100 and 80.
        /// </summary>
        private static OrderServiceItem Line(string name, string type, int times, decimal price) {
            return new OrderServiceItem { ServiceItemName = name, ServiceType = type, Unit = "次", Times = times, Price = price,
                TotalPrice = times * price, Discount = 0.8m, DisTotalPrice = times * price * 0.8m, RakeOffEmp = "Ann" };
        }

        // A bill as the cashier stores it: the bill with its flags, payments and cashier, its customer,
        // its lines and its settlement row.
        private void Bill(string shop, DateTime day, string card, decimal cardPay, decimal cash, decimal bank,
                          int isBlance = 1, int isCombination = 0, string user = "tester", params OrderServiceItem[] lines) {
            // The bill's price is the sum of its lines' discounted totals, or 0 for a bill with no
            // lines.
            decimal price = lines.Sum(l => l.DisTotalPrice.Value);
            // A bill without a card gets type "散客男" and any bill with a card gets "会员", which are
            // the customer types the traffic report groups by.
            Assert.True(ord.AddOrder(new Order { ShopCodeNo = shop, OIdentity = day.Ticks.ToString(), TypeName = card == null ? "散客男" : "会员",
                CustomerCard = card, CustomerCode = card, OrderDate = day, MakeOrderDT = day, BalanceDT = day, IsBlance = isBlance,
                IsBlankOut = 0, IsCombination = isCombination, State = 0, TotalCost = lines.Sum(l => l.TotalPrice), Price = price,
                CardPayMoney = cardPay, DirectPayMoney = cash, BankPayMoney = bank, MakeOrderUser = user }));
            // Takes the highest order id as the new bill's id, so each bill must be inserted and
            // read back before the next bill is added.
            int oid = Utils.ToInt32(ord.GetMaxOrderId());
            Assert.True(ord.AddOrderCust(new OrderCustomer { OID = oid, CustomerName = card ?? "散客男", CardNo = card, ShopCodeNo = shop }));
            foreach (OrderServiceItem l in lines) {
                // Each line copies the bill's settled and combination flags, so line-based reports
                // filter lines the same way as bills.
                l.OID = oid; l.ShopCodeNo = shop; l.MakeDT = day; l.IsBlance = isBlance; l.IsCombination = isCombination;
                Assert.True(ord.AddOrderServiceItem(l));
            }
            // The settlement row's balance equals the discounted price computed above.
            Assert.True(ord.OrdersettlementAdd(new Ordersettlement { OID = oid, CustomerCard = card, BalanceMoney = price }));
        }

        // A card issue (办卡, with its customer and card) or a top-up (充值), as the card dialogs store them.
        private void Money(string shop, DateTime day, string card, string rechargeType, string payType, decimal amount, string user = "tester") {
            if (rechargeType == "办卡") {
                // Reuses one card type per shop named "金卡" plus the shop code, creating it the
                // first time; the null-conditional gives 0 when no such card exists yet.
                int cardId = cus.GetCardInfo("金卡" + shop)?.CardID ?? 0;
                if (cardId == 0) {
                    Assert.True(cus.InsertCard(new Card { CardName = "金卡" + shop, ShopCodeNo = shop, State = 1, CategoryID = 1 }));
                    cardId = cus.GetCardInfo("金卡" + shop).CardID;
                }
                // Customer code and card number are the same string, and the name is "客" plus the
                // card, which is the name the card reports are expected to show.
                Assert.True(cus.InsertCustomer(new Customer { CustomerCode = card, CustomerName = "客" + card, ShopCodeNo = shop }));
                // Every card issue records a deposit of 10, which is why the new-card report
                // expects 10 per card.
                Assert.True(cus.InsertCustomerCard(new CustomerCard { Customercard = card, CustomerCode = card, CardID = cardId, ShopCodeNo = shop,
                    State = 1, DepositPaid = 10m, Recharge = amount, CreditMoney = amount, CreateDate = day, Creater = user }));
            }
            // A recharge row is written for a card issue as well as for a top-up; only
            // RechargeType tells them apart.
            Assert.True(cus.InsertCustomerRecharge(new CustomerRecharge { CustomerCard = card, CustomerCode = card, RechargeType = rechargeType,
                TypeName = payType, ReCharge = amount, ActReCharge = amount, Balance = amount, ShopCodeNo = shop, PayDate = day, CreateDate = day, UserAccount = user }));
        }

        // Opens the report window, queries the range through its own controls and returns the
        // tables handed to the viewer.
        private static DataTable[] Report(Form f, string shop, DateTime from, DateTime to) {
            // The session shop is set before the search so the report queries only this test's
            // shop.
            PubConstant.ShopCodeNo = shop;
            // The form is disposed on leaving, after the data sources have been read.
            using (f) {
                Ui.Run(() => {
                    f.Show();
                    Ui.Get<DateTimePicker>(f, "dtpStartDate").Value = from;
                    Ui.Get<DateTimePicker>(f, "dtpEndDate").Value = to;
                    // The search handler is called by name with a null sender, as a button click
                    // would call it.
                    Ui.Call(f, "btnSearch_Click", null, EventArgs.Empty);
                });
                // The tables come back in viewer order: the tests treat index 0 as the detail list
                // and index 1 as the totals.
                return Ui.Get<ReportViewer>(f, "reportViewer1").LocalReport.DataSources.Select(s => (DataTable)s.Value).ToArray();
            }
        }

        private static object[] Row(DataRow r, params string[] cols) {
            // DBNull becomes null, and decimal, long and int all become decimal, so a count read
            // as a long (such as 2) equals the literal 2m; strings and dates pass through
            // unchanged.
            return cols.Select(c => r[c] is DBNull ? null : (r[c] is decimal || r[c] is long || r[c] is int ? (object)Convert.ToDecimal(r[c]) : r[c])).ToArray();
        }

        [Fact]
        public void CashierDayReportSumsTodaysSettledBillsAndCardIncomeOfTheCashier() {
            // REP1E holds only yesterday's data, so its day report for today must be empty.
            foreach (string s in new[] { "REP1", "REP1E" })
                Assert.True(new DbAccessBas().AddShop(new SystemShop { ShopCodeNo = s, ShopName = s }));
            // The day report is opened without setting any dates, so the data is written for the
            // current day.
            DateTime now = DateTime.Now;
            Bill("REP1", now, "R1-C", 50m, 30m, 16m);
            Bill("REP1", now, null, 0m, 20m, 0m);
            // This bill and the next three are each left out of the day report: it is unsettled, a
            // combination bill, another cashier's bill, or dated yesterday.
            Bill("REP1", now, null, 0m, 99m, 0m, isBlance: 0);
            Bill("REP1", now, null, 0m, 99m, 0m, isCombination: 1);
            Bill("REP1", now, null, 0m, 99m, 0m, user: "other");
            Bill("REP1", now.AddDays(-1), null, 0m, 99m, 0m);
            Money("REP1", now, "R1-A", "办卡", "现金", 200m);
            Money("REP1", now, "R1-B", "办卡", "银行卡", 300m);
            Money("REP1", now, "R1-A", "充值", "现金", 40m);
            Money("REP1", now, "R1-A", "充值", "银行卡", 60m);
            // Another cashier's top-up of 7 must not reach the bank top-up total of 60.
            Money("REP1", now, "R1-A", "充值", "银行卡", 7m, "other");
            Money("REP1E", now.AddDays(-1), "R1-E", "办卡", "现金", 5m);
            Bill("REP1E", now.AddDays(-1), null, 0m, 5m, 0m);

            string[] cols = { "消费会员卡收入", "消费现金收入", "消费银行卡收入", "开卡现金收入", "开卡银行卡收入", "存款现金收入", "存款银行卡收入" };
            // Expected for REP1: card 50, cash 30 + 20 = 50, bank 16, card issue 200 cash and 300
            // bank, top-up 40 cash and 60 bank; for REP1E a single row where all seven columns are
            // null.
            foreach (var c in new[] { Tuple.Create("REP1", new object[] { 50m, 50m, 16m, 200m, 300m, 40m, 60m }), Tuple.Create("REP1E", new object[7]) }) {
                PubConstant.ShopCodeNo = c.Item1;
                using (var f = new frmRepFeeDay()) {
                    Ui.Run(() => f.Show());
                    // The day report has a single data source holding a single row.
                    DataTable t = (DataTable)Ui.Get<ReportViewer>(f, "reportViewer1").LocalReport.DataSources.Single().Value;
                    Assert.Equal(c.Item2, Row(t.Rows.Cast<DataRow>().Single(), cols));
                }
            }
        }

        [Fact]
        public void IncomeReconciliationGivesTheDayReportPerDayAndCashier() {
            // Expected rows: D1 tester with the first bill's 50/30/16 and the 300 bank card issue,
            // D3 "other" with cash 20, and D3 tester with the 40 cash top-up, sorted by date then
            // cashier.
            Bill("REP2", D1, "R2-C", 50m, 30m, 16m);
            // The combination bill is left out of the reconciliation.
            Bill("REP2", D1, null, 0m, 99m, 0m, isCombination: 1);
            Bill("REP2", D3, null, 0m, 20m, 0m, user: "other");
            // The day after D3 lies outside the range, so this bill is not counted.
            Bill("REP2", D3.AddDays(1), null, 0m, 99m, 0m);
            Money("REP2", D1, "R2-A", "办卡", "银行卡", 300m);
            Money("REP2", D3, "R2-A", "充值", "现金", 40m);

            // The end time 18:00 on D3 still takes in D3's rows, because the rows are grouped by
            // calendar day.
            DataTable t = Report(new frmRepFeeDayToDay(), "REP2", D1, D3)[0];
            string[] cols = { "统计日期", "制单人", "消费会员卡收入", "消费现金收入", "消费银行卡收入", "开卡现金收入", "开卡银行卡收入", "存款现金收入", "存款银行卡收入" };
            Assert.Equal(new[] {
                new object[] { D1.Date, "tester", 50m, 30m, 16m, 0m, 300m, 0m, 0m },
                new object[] { D3.Date, "other", 0m, 20m, 0m, 0m, 0m, 0m, 0m },
                new object[] { D3.Date, "tester", 0m, 0m, 0m, 0m, 0m, 40m, 0m } }, t.Rows.Cast<DataRow>().Select(r => Row(r, cols)).ToArray());
        }

        [Fact]
        public void TrafficCountsSettledBillsPerDayAndCustomerType() {
            // Expected: on D1 two walk-in bills and one member bill; on D3 only one of the two
            // bills counts, the unsettled one being dropped while the settled combination bill is
            // kept.
            Bill("REP3", D1, null, 0m, 10m, 0m);
            Bill("REP3", D1, null, 0m, 10m, 0m);
            Bill("REP3", D1, "R3-C", 10m, 0m, 0m);
            Bill("REP3", D3, null, 0m, 10m, 0m, isBlance: 0);
            Bill("REP3", D3, null, 0m, 10m, 0m, isCombination: 1);

            DataTable[] t = Report(new frmRepCusAnalyse(), "REP3", D1, D3);
            Assert.Equal(new[] { new object[] { D1.Date, "会员", 1m }, new object[] { D1.Date, "散客男", 2m }, new object[] { D3.Date, "散客男", 1m } },
                t[0].Rows.Cast<DataRow>().Select(r => Row(r, "日期", "客户种类", "客流量")).ToArray());
            // The totals table sums per customer type over the range: 2 + 1 = 3 for "散客男".
            Assert.Equal(new[] { new object[] { "会员", 1m }, new object[] { "散客男", 3m } }, t[1].Rows.Cast<DataRow>().Select(r => Row(r, "客户种类", "客流量")).ToArray());
            // 11 June has no bills, so the detail list is empty.
            Assert.Empty(Report(new frmRepCusAnalyse(), "REP3", D1.AddDays(1), D1.AddDays(1))[0].Rows);
        }

        [Fact]
        public void ServiceAndProductSalesListSettledLinesOfTheirKindWithTotals() {
            // Each bill holds service and product lines, and the service report and the product
            // report are expected to split them by ServiceType.
            Bill("REP4", D1, null, 0m, 0m, 0m, lines: new[] { Line("剪发", "service", 1, 50m), Line("洗发水", "SoleProduct", 2, 30m) });
            Bill("REP4", D3, null, 0m, 0m, 0m, lines: new[] { Line("剪发", "service", 2, 50m), Line("烫发", "service", 1, 200m) });
            // The unsettled bill's lines (quantity 9) appear in neither report.
            Bill("REP4", D3, null, 0m, 0m, 0m, isBlance: 0, lines: new[] { Line("剪发", "service", 9, 50m), Line("洗发水", "SoleProduct", 9, 30m) });

            DataTable[] s = Report(new frmRepServiceItemDetail(), "REP4", D1, D3);
            // Detail rows keep the full date and time of the bill; the amounts follow Line, for
            // example 剪发 2 × 50 = 100, discounted to 80.
            Assert.Equal(new[] { new object[] { D1, "剪发", 1m, 50m, 40m }, new object[] { D3, "剪发", 2m, 100m, 80m }, new object[] { D3, "烫发", 1m, 200m, 160m } },
                s[0].Rows.Cast<DataRow>().Select(r => Row(r, "消费日期", "项目名称", "数量", "金额", "折后金额")).ToArray());
            // Totals per service: 剪发 1 + 2 = 3, 50 + 100 = 150 and 40 + 80 = 120; the rows are
            // sorted by amount so their order is fixed.
            Assert.Equal(new[] { new object[] { "剪发", 3m, 150m, 120m }, new object[] { "烫发", 1m, 200m, 160m } },
                s[1].Rows.Cast<DataRow>().OrderBy(r => r["金额"]).Select(r => Row(r, "项目名称", "数量", "金额", "折后金额")).ToArray());

            DataTable[] p = Report(new frmRepProductDetail(), "REP4", D1, D3);
            Assert.Equal(new[] { new object[] { D1, "洗发水", 2m, 60m, 48m } }, p[0].Rows.Cast<DataRow>().Select(r => Row(r, "消费日期", "产品名称", "数量", "金额", "折后金额")).ToArray());
            Assert.Equal(new object[] { "洗发水", 2m, 60m, 48m }, Row(p[1].Rows.Cast<DataRow>().Single(), "产品名称", "数量", "金额", "折后金额"));
            // Every product table, detail and totals, is empty for a day with no bills.
            Assert.All(Report(new frmRepProductDetail(), "REP4", D1.AddDays(1), D1.AddDays(1)), x => Assert.Empty(x.Rows));
        }

        [Fact]
        public void NewCardsListTheCardsIssuedWithWhatWasPaidInAndTotalsPerType() {
            // R5-C is issued the day after the range and the R5-B top-up is no card issue, so only
            // R5-A and R5-B are listed.
            Money("REP5", D1, "R5-A", "办卡", "现金", 200m);
            Money("REP5", D3, "R5-B", "办卡", "银行卡", 300m);
            Money("REP5", D3, "R5-B", "充值", "现金", 40m);
            Money("REP5", D3.AddDays(1), "R5-C", "办卡", "现金", 99m);

            DataTable[] t = Report(new frmRepCustOpenCardDetail(), "REP5", D1, D3);
            Assert.Equal(new[] { new object[] { D1, "R5-A", "金卡REP5", "客R5-A", 10m, 200m }, new object[] { D3, "R5-B", "金卡REP5", "客R5-B", 10m, 300m } },
                t[0].Rows.Cast<DataRow>().Select(r => Row(r, "办卡日期", "会员卡号", "卡类型", "会员姓名", "押金", "开卡金额")).ToArray());
            // Totals per card type: 2 cards, deposits 2 × 10 = 20, amounts 200 + 300 = 500.
            Assert.Equal(new object[] { "金卡REP5", 2m, 20m, 500m }, Row(t[1].Rows.Cast<DataRow>().Single(), "卡类型", "办卡数", "押金", "开卡金额"));
            Assert.Empty(Report(new frmRepCustOpenCardDetail(), "REP5", D1.AddDays(1), D1.AddDays(1))[0].Rows);
        }

        [Fact]
        public void TopUpsListTheRechargesWithTotalsPerPaymentMethod() {
            // The card issue on D1 is not a top-up and must not appear in this report.
            Money("REP6", D1, "R6-A", "办卡", "现金", 200m);
            Money("REP6", D1, "R6-A", "充值", "现金", 40m);
            Money("REP6", D3, "R6-A", "充值", "银行卡", 60m);
            Money("REP6", D3, "R6-A", "充值", "现金", 5m);

            DataTable[] t = Report(new frmRepCustCardAddMoneyDetail(), "REP6", D1, D3);
            Assert.Equal(new[] { new object[] { D1, "R6-A", "金卡REP6", "客R6-A", "现金", 40m }, new object[] { D3, "R6-A", "金卡REP6", "客R6-A", "银行卡", 60m }, new object[] { D3, "R6-A", "金卡REP6", "客R6-A", "现金", 5m } },
                t[0].Rows.Cast<DataRow>().Select(r => Row(r, "充值日期", "会员卡号", "卡类型", "会员姓名", "结算方式", "充值金额")).ToArray());
            // Totals per payment method: cash 2 top-ups for 40 + 5 = 45, bank 1 for 60; sorting by
            // count and reversing puts cash first.
            Assert.Equal(new[] { new object[] { "现金", 2m, 45m }, new object[] { "银行卡", 1m, 60m } },
                t[1].Rows.Cast<DataRow>().OrderBy(r => r["笔数"]).Reverse().Select(r => Row(r, "结算方式", "笔数", "充值金额")).ToArray());
            Assert.Empty(Report(new frmRepCustCardAddMoneyDetail(), "REP6", D1.AddDays(1), D1.AddDays(1))[0].Rows);
        }

        [Fact]
        public void MemberSalesListSettledBillsWithACardAndTotalsPerCard() {
            // The card issue gives R7-A a customer name, which the member sales rows show.
            Money("REP7", D1, "R7-A", "办卡", "现金", 500m);
            Bill("REP7", D1, "R7-A", 40m, 0m, 0m, lines: new[] { Line("剪发", "service", 1, 50m) });
            Bill("REP7", D3, "R7-A", 60m, 20m, 0m, lines: new[] { Line("烫发", "service", 1, 100m) });
            // The walk-in bill and the unsettled card bill both stay out of the member report.
            Bill("REP7", D3, null, 0m, 40m, 0m, lines: new[] { Line("剪发", "service", 1, 50m) });
            Bill("REP7", D3, "R7-A", 99m, 0m, 0m, isBlance: 0, lines: new[] { Line("剪发", "service", 1, 50m) });

            DataTable[] t = Report(new frmRepOrderCardMoneyDetail(), "REP7", D1, D3);
            // The sale amount is the bill's discounted price: 50 × 0.8 = 40 on D1 and 100 × 0.8 =
            // 80 on D3, split into 60 by card and 20 in cash.
            Assert.Equal(new[] { new object[] { D1, "R7-A", "客R7-A", 40m, 40m, 0m }, new object[] { D3, "R7-A", "客R7-A", 80m, 60m, 20m } },
                t[0].Rows.Cast<DataRow>().Select(r => Row(r, "消费日期", "会员卡号", "会员姓名", "消费金额", "会员卡支付", "现金支付")).ToArray());
            // Totals per card: 2 visits, 40 + 80 = 120, card 40 + 60 = 100, cash 20.
            Assert.Equal(new object[] { "R7-A", 2m, 120m, 100m, 20m }, Row(t[1].Rows.Cast<DataRow>().Single(), "会员卡号", "消费次数", "消费金额", "会员卡支付", "现金支付"));
            Assert.Empty(Report(new frmRepOrderCardMoneyDetail(), "REP7", D1.AddDays(1), D1.AddDays(1))[0].Rows);
        }
    }
}
