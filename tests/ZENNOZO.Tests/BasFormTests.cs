/*
 * Drives the base-data forms of the main menu against the test database by calling their private
 * handlers by name, filling each child dialog inside a Ui.Run callback, then checking both the
 * controls and the rows read back through DbAccessBas. Each test first sets PubConstant.ShopCodeNo
 * to a code of its own, and every query it checks filters on that code. The constructor must run
 * before any form is created, because the forms reach the database through the static
 * DbOperBas.sdb and DbOperCus.sdb fields it sets.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZENNOZO.BLL;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO.Tests {

    /// <summary>
    /// The base-data screens and the base-data dialogs of the main menu, driven as a person would.
    /// </summary>
    public class BasFormTests {
        /// <summary>
        /// This same instance is assigned to DbOperBas.sdb, so whatever the forms save through
        /// DbOperBas can be read back through this field in the assertions.
        /// </summary>
        private readonly DbAccessBas bas = new DbAccessBas();

        /// <summary>
        /// xUnit builds a new instance for each Fact, so this runs before every test: TestDb.Use
        /// first, then the static data-access fields that the forms created afterwards will read.
        /// </summary>
        public BasFormTests() {
            TestDb.Use();
            DbOperBas.sdb = bas;
            DbOperCus.sdb = new DBAccessCus();
        }

        /// <summary>
        /// Calls a handler as a button click would, with a null sender and EventArgs.Empty; it
        /// works only for handlers that ignore the sender.
        /// </summary>
        private static void Click(object form, string handler) {
            Ui.Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the texts of a node's direct children in display order, so a whole level of the
        /// tree can be compared with one expected array.
        /// </summary>
        private static string[] Names(TreeNode root) {
            return root.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void EveryCallerOpensTheKindItMeans() {
            Assert.Equal("基础数据-部门设置", new BasFrmQueryBaseInfo(eBaseInfokey.DepartmentInfo).Text);
            Assert.Equal("基础数据-职务设置", new BasFrmQueryBaseInfo(eBaseInfokey.TitleInfo).Text);
            Assert.Equal("基础数据-服务信息分类", new BasFrmQueryBaseInfo(eBaseInfokey.ServiceSortInfo).Text);
            Assert.Equal("基础数据-进货产品分类", new BasFrmQueryBaseInfo(eBaseInfokey.ProductSortInfo).Text);
            // ProdCategory opens the same caption as ProductSortInfo, so both keys are expected to
            // lead to one kind.
            Assert.Equal("基础数据-进货产品分类", new BasFrmQueryBaseInfo(eBaseInfokey.ProdCategory).Text);
            Assert.Equal("基础数据-单位", new BasFrmQueryBaseInfo(eBaseInfokey.单位).Text);
        }

        [Fact]
        public void BaseInfoOfAKindIsSeededListedAddedEditedAndDeleted() {
            // The shop code set here decides which rows the form loads and saves, and the sql
            // below filters on the same code.
            PubConstant.ShopCodeNo = "QB01";
            var f = new BasFrmQueryBaseInfo(eBaseInfokey.DepartmentInfo);
            // The shop's first opening saves the shipped defaults (read here from the test's own copy).
            string sql = "select * from pt_systembaseinfo where shopCodeno='QB01' ";
            // LoadXML receives the defaults file, the shop's current rows (none yet) and the query
            // that produced them; with no rows for the shop, it saves the defaults, which the
            // count of six units then confirms.
            Ui.Call(f, "LoadXML", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xml", "basinfo.xml"), bas.GetWAllList(sql), sql);
            Assert.Equal(6, bas.GetModelListBaseInfo("BaseInfoTypeName='单位' and ShopCodeNo='QB01'").Count);

            // Show runs inside Ui.Run so that anything the form raises while loading is caught
            // rather than blocking the test.
            Ui.Run(() => f.Show());
            TreeView tv = Ui.Get<TreeView>(f, "tvBaseInfoView");
            // The seeded departments appear as the children of the first root node, in this order.
            Assert.Equal(new[] { "前台", "美发部", "美容部", "管理部" }, Names(tv.Nodes[0]));

            // The second callback receives the dialog that TSBNew_Click opens; it types the name
            // and saves, and the tree must then show the new department.
            Ui.Run(() => Click(f, "TSBNew_Click"), w => { Ui.Get<TextBox>(w, "txtName").Text = "财务部"; Click(w, "btnSave_Click"); });
            Assert.Contains("财务部", Names(tv.Nodes[0]));
            Assert.Equal("QB01_27", bas.GetModelListBaseInfo("Name='财务部' and ShopCodeNo='QB01'")[0].Code);

            // The tree's nodes are keyed by code, so Nodes["QB01_27"] finds the entry just added;
            // the handler is called directly with ByMouse so the form takes that node as the one
            // picked.
            Ui.Call(f, "tvBaseInfoView_AfterSelect", tv, new TreeViewEventArgs(tv.Nodes[0].Nodes["QB01_27"], TreeViewAction.ByMouse));
            Ui.Run(() => Click(f, "TSBMod_Click"), w => { Ui.Get<TextBox>(w, "txtName").Text = "财务室"; Click(w, "btnSave_Click"); });
            // Editing keeps the code, so the same code now reads back with the new name.
            Assert.Equal("财务室", bas.GetModelBaseInfo("QB01_27").Name);

            Ui.Call(f, "tvBaseInfoView_AfterSelect", tv, new TreeViewEventArgs(tv.Nodes[0].Nodes["QB01_27"], TreeViewAction.ByMouse));
            Click(f, "TSBDel_Click");
            Assert.Null(bas.GetModelBaseInfo("QB01_27"));
            // Back to the four seeded departments once the added one is deleted.
            Assert.Equal(4, tv.Nodes[0].Nodes.Count);
            // The entry reached with the keyboard after a click on another is the one deleted; with
            // the root picked, 删除 does nothing.
            Ui.Call(f, "tvBaseInfoView_AfterSelect", tv, new TreeViewEventArgs(tv.Nodes[0].Nodes[1], TreeViewAction.ByMouse));
            // Index 1 is picked by mouse, then index 2 (美容部) by keyboard; the list that follows
            // shows 美容部 gone and 美发部 kept.
            Ui.Call(f, "tvBaseInfoView_AfterSelect", tv, new TreeViewEventArgs(tv.Nodes[0].Nodes[2], TreeViewAction.ByKeyboard));
            Click(f, "TSMIDel_Click");
            Assert.Equal(new[] { "前台", "美发部", "管理部" }, Names(tv.Nodes[0]));
            // Picking the root itself, so the delete that follows must leave all three entries.
            Ui.Call(f, "tvBaseInfoView_AfterSelect", tv, new TreeViewEventArgs(tv.Nodes[0], TreeViewAction.ByMouse));
            Click(f, "TSMIDel_Click");
            Assert.Equal(3, tv.Nodes[0].Nodes.Count);
            f.Dispose();
        }

        [Fact]
        public void ServiceItemsAreAddedEditedAndDeletedWithinTheirCategory() {
            PubConstant.ShopCodeNo = "QS01";
            // One category and one unit are seeded for the shop; a new item takes them as its
            // ParentCode and UnitID, as checked further down.
            bas.AddBaseInfo(new SystemBaseInfo { Code = "QS01_c", Name = "剪发", BaseInfoTypeName = "服务项目分类", ShopCodeNo = "QS01" });
            bas.AddBaseInfo(new SystemBaseInfo { Code = "QS01_u", Name = "次", BaseInfoTypeName = "单位", ShopCodeNo = "QS01" });
            var f = new BasFrmSerItem();
            Ui.Run(() => f.Show());
            TreeView tv = Ui.Get<TreeView>(f, "tvSerItem");
            DataGridView grid = Ui.Get<DataGridView>(f, "GVSerItem");
            // Each call opens the new-item dialog, fills in a name and a retail price of 30 and
            // saves.
            Action<string> add = name => Ui.Run(() => Click(f, "TSBNew_Click"), w => {
                Ui.Get<TextBox>(w, "txtName").Text = name;
                Ui.Get<TextBox>(w, "txtRetailPrice").Text = "30";
                Click(w, "btnSave_Click");
            });
            // Added before any category is picked, the item shows among all the shop's items.
            add("男士剪发");
            // With no category picked yet, the grid lists the shop's items, here the single one
            // just added.
            Assert.Equal(1, grid.RowCount);
            tv.SelectedNode = tv.Nodes[0].Nodes[0];
            // Setting SelectedNode alone is not enough here; AfterSelect is called too, so the
            // form filters the grid to that category.
            Ui.Call(f, "tvSerItem_AfterSelect", tv, new TreeViewEventArgs(tv.SelectedNode, TreeViewAction.ByMouse));
            add("女士剪发");
            // The first item already has ParentCode QS01_c, so after the second is added the
            // category lists both.
            Assert.Equal(2, grid.RowCount);
            SystemServiceItem item = bas.GetSerItemModelList("Name='男士剪发' and ShopCodeNo='QS01'")[0];
            Assert.Equal("QS01_c", item.ParentCode);
            Assert.Equal("QS01_u", item.UnitID);
            Assert.True(item.IsActive);

            // Column index 2 holds the item name, as the check on the last remaining row shows.
            grid.CurrentCell = grid.Rows[0].Cells[2];
            grid.Rows[0].Selected = true;
            Ui.Run(() => Click(f, "TSBMod_Click"), w => { Ui.Get<TextBox>(w, "txtRetailPrice").Text = "35"; Click(w, "btnSave_Click"); });
            // The edited price reads back by ItemID: 30 changed to 35.
            Assert.Equal(35m, bas.GetSerItemModel(item.ItemID).RetailPrice);

            // After a delete the category still shows its other item.
            grid.CurrentCell = grid.Rows[0].Cells[2];
            grid.Rows[0].Selected = true;
            // Row 0 (男士剪发) is deleted, so the category must still show 女士剪发 as its only row.
            Click(f, "TSBDel_Click");
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("女士剪发", grid.Rows[0].Cells[2].Value);
            f.Dispose();
        }

        [Fact]
        public void PricesAreKeptPerItemCardAndPriceKind() {
            PubConstant.ShopCodeNo = "QP01";
            // The two cards are inserted with fixed IDs, because the price queries below filter on
            // CardId 93001 and 93002.
            DbHelperMySQL.ExecuteSql("insert into pt_card(CardID,CardName,ShopCodeNo,State) values(93001,'QP01金卡','QP01',1),(93002,'QP01银卡','QP01',1)");
            bas.AddBaseInfo(new SystemBaseInfo { Code = "QP01_c", Name = "烫发", BaseInfoTypeName = "服务项目分类", ShopCodeNo = "QP01" });
            bas.AddBaseInfo(new SystemBaseInfo { Code = "QP01_u", Name = "次", BaseInfoTypeName = "单位", ShopCodeNo = "QP01" });
            bas.AddSerItem(new SystemServiceItem { Name = "冷烫", ParentCode = "QP01_c", UnitID = "QP01_u", IsActive = true, ShopCodeNo = "QP01" });
            // The shop has exactly one item, so the first row is 冷烫.
            int itemId = bas.GetSerItemModelList("ShopCodeNo='QP01'")[0].ItemID;
            // The two price kinds are added through the kinds dialog without showing it; the same
            // instance is shown later for the rename and delete.
            var kinds = new BasFrmNewPriceStyle();
            foreach (string name in new[] { "QP01会员价", "QP01活动价" }) {
                Ui.Get<TextBox>(kinds, "txtTypeName").Text = name;
                Click(kinds, "btnAdd_Click");
            }

            var f = new BasFrmItemPriceSet();
            Ui.Run(() => f.Show());
            ComboBox kind = Ui.Get<ComboBox>(f, "cbPriStyle");
            // The form skips the change events that binding the kinds raises (two on .NET, fewer under Mono).
            while (Ui.Get<int>(f, "firstPriceStyleChanged") < 1) Ui.Call(f, "cbPriStyle_SelectedIndexChanged", kind, EventArgs.Empty);
            // The price grid has a column per card, named by card name, plus a 服务项目 column naming
            // the item.
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvPriSet");
            // Picks the kind in the combo box, finds the 冷烫 row and the card's column, then raises
            // CellBeginEdit, writes the value and raises CellEndEdit, in the order a typed edit
            // would.
            Action<string, string, string> setCardPrice = (kindName, card, value) => {
                kind.SelectedIndex = kind.FindStringExact(kindName);
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["服务项目"].Value.ToString() == "冷烫");
                grid.CurrentCell = row.Cells[card];
                Ui.Call(f, "dgvPriSet_CellBeginEdit", grid, new DataGridViewCellCancelEventArgs(grid.CurrentCell.ColumnIndex, row.Index));
                grid.CurrentCell.Value = value;
                Ui.Call(f, "dgvPriSet_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index));
            };
            // Shortcut for the first card (金卡).
            Action<string, string> setPrice = (kindName, value) => setCardPrice(kindName, "QP01金卡", value);
            // The second card's price shows, and is changed in place, where the first card has none.
            setCardPrice("QP01会员价", "QP01银卡", "40");
            setPrice("QP01活动价", "60");
            setCardPrice("QP01会员价", "QP01银卡", "45");
            // 40 and then 45 were set on the same item, card and kind, and exactly one row
            // remains, holding 45: a changed price replaces the earlier one.
            Assert.Equal(45m, Assert.Single(bas.GetItemPriceModelList("CardId=93002 and ItemId=" + itemId)).Price);
            setPrice("QP01会员价", "50");
            setPrice("QP01活动价", "60");
            setPrice("QP01活动价", "70");
            // Reads the single price row of the first card for the given kind; Assert.Single fails
            // if a kind has gained a second row.
            Func<string, decimal?> price = t => Assert.Single(bas.GetItemPriceModelList("CardId=93001 and ItemId=" + itemId + " and TypeName='" + t + "'")).Price;
            Assert.Equal(50m, price("QP01会员价"));
            // 60 and then 70 under 活动价 leave one row at 70, while 会员价 keeps its own 50.
            Assert.Equal(70m, price("QP01活动价"));

            // A renamed kind keeps its prices; a deleted one is gone from the list.
            kinds.Show();
            ListBox list = Ui.Get<ListBox>(kinds, "lstType");
            list.SelectedIndex = list.FindStringExact("QP01活动价");
            Ui.Get<TextBox>(kinds, "txtTypeName").Text = "QP01节日价";
            Click(kinds, "btnMod_Click");
            // The price saved under the old kind name is found under the new one: 70.
            Assert.Equal(70m, price("QP01节日价"));
            list.SelectedIndex = list.FindStringExact("QP01节日价");
            Click(kinds, "btnDel_Click");
            // After the delete, the kind name is no longer found.
            Assert.False(bas.PriceTypeExists("QP01节日价"));
            kinds.Dispose();
            f.Dispose();
        }

        [Fact]
        public void ShopDetailsAreSavedAndShownAgain() {
            PubConstant.ShopCodeNo = "QI01";
            var f = new BasFrmShopInfo();
            Ui.Get<TextBox>(f, "txtShopName").Text = "群美发";
            Ui.Get<TextBox>(f, "txtPhone").Text = "123";
            // The first save must report a message containing 保存成功.
            Assert.Contains("保存成功", Ui.Run(() => Click(f, "btnSave_Click")));
            Ui.Get<TextBox>(f, "txtPhone").Text = "456";
            Ui.Run(() => Click(f, "btnSave_Click"));
            // The second save overwrites the first: the phone reads back as 456, not 123.
            Assert.Equal("456", bas.GetShopModel("QI01").Phone);
            // A fresh form loads the saved details, so the name typed into the first instance
            // shows again.
            Assert.Equal("群美发", Ui.Get<TextBox>(new BasFrmShopInfo(), "txtShopName").Text);
        }

        [Fact]
        public void AdvertPicturesAreAddedShownAndDeleted() {
            PubConstant.ShopCodeNo = "QA01";
            string png = Path.Combine(Path.GetTempPath(), "QA01.png");
            string txt = Path.Combine(Path.GetTempPath(), "QA01.txt");
            // A real 4×3 PNG, so the width shown later can be traced back to this file.
            using (var bmp = new Bitmap(4, 3)) bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            File.WriteAllText(txt, "no picture");
            var f = new BasFrmPictuManager();
            Ui.Run(() => f.Show());
            // A file that is not a picture is refused with the 请选择图片文件 message, and the list stays
            // empty until the PNG is added.
            Assert.Contains("请选择图片文件", Ui.Run(() => Ui.Call(f, "AddPicture", txt)));
            Ui.Call(f, "AddPicture", png);
            ListBox list = Ui.Get<ListBox>(f, "lstPic");
            Assert.Equal(1, list.Items.Count);
            list.SelectedIndex = 0;
            // Selecting the entry loads the picture, and its width of 4 matches the bitmap saved
            // above.
            Assert.Equal(4, Ui.Get<PictureBox>(f, "picShow").Image.Width);
            Click(f, "btnDel_Click");
            Assert.Equal(0, list.Items.Count);
            f.Dispose();
        }
    }
}
