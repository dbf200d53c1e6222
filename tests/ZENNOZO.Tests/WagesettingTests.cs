/*
 * Adds a wage period for one shop and month through the DAL. It then checks the max-ID numbering,
 * the lookup by year and month, and that a changed settlement flag is stored by Update.
 */
using System;
using Xunit;

namespace ZENNOZO.Tests {

    public class WagesettingTests {
        public WagesettingTests() { TestDb.Use(); }

        [Fact]
        public void WagePeriodIsAddedReadBackAndUpdated() {
            var dal = new ZENNOZO.DAL.Wagesetting();
            int id = dal.GetMaxId();
            Assert.True(dal.Add(new ZENNOZO.Model.Wagesetting { ShopCodeNo = "WS01", Year = 2026, Moth = 11, SartDate = new DateTime(2026, 11, 1), ISSettlement = 0 }));
            Assert.Equal(id + 1, dal.GetMaxId());

            var read = dal.GeWagesettingByYearAndMonth("WS01", 2026, 11);
            Assert.Equal(id, read.WS_ID);
            Assert.Equal(new DateTime(2026, 11, 1), read.SartDate);
            // Given an empty first argument and shop WS01, this returns the ID of that shop's
            // period.
            Assert.Equal(id, dal.WageSettingdalGetAllListByShopCode("", "WS01"));

            read.ISSettlement = 1;
            read.SettlementDate = new DateTime(2026, 12, 1);
            Assert.True(dal.Update(read));
            Assert.Equal(1, dal.GetModel(id).ISSettlement);
        }
    }
}
