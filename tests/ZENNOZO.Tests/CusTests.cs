/*
 * Exercises the customer data layer against the test database, reaching it both through the
 * IDataBaseCus interface the forms use and through the concrete DBAccessCus for setup and for
 * members the interface lacks. Each test seeds rows under its own shop codes, often with a
 * look-alike second shop, then asserts that lists, lookups and updates keep to the requested shop.
 * Filters are passed as raw SQL fragments using the aliases c, cd, cust and cc, so they only work
 * against the joined queries those methods run. The constructor points the helpers at the test
 * database before any query runs.
 */
using System;
using System.Data;
using Xunit;
using ZENNOZO.BLL;
using ZENNOZO.Common;
using M = ZENNOZO.Model;

namespace ZENNOZO.Tests {

    public class CusTests {
        // iDB: the interface the forms read through (DbOperCus.sdb = new BLL.DBAccessCus()); cus: the
        // same object, for the rows a test sets up and the members the interface lacks.
        private readonly DBAccessCus cus = new DBAccessCus();
        private readonly IDataBaseCus iDB;

        /// <summary>
        /// TestDb.Use runs first for each test so all of its queries go to the test database; iDB
        /// is the same DBAccessCus object, so rows set up through cus are seen through the
        /// interface.
        /// </summary>
        public CusTests() { TestDb.Use(); iDB = cus; }

        /// <summary>
        /// Inserts a card type and reads its id back by name, so each name must be unique across
        /// tests for the lookup to find this row; the assert stops the test at once if the insert
        /// fails.
        /// </summary>
        private int AddCardType(string shop, string name, int state) {
            Assert.True(cus.InsertCard(new M.Card { CardName = name, ShopCodeNo = shop, State = state, CategoryID = 1, Discount = 0.8m }));
            return cus.GetCardInfo(name).CardID;
        }

        /// <summary>
        /// Every card gets three remaining uses, zero recharge and the password "123", which the
        /// list and password checks below depend on.
        /// </summary>
        private void AddCard(string shop, string card, string code, int cardId, int state, int? stateType) {
            Assert.True(cus.InsertCustomerCard(new M.CustomerCard { Customercard = card, CustomerCode = code, CardID = cardId, CategoryID = 1,
                ShopCodeNo = shop, State = state, StateType = stateType, RemainTimes = 3, Recharge = 0m, PWD = "123" }));
        }

        [Fact]
        public void CardTypesAndCardListFollowShopStateAndSearchFields() {
            int cardId = AddCardType("CUS1", "金卡CUS1", 1);
            AddCardType("CUS1", "停用CUS1", 0);
            AddCardType("CUS1X", "金卡CUS1X", 1);
            // Of the three card types only the active one of CUS1 should pass this filter; the
            // stopped one and the CUS1X one are left out.
            DataTable types = iDB.GetCard(" c.ShopCodeNo='CUS1' and c.State=1 ").Tables[0];
            Assert.Equal(1, types.Rows.Count);
            Assert.Equal(cardId, (int)types.Rows[0]["CardId"]);
            Assert.Equal(0.8m, iDB.GetCardInfo(cardId).Discount);

            Assert.True(cus.InsertCustomer(new M.Customer { CustomerCode = "CUS1A", CustomerName = "张三", PinY = "ZS", Mobile = "13900000001", ShopCodeNo = "CUS1" }));
            AddCard("CUS1", "CUS1-001", "CUS1A", cardId, 1, null);
            // A second, stopped card for the same customer, marked as lost, so the state filter
            // can be shown to split the two.
            AddCard("CUS1", "CUS1-002", "CUS1A", cardId, 0, (int)CardEnum.Loss);
            Assert.Equal(cardId, iDB.GetCustomerCardInfo("CUS1-001", "CUS1").CardID);

            string active = "c.ShopCodeNo='CUS1' and c.State=1";
            DataRow row = iDB.GetCustomerCard(active).Tables[0].Rows[0];
            Assert.Equal(1, iDB.GetCustomerCard(active).Tables[0].Rows.Count);
            // ResidueDegree is expected to equal RemainTimes (3), and CategoryID is compared as
            // text so the column's numeric type does not matter.
            Assert.Equal(new object[] { "CUS1-001", "金卡CUS1", "张三", "有效", 3, 3, "1" },
                new object[] { row["CustomerCard"], row["CardName"], row["CustomerName"], row["StateName"], row["RemainTimes"], row["ResidueDegree"], row["CategoryID"].ToString() });
            // Each search field added with "and" must still find the single active card, which
            // shows the cust and cd aliases are joined into the list query; a non-matching PinY
            // below finds none.
            foreach (string field in new[] { "cust.PinY='ZS'", "cd.CardName='金卡CUS1'", "cust.Mobile='13900000001'", "c.CardID=" + cardId })
                Assert.Equal(1, iDB.GetCustomerCard(active + " and " + field).Tables[0].Rows.Count);
            Assert.Equal(0, iDB.GetCustomerCard(active + " and cust.PinY='XX'").Tables[0].Rows.Count);

            // The stopped card shows its state as "禁用", and the Loss value of CardEnum becomes the
            // StateTypeName "挂失".
            DataRow stopped = iDB.GetCustomerCard(" c.State=0 and c.ShopCodeNo='CUS1' ").Tables[0].Rows[0];
            Assert.Equal(new object[] { "CUS1-002", "禁用", "挂失" }, new object[] { stopped["CustomerCard"], stopped["StateName"], stopped["StateTypeName"] });
        }

