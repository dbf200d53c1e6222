/*
 * Exercises DbAccessBas against the test database: listing, editing and deleting base info, the
 * bulk save used for a shop's defaults, service items, price types, item prices, and foreign keys
 * that block deleting used rows. xUnit builds a new instance per test, so the constructor runs
 * TestDb.Use before each one. Each test filters on shop codes that it alone uses (BI01, SI01,
 * IP01, FK01 and so on), so its counts hold whatever other tests have written. The db field is the
 * same object as bas, reached through IDataBaseBas, so both the class members and the interface
 * members are exercised.
 */
using System.Data;
using MySql.Data.MySqlClient;
using Xunit;
using ZENNOZO.BLL;
using ZENNOZO.Model;

namespace ZENNOZO.Tests {

    public class BasTests {
        private readonly DbAccessBas bas = new DbAccessBas();
        private readonly IDataBaseBas db;

        public BasTests() {
            TestDb.Use();
            db = bas;
        }

        /// <summary>
        /// The name is 名 plus the code, so each added row gets a distinct name; the insert must
        /// report success.
        /// </summary>
        private void AddInfo(string code, string type, string shop) {
            Assert.True(bas.AddBaseInfo(new SystemBaseInfo { Code = code, Name = "名" + code, BaseInfoTypeName = type, ShopCodeNo = shop }));
        }

        /// <summary>
        /// The category (shop_c) and unit (shop_u) rows are added first because the item's
        /// ParentCode and UnitID name them; Assert.Single then needs this to be the shop's only
        /// item, so call this at most once per shop.
        /// </summary>
        private SystemServiceItem AddItem(string shop, string name) {
            AddInfo(shop + "_c", "服务项目分类", shop);
            AddInfo(shop + "_u", "单位", shop);
            Assert.True(bas.AddSerItem(new SystemServiceItem { Name = name, ParentCode = shop + "_c", UnitID = shop + "_u", IsActive = true, RetailPrice = 30m, ShopCodeNo = shop }));
            return Assert.Single(bas.GetSerItemModelList("ShopCodeNo='" + shop + "'"));
        }

        [Fact]
        public void BaseInfoOfATypeIsListedEditedAndDeleted() {
            // The five built-in types resolve by name, and an unknown name gives null rather than
            // an exception.
            foreach (string type in new[] { "部门", "职务", "服务项目分类", "产品项目分类", "单位" })
                Assert.Equal(type, db.GetBaseInfoTypeModel(type).Name);
            Assert.Null(db.GetBaseInfoTypeModel("无此类别"));

            AddInfo("BI01_1", "部门", "BI01");
            AddInfo("BI01_2", "职务", "BI01");
            AddInfo("BI09_1", "部门", "BI09");
            // Filtering on both type and shop drops BI01_2 (another type) and BI09_1 (another
            // shop), leaving the single row BI01_1.
            DataTable dt = db.GetListBaseInfo("BaseInfoTypeName = '部门' and ShopCodeNo='BI01'").Tables[0];
            Assert.Equal("BI01_1", ((DataRow)Assert.Single(dt.Rows))["Code"]);

            SystemBaseInfo sbi = db.GetModelBaseInfo("BI01_1");
            sbi.Name = "前台";
            Assert.True(bas.UpdateBaseInfo(sbi));
            Assert.Equal("前台", Assert.Single(db.GetModelListBaseInfo("BaseInfoTypeName='部门' and ShopCodeNo='BI01'")).Name);

            Assert.True(db.DeleteBaseInfo("BI01_1"));
            Assert.Null(db.GetModelBaseInfo("BI01_1"));
        }

        [Fact]
        public void FirstOpeningSavesTheDefaultBaseInfoOfAShop() {
            // The select matches no rows yet, so GetWAllList returns an empty table that still
            // carries the table's columns for the rows added below.
            string sql = "select * from pt_systembaseinfo where shopCodeno='BI02' ";
            DataTable dt = db.GetWAllList(sql);
            Assert.Empty(dt.Rows);
            // Values go in the table's column order; the last two are the type name and shop code,
            // which the filter on BaseInfoTypeName and ShopCodeNo below reads back.
            dt.Rows.Add("BI02_1", "次", "C", "1", "", "单位", "BI02");
            dt.Rows.Add("BI02_2", "剪发", "JF", "2", "", "服务项目分类", "BI02");
            // SaveWAllList writes the added rows through the same select, which afterwards returns
            // two rows.
            Assert.True(db.SaveWAllList(dt, sql));
            Assert.Equal(2, db.GetWAllList(sql).Rows.Count);
            Assert.Equal("次", Assert.Single(db.GetModelListBaseInfo("BaseInfoTypeName='单位' and ShopCodeNo='BI02'")).Name);
        }

