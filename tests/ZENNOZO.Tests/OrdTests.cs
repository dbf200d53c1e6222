/*
 * Drives the order data layer through IDataBaseOrd in the same order as the cashier's insert
 * sequence. Each test builds bills with AddBill, which chains bill, customer, service line and
 * commission row by reading back the ids that each insert writes into its model. Tests isolate
 * their data by shop code. They then check reads by id, max-number lookups, merge-candidate
 * filtering, and the settled-bill sums behind turnover and commission.
 */
using System;
using System.Linq;
using Xunit;
using DBAccessOrd = ZENNOZO.BLL.DBAccessOrd;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO.Tests {

    public class OrdTests {
        private readonly IDataBaseOrd db = new DBAccessOrd();

        public OrdTests() { TestDb.Use(); }

        // The cashier's insert sequence (mergeOrder.Insert): bill, whose id the insert sets,
        // customer row, line, whose id the insert sets, commission row on that line.
        private int AddBill(string shop, string oIdentity, int isBlance, int state, string empNo, decimal takeOff) {
            // The amounts agree with each other: a 120 service at discount 0.8 gives 96, which is
            // stored as the bill's Price and as the line's DisTotalPrice.
            var order = new Order { ShopCodeNo = shop, OIdentity = oIdentity, AddNo = "A" + oIdentity, TypeName = "散客男",
                OrderDate = new DateTime(2026, 3, 10, 10, 0, 0), MakeOrderDT = new DateTime(2026, 3, 10, 10, 0, 0),
                IsBlance = isBlance, IsBlankOut = 0, IsCombination = 0, State = state, TotalCost = 120m, Price = 96m };
            Assert.True(db.AddOrder(order));
            // AddOrder writes the generated OID back into order, and the customer and line rows
            // need it as their parent key.
            int oid = order.OID;
            Assert.True(db.AddOrderCust(new OrderCustomer { OID = oid, CustomerName = "散客男", ShopCodeNo = shop }));
            var line = new OrderServiceItem { OID = oid, ServiceItemName = "剪发", Times = 1, Price = 120m,
                TotalPrice = 120m, Discount = 0.8m, DisTotalPrice = 96m, IsBlance = 0, IsCombination = 0, RakeOffEmp = "Ann",
                MakeDT = new DateTime(2026, 3, 10), ShopCodeNo = shop, ServiceType = "service" };
            Assert.True(db.AddOrderServiceItem(line));
            // AddOrderServiceItem likewise fills OrderItemID, which the commission row then points
            // at.
            int itemId = line.OrderItemID;
            Assert.True(db.Addorderitememprakeoff(new OrderItemEmprakeOff { OrderItemID = itemId, ItemWorkName = "*(第1个)提成",
                IsCustAppoint = 1, EmpNo = empNo, EmpName = "Ann", TakeOffPercent = 20, TakeOffFixed = 0, TakeOffMenoy = takeOff,
                MakeDT = new DateTime(2026, 3, 10, 10, 0, 0), ShopCodeNo = shop }));
            return oid;
        }

        [Fact]
        public void BillIsStoredWithItsLineCustomerAndCommission() {
            // The commission of 19.2 is the 20 percent TakeOffPercent of the 96 line price.
            int oid = AddBill("ORD-A", "7", 0, 0, "E1", 19.2m);

            Order order = db.GetModelOrder(oid);
            Assert.Equal("7", order.OIdentity);
            Assert.Equal(96m, order.Price);
            Assert.Equal("散客男", db.GetOrderCustomerByOID(oid.ToString()).CustomerName);

            var item = db.GetModelList("  OID=" + oid).Single();
            Assert.Equal("service", item.ServiceType);
            Assert.Equal(0, item.IsBlance);
            Assert.Equal(96m, item.DisTotalPrice);

            var off = db.GetModelListorderitememprakeoff(" OrderItemID=" + item.OrderItemID + " ").Single();
            Assert.Equal("E1", off.EmpNo);
            Assert.Equal(19.2m, off.TakeOffMenoy);
            Assert.Equal(1, off.IsCustAppoint);
            Assert.Equal("Ann", db.GetModelByOrderItemID(item.OrderItemID).Single().EmpName);
        }

        [Fact]
        public void MaxIdsFollowTheirConventions() {
            // Bill number: numeric max per shop, "" for a shop without bills.
            Assert.Equal("", db.GetMaxOIdentityId("ORD-B"));
            AddBill("ORD-B", "9", 0, 0, "E2", 1m);
            // With bills 9 and 10 the max is 10, so the comparison is numeric; text order would
            // pick 9.
            int oid = AddBill("ORD-B", "10", 0, 0, "E2", 1m);
            Assert.Equal("10", db.GetMaxOIdentityId("ORD-B"));
            // GetMaxOrderId takes no shop argument, so it equals this bill's OID only while this
            // is the newest bill in the table.
            Assert.Equal(oid.ToString(), db.GetMaxOrderId());

            // Generated-code GetMaxId: max + 1, so the row just added is GetMaxId() - 1.
            var bll = new DBAccessOrd();
            // The newest commission row is the one from the bill just added, which used employee
            // E2.
            Assert.Equal("E2", bll.GetModelorderitememprakeoff(bll.GetMaxIdorderitememprakeoff() - 1).EmpNo);
            Assert.True(bll.OrdersettlementAdd(new Ordersettlement { OID = oid, CustomerCard = "C-B", OutstandingAmount = 5m }));
            Assert.Equal(oid, bll.OrdersettlementGetModel(bll.OrdersettlementGetMaxId() - 1).OID);
        }

        [Fact]
        public void MergeCandidatesAreOpenBillsOfTheShopExceptTheCurrentOne() {
            // Only open is a candidate: current is excluded by OID, bill 3 is settled, bill 4 is
            // marked merged below, and ORD-C2 is another shop.
            int current = AddBill("ORD-C", "1", 0, 0, "E3", 1m);
            int open = AddBill("ORD-C", "2", 0, 0, "E3", 1m);
            AddBill("ORD-C", "3", 1, 0, "E3", 1m);
            int merged = AddBill("ORD-C", "4", 0, 0, "E3", 1m);
            AddBill("ORD-C2", "5", 0, 0, "E3", 1m);

            // CalOrder marks a merged source bill State=2 and clears ItemID.
            Order source = db.GetModelOrder(merged);
            source.State = 2;
            source.ItemID = null;
            Assert.True(db.UpdateOrder(source));

            // This is the merge filter: same shop, unsettled, not combined, State=0, not voided,
            // and not the current bill.
            var list = db.GetModelListOrder(" shopcodeno='ORD-C' and   IsBlance=0 and   IsCombination=0 and State=0 and IsBlankOut=0    And OID!=  " + current + "");
            Assert.Equal(new[] { open }, list.Select(o => o.OID).ToArray());
            Assert.Equal("A2", list[0].AddNo);
            Assert.Equal(new DateTime(2026, 3, 10, 10, 0, 0), list[0].MakeOrderDT);
        }

        [Fact]
        public void SettledBillsFeedTurnoverCommissionAndDayReport() {
            // This unsettled bill carries a commission of 5, next to the bill settled below with a
            // commission of 19.2.
            AddBill("ORD-D", "1", 0, 0, "E4", 5m);
            int paid = AddBill("ORD-D", "2", 0, 0, "E4", 19.2m);

            // Settling: payments, IsBlance=1 and the cashier, as frmRepFeeDay reads them.
            Order order = db.GetModelOrder(paid);
            order.IsBlance = 1;
            order.CardPayMoney = 50m;
            order.DirectPayMoney = 30m;
            order.BankPayMoney = 16m;
            // The day report filters on cashier and on today's OrderDate, so both are set before
            // the update.
            order.MakeOrderUser = PubConstant.UserAccount;
            order.OrderDate = DateTime.Now;
            Assert.True(db.UpdateOrder(order));
            var report = DbHelperMySQL.Query("select sum(pt_order.CardPayMoney),sum(pt_order.DirectPayMoney),sum(pt_order.BankPayMoney) FROM pt_order where IsCombination=0 and IsBlankOut=0 and IsBlance=1 and shopcodeno='ORD-D' and makeorderuser='"
                + PubConstant.UserAccount + "' and date(orderdate)='" + DateTime.Now.ToString("yyyy-MM-dd") + "'").Tables[0].Rows[0];
            // The sums are compared as decimals, whatever numeric type the driver returns for
            // them.
            Assert.Equal(new object[] { 50m, 30m, 16m }, report.ItemArray.Select(v => (object)Convert.ToDecimal(v)).ToArray());

            // Commission (frPayManage / frTurnoverSelect): only rows on settled bills count.
            var settled = db.GetModelListByIsBlance("off.ShopCodeNo='ORD-D' and off.empNo='E4' and  off.MakeDT >  '2026-03-01 00:00:00' and   off.MakeDT < '2026-04-01 00:00:00' ");
            Assert.Equal(19.2m, settled.Single().TakeOffMenoy);
            // This list ignores settlement, so both bills' rows for the employee on that day
            // count, giving 2.
            Assert.Equal(2, db.GetModelListByShopCodeAndWhere("ORD-D", "EmpName like '%Ann%' and    MakeDT >='2026-03-10 00:00:00' and   MakeDT <='2026-03-10 23:59:59'   ").Count);
        }
    }
}