        [Fact]
        public void CardNumberAndPasswordAreCheckedPerShop() {
            // The same card number in two shops; card type id 0 is enough because these checks
            // never read the type.
            AddCard("CUS2", "CUS2-001", "CUS2A", 0, 1, null);
            AddCard("CUS2X", "CUS2-001", "CUS2B", 0, 1, null);
            // CheckCardNo ignores the shop, while CheckCustomerCardNo finds the number only in a
            // shop that holds it.
            Assert.True(cus.CheckCardNo("CUS2-001"));
            Assert.True(cus.CheckCustomerCardNo("CUS2-001", "CUS2"));
            Assert.False(cus.CheckCustomerCardNo("CUS2-001", "CUS2Y"));
            Assert.True(cus.CheckCustomerCardPwd("CUS2-001", "123"));
            // A password made of quotes must not match, so only the stored "123" is accepted here.
            Assert.False(cus.CheckCustomerCardPwd("CUS2-001", "' or ''='"));

            // Both updates touch only the card of one shop: the given one, else the card's own.
            M.CustomerCard card = iDB.GetCustomerCardInfo("CUS2-001", "CUS2");
            card.Recharge = 88m;
            Assert.True(cus.UpdateCustomerCard(card, "CUS2"));
            card.PWD = "456";
            Assert.True(cus.UpdateCustomerCard(card));
            // The recharge of 88 lands on the CUS2 card, and the CUS2X card with the same number
            // keeps recharge 0 and password "123" after both updates.
            Assert.Equal(88m, iDB.GetCustomerCardInfo("CUS2-001", "CUS2").Recharge);
            Assert.Equal(new object[] { 0m, "123" }, new object[] { iDB.GetCustomerCardInfo("CUS2-001", "CUS2X").Recharge, iDB.GetCustomerCardInfo("CUS2-001", "CUS2X").PWD });
        }

        [Fact]
        public void NewCustomerTakesTheNextSixDigitCode() {
            string code = cus.GetCustomerCode();
            // Customer codes are six-digit strings; once one is used, the next is that number plus
            // one with leading zeros, e.g. "000041" then "000042".
            Assert.Equal(6, code.Length);
            Assert.True(cus.InsertCustomer(new M.Customer { CustomerCode = code, CustomerName = "李四", Sex = 0, ShopCodeNo = "CUS3" }));
            Assert.Equal((int.Parse(code) + 1).ToString("000000"), cus.GetCustomerCode());

            M.Customer read = iDB.GetCustomerInfo(code);
            read.Mobile = "13900000003";
            Assert.True(cus.UpdateCustomer(read));
            // The customer list takes a bare column filter with no table alias.
            DataTable list = iDB.GetCustomer(" ShopCodeNo='CUS3'").Tables[0];
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal("13900000003", list.Rows[0]["Mobile"]);
        }