        [Fact]
        public void ServiceItemsAreListedByCategoryEditedAndDeleted() {
            SystemServiceItem item = AddItem("SI01", "洗发");
            // GetSerItemMaxId answers one past the largest id: an item stored as 5 makes it return
            // 6.
            Assert.Equal(bas.GetSerItemMaxId() - 1, item.ItemID);
            Assert.True(item.IsActive);
            Assert.True(bas.ExistsSerItemName("洗发", "SI01"));
            Assert.False(bas.ExistsSerItemName("洗发", "SI09"));

            // Column 0 holds the item id; IsActive reads back as the text 1, and RetailPrice as a
            // decimal.
            DataRow row = (DataRow)Assert.Single(db.GetSerItemList("ParentCode = 'SI01_c' and ShopCodeNo='SI01'").Tables[0].Rows);
            Assert.Equal(item.ItemID, (int)row[0]);
            Assert.Equal("1", row["IsActive"].ToString());
            Assert.Equal(30m, row["RetailPrice"] as decimal?);

            item.IsActive = false;
            Assert.True(bas.UpdateSerItem(item));
            Assert.False(bas.GetSerItemModel(item.ItemID).IsActive);

            Assert.True(db.DeleteSerItem(item.ItemID));
            Assert.Empty(db.GetSerItemList("ShopCodeNo='SI01'").Tables[0].Rows);
        }

        [Fact]
        public void PricesAreSetPerItemCardAndTypeAndChanged() {
            Assert.True(bas.AddPriceType(new SystemPriceType { TypeName = "IP01会员价", ShopCodeNo = "IP01" }));
            SystemPriceType type = bas.GetPriceTypeModel("IP01会员价");
            Assert.Contains(db.GetModelListPriceType(""), t => t.TypeName == "IP01会员价");
            type.TypeName = "IP01活动价";
            Assert.True(bas.UpdatePriceType(type));
            // Renaming replaces the old name rather than adding a second type.
            Assert.False(bas.PriceTypeExists("IP01会员价"));

            int itemId = AddItem("IP01", "烫发").ItemID;
            Assert.True(db.AddItemPrice(new SystemItemPrice { CardID = 7, ItemID = itemId, Price = 88m, TypeName = type.TypeName, ShopCodeNo = "IP01" }));
            SystemItemPrice price = Assert.Single(db.GetItemPriceModelList(string.Format("CardId ={0} and ItemId={1}", 7, itemId)));
            // GetItemPriceMaxId follows the same one-past-the-largest rule as the service item
            // ids.
            Assert.Equal(bas.GetItemPriceMaxId() - 1, price.ID);
            price.Price = 66m;
            Assert.True(db.UpdateItemPrice(price));
            Assert.Equal(66m, bas.GetItemPriceModel(price.ID).Price);
        }

        [Fact]
        public void UsedCategoriesAndPricedItemsCannotBeDeleted() {
            int itemId = AddItem("FK01", "染发").ItemID;
            // The price row refers to the item, and the item refers to its category row FK01_c, so
            // neither can be deleted.
            Assert.True(db.AddItemPrice(new SystemItemPrice { CardID = 1, ItemID = itemId, Price = 10m, TypeName = "", ShopCodeNo = "FK01" }));

            // Both deletes throw a MySqlException from the foreign keys instead of returning
            // false, and the item is left in place.
            Assert.Contains("a foreign key constraint fails", Assert.Throws<MySqlException>(() => db.DeleteSerItem(itemId)).Message);
            Assert.Contains("a foreign key constraint fails", Assert.Throws<MySqlException>(() => db.DeleteBaseInfo("FK01_c")).Message);
            Assert.NotNull(bas.GetSerItemModel(itemId));
        }
    }
}