        [Fact]
        public void RechargeAndWithdrawBillsCarryBalancesForTheCardInTheShop() {
            int cardId = AddCardType("CUS4", "金卡CUS4", 1);
            Assert.True(cus.InsertCustomer(new M.Customer { CustomerCode = "CUS4A", CustomerName = "王五", ShopCodeNo = "CUS4" }));
            AddCard("CUS4", "CUS4-001", "CUS4A", cardId, 1, null);
            // Each tuple is type, amount, balance after and shop: two CUS4 bills bring the balance
            // to 500 then 700, and a third in CUS4X carries its own balance of 9.
            foreach (var r in new[] { Tuple.Create("办卡", 500m, 500m, "CUS4"), Tuple.Create("充值", 200m, 700m, "CUS4"), Tuple.Create("充值", 9m, 9m, "CUS4X") })
                Assert.True(cus.InsertCustomerRecharge(new M.CustomerRecharge { CustomerCard = "CUS4-001", CustomerCode = "CUS4A", RechargeType = r.Item1, TypeName = "现金",
                    ReCharge = r.Item2, ActReCharge = r.Item2, Balance = r.Item3, ShopCodeNo = r.Item4, PayDate = DateTime.Now, CreateDate = DateTime.Now }));
            // The highest bill id belongs to the CUS4X bill inserted last, so its balance is 9,
            // while the by-card lookup in CUS4 returns the latest CUS4 balance, 700.
            int lastId = cus.GetCustomerRechargeMaxID();
            Assert.Equal(9m, cus.GetCustomerRechargeInfo(lastId).Balance);
            Assert.Equal(700m, cus.GetCustomerRechargeInfoByCustomerCard("CUS4-001", "CUS4").Balance);

            DataTable bills = iDB.GetCustomerRecharge("cc.CustomerCard='CUS4-001' and cc.ShopCodeNo='CUS4'").Tables[0];
            // Only the two CUS4 bills are listed, in insertion order, so row 1 is the 200 top-up
            // with balance 700.
            Assert.Equal(2, bills.Rows.Count);
            Assert.Equal(new object[] { "金卡CUS4", "王五", "现金", 200m, 700m },
                new object[] { bills.Rows[1]["CardName"], bills.Rows[1]["CustomerName"], bills.Rows[1]["TypeName"], bills.Rows[1]["ReCharge"], bills.Rows[1]["Balance"] });

            Assert.True(cus.InsertCustomerWithdraw(new M.CustomerWithDraw { CustomerCard = "CUS4-001", Withdraw = 100m, Balance = 600m, Moneytype = "银行卡", ShopCodeNo = "CUS4", CreateDate = DateTime.Now }));
            DataTable drawn = iDB.GetCustomerWithdraw("cc.CustomerCard='CUS4-001' and cc.ShopCodeNo='CUS4'").Tables[0];
            Assert.Equal(1, drawn.Rows.Count);
            // The withdrawal's Moneytype comes back in the TypeName column.
            Assert.Equal(new object[] { "金卡CUS4", "王五", 100m, 600m, "银行卡" },
                new object[] { drawn.Rows[0]["CardName"], drawn.Rows[0]["CustomerName"], drawn.Rows[0]["Withdraw"], drawn.Rows[0]["Balance"], drawn.Rows[0]["TypeName"] });
            // The same card number in another shop has no withdrawal rows.
            Assert.Equal(0, iDB.GetCustomerWithdraw("cc.CustomerCard='CUS4-001' and cc.ShopCodeNo='CUS4X'").Tables[0].Rows.Count);
        }

        [Fact]
        public void CardCommissionIsSummedPerEmployeeWithinThePayPeriod() {
            // A month-long pay period that ends at midnight of its last day.
            DateTime end = new DateTime(2031, 3, 1);
            DateTime start = end.AddMonths(-1);
            // E1 earns 10 on the first day and 5 exactly at the end, and E2 earns 7 inside the
            // period; the 100 one day before the start and the 100 in CUS5X must be left out.
            foreach (var t in new[] { Tuple.Create("E1", 10, start, "CUS5"), Tuple.Create("E1", 5, end, "CUS5"), Tuple.Create("E2", 7, start.AddDays(3), "CUS5"),
                                      Tuple.Create("E1", 100, start.AddDays(-1), "CUS5"), Tuple.Create("E1", 100, start.AddDays(3), "CUS5X") })
                Assert.True(cus.InsertCustomerRechargeTakeOff(new M.CustomerRechargeTakeOff { EmpNo = t.Item1, CardTakeOff = t.Item2, CreateDateTime = t.Item3, ShopCodeNo = t.Item4 }));

            // Start is passed as a short date and end with its time, so the row stamped exactly at
            // the end is included: E1 sums to 10 + 5 = 15 and E2 to 7.
            DataTable sums = iDB.GetEmpCardTakeOff(start.ToShortDateString(), end.ToString(), "CUS5");
            Assert.Equal(2, sums.Rows.Count);
            Assert.Equal("15", sums.Select("EmpNo='E1'")[0][1].ToString());
            Assert.Equal("7", sums.Select("EmpNo='E2'")[0][1].ToString());
        }

        [Fact]
        public void BenchmarkModeNamesTakeTheNextIdAndMustBeUnique() {
            // The caller picks the id as the current maximum plus one, and the maximum then
            // reports that id.
            int id = iDB.GetCardReferencMaxID() + 1;
            Assert.True(iDB.InsertCardReferenc(new M.CardReferenc { RefID = id, RefName = "基准CUS6", ShopCodeNo = "CUS6" }));
            Assert.Equal(id, iDB.GetCardReferencMaxID());
            // Without an id the check reports whether the name exists; given the record's own id
            // it skips that record, so keeping a record's unchanged name is not a repeat.
            Assert.True(iDB.CheckCardReferencRepeat("基准CUS6"));
            Assert.False(iDB.CheckCardReferencRepeat("基准CUS6", id));

            M.CardReferenc read = iDB.GetCardReferencInfo(id);
            read.RefName = "基准CUS6改";
            Assert.True(iDB.UpdateCardReferenc(read));
            Assert.Equal("基准CUS6改", iDB.GetCardReferencInfo(id).RefName);
            // After the rename the old name is free again.
            Assert.False(iDB.CheckCardReferencRepeat("基准CUS6"));
        }
    }
}
