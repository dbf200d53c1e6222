/*
 * Drives the member-card windows the way an operator would: each test builds a form, calls its
 * private load, click and select handlers through Ui.Call, and reads and fills its controls
 * through Ui.Get by field name. It then checks the rows that DBAccessCus reads back. Ui.Run
 * collects the texts of the message boxes shown while a handler runs, and it hands any dialog that
 * opens to a callback, so a test can fill that dialog and press its buttons. The forms reach the
 * database through the static DbOperCus.sdb and DbOperOrd.sdb, and they take the shop from the
 * static PubConstant.ShopCodeNo, so these are set before any form is built. Every test works in
 * shop codes of its own.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZENNOZO.BLL;
using ZENNOZO.Common;
using ZENNOZO.DBUtility;
using M = ZENNOZO.Model;

namespace ZENNOZO.Tests {

    /// <summary>
    /// The member-card windows driven as the operator uses them, each test in a shop of its own.
    /// </summary>
    public class CusFormTests {
        /// <summary>
        /// The one data-access object used both by the forms, through DbOperCus.sdb, and by the
        /// tests' own setup and checks.
        /// </summary>
        private readonly DBAccessCus cus = new DBAccessCus();

        /// <summary>
        /// xUnit runs this before each test; the static sdb fields are set again each time, so
        /// forms built later in the test use these objects.
        /// </summary>
        public CusFormTests() {
            TestDb.Use();
            DbOperCus.sdb = cus;
            DbOperOrd.sdb = new DBAccessOrd();
        }

        // The shop becomes the logged-in one; it gets a money card type (category 1) and, per card number,
        // a customer of that code and an active card with balance 100 and password 123.
        private int Shop(string shop, int allowWithdrawal, params string[] cards) {
            // Set first so that forms built afterwards, and the Card lookups, work in this shop.
            PubConstant.ShopCodeNo = shop;
            Assert.True(cus.InsertCard(new M.Card { CardName = "金卡" + shop, CategoryID = 1, State = 1, AllowWithdrawal = allowWithdrawal, Discount = 0.9m, ShopCodeNo = shop }));
            // Takes the first card type listed for the shop, so Shop must run before any other
            // card type of that shop is added; the tests that add a silver or count type do so
            // afterwards.
            int cardId = (int)cus.GetCard(" c.ShopCodeNo='" + shop + "'").Tables[0].Rows[0]["CardID"];
            foreach (string card in cards) {
                // Customer code and pinyin code both equal the card number, which lets the pinyin
                // search find a card by its number.
                Assert.True(cus.InsertCustomer(new M.Customer { CustomerCode = card, CustomerName = "顾客" + card, PinY = card, Sex = 0, ShopCodeNo = shop }));
                Assert.True(cus.InsertCustomerCard(new M.CustomerCard { Customercard = card, CustomerCode = card, CardID = cardId, CategoryID = 1, State = 1,
                    CreditMoney = 100m, Recharge = 100m, PWD = "123", ShopCodeNo = shop }));
            }
            // The issue tests pass no card numbers and compare the issued card's type with this
            // id.
            return cardId;
        }

        private static T Get<T>(Form f, string field) {
            return Ui.Get<T>(f, field);
        }

        // Presses a button of a window and returns the messages it showed (also from inside a dialog that Ui.Run hands over:
        // the inner Ui.Run closes the dialog's own message boxes).
        private static string Press(Form f, string handler) {
            // Messages are joined with |, so a single message compares as itself and no message as
            // an empty string.
            return string.Join("|", Ui.Run(() => Ui.Call(f, handler, null, EventArgs.Empty)));
        }

        private M.CustomerCard Card(string card) {
            // Looks in the logged-in shop; an unknown number gives null, which the card-change
            // checks rely on.
            return cus.GetCustomerCardInfo(card, PubConstant.ShopCodeNo);
        }

        private DataRow[] History(string card) {
            return cus.GetChangeHistoryList("CustomerCard='" + card + "'").Tables[0].Select();
        }

        [Fact]
        public void CardListShowsTheShopsActiveCardsByTypeSearchAndStoppedView() {
            // B is then stopped, C is moved to a second type, and a card is added in another shop,
            // so the list must filter on state, type and shop.
            Shop("CF01", 1, "CF01-A", "CF01-B", "CF01-C");
            M.CustomerCard card = Card("CF01-B");
            card.State = 0;
            Assert.True(cus.UpdateCustomerCard(card));
            Assert.True(cus.InsertCard(new M.Card { CardName = "银卡CF01", CategoryID = 1, State = 1, ShopCodeNo = "CF01" }));
            card = Card("CF01-C");
            card.CardID = cus.GetCardInfo("银卡CF01").CardID;
            Assert.True(cus.UpdateCustomerCard(card));
            Shop("CF01X", 1, "CF01X-A");
            // Shop switched the logged-in shop to CF01X, so it is switched back before the list
            // opens.
            PubConstant.ShopCodeNo = "CF01";
            using (CusFrmCard f = new CusFrmCard()) {
                Ui.Call(f, "CusFrmCard_Load", null, EventArgs.Empty);
                DataGridView grid = Get<DataGridView>(f, "dgvCard");
                Assert.Empty(((HeaderUnitView)grid).MergeColumnNames);
                Func<object[]> cards = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CustomerCard"].Value).ToArray();
                // Only the active cards of this shop show: B is stopped and CF01X-A belongs to
                // another shop.
                Assert.Equal(new[] { "CF01-A", "CF01-C" }, cards());
                Assert.Equal(100m, grid.Rows[0].Cells["CreditMoney"].Value);

                TreeView tree = Get<TreeView>(f, "tvCardCategory");
                // The first root node holds the shop's card types in the order they were added;
                // choosing the silver type narrows the list to C.
                Assert.Equal(new[] { "金卡CF01", "银卡CF01" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                Ui.Call(f, "tvCardCategory_AfterSelect", null, new TreeViewEventArgs(tree.SelectedNode));
                Assert.Equal(new[] { "CF01-C" }, cards());

                // The pinyin search matches A because Shop stored the card number as its pinyin
                // code.
                Get<ComboBox>(f, "combCondition").SelectedItem = "拼音简码";
                Get<TextBox>(f, "txtKey").Text = "CF01-A";
                Ui.Call(f, "btnSearch_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "CF01-A" }, cards());

                // Only Checked is set and no handler is called, so a handler on the item's check
                // change reloads the list, now with stopped cards only.
                Get<ToolStripMenuItem>(f, "tsmiShowStopCard").Checked = true;
                Assert.Equal(new[] { "CF01-B" }, cards());
            }
        }

        [Fact]
        public void PickerHandsTheChosenCardBackActiveCardsOrStoppedOnesForActivation() {
            Shop("CF02", 1, "CF02-A", "CF02-B");
            M.CustomerCard card = Card("CF02-B");
            card.State = 0;
            Assert.True(cus.UpdateCustomerCard(card));
            using (CusFrmQuKuan qk = new CusFrmQuKuan())
            using (CusFrmActivation act = new CusFrmActivation()) {
                // The same picker opens for the withdrawal window and for the activation window;
                // each sees one row, A for withdrawal (active cards) and B for activation (stopped
                // cards).
                foreach (Form caller in new Form[] { qk, act }) {
                    using (CusFrmCustomerList list = caller == qk ? new CusFrmCustomerList(qk) : new CusFrmCustomerList(act)) {
                        Ui.Call(list, "CusFrmCustomerList_Load", null, EventArgs.Empty);
                        Ui.Call(list, "btnSearch_Click", null, EventArgs.Empty);
                        DataGridView grid = Get<DataGridView>(list, "dgvCustomerCard");
                        Assert.Equal(1, grid.Rows.Count);
                        // The picker returns the selected row, so the row is made current and
                        // selected before the double click.
                        grid.CurrentCell = grid.Rows[0].Cells[0];
                        grid.Rows[0].Selected = true;
                        // Wrapped in Ui.Run so any message box the double click shows is closed
                        // instead of blocking.
                        Ui.Run(() => Ui.Call(list, "dgvCustomerCard_DoubleClick", null, EventArgs.Empty));
                    }
                }
                // The withdrawal window also fills its card box and the holder's details from the
                // chosen card.
                Assert.Equal("CF02-A", qk.CustomerCard);
                Assert.Equal("CF02-A", Get<TextBox>(qk, "txtCustomerCard").Text);
                Assert.Contains("顾客CF02-A", Get<Label>(qk, "lblCardInfo").Text);
                Assert.Equal("CF02-B", act.CustomerCard);
            }
        }

        [Fact]
        public void BillWindowsListTheCardsRechargesAndWithdrawalsWithTheHoldersSex() {
            Shop("CF03", 1, "CF03-A");
            // One recharge leaving a balance of 150 and one withdrawal of 30 give each window a
            // row to show.
            Assert.True(cus.InsertCustomerRecharge(new M.CustomerRecharge { CustomerCard = "CF03-A", CustomerCode = "CF03-A", RechargeType = "充值", TypeName = "现金",
                ReCharge = 50m, Balance = 150m, ShopCodeNo = "CF03", PayDate = DateTime.Now, CreateDate = DateTime.Now }));
            Assert.True(cus.InsertCustomerWithdraw(new M.CustomerWithDraw { CustomerCard = "CF03-A", Withdraw = 30m, Balance = 120m, Moneytype = "现金", ShopCodeNo = "CF03", CreateDate = DateTime.Now }));
            using (CusFrmPrepaidBills recharges = new CusFrmPrepaidBills(null, "CF03-A"))
            using (CusFrmCustomerWithdrawBills withdrawals = new CusFrmCustomerWithdrawBills(null, "CF03-A")) {
                Ui.Call(recharges, "CusFrmPrepaidBills_Load", null, EventArgs.Empty);
                Ui.Call(withdrawals, "CusFrmPrepaidBills_Load", null, EventArgs.Empty);
                Assert.Equal(150m, Get<DataGridView>(recharges, "dgvBill").Rows[0].Cells["Balance"].Value);
                Assert.Equal(30m, Get<DataGridView>(withdrawals, "dgvBill").Rows[0].Cells["Withdraw"].Value);
                // Shop stored the holder with Sex 0, which both windows format as 女.
                foreach (Form f in new Form[] { recharges, withdrawals })
                    Assert.Equal("女", Get<DataGridView>(f, "dgvCustomerCard").Rows[0].Cells["Sex"].FormattedValue);
            }
        }

        [Fact]
        public void ReferrerEntriesAreAddedAndRenamedFromTheirList() {
            PubConstant.ShopCodeNo = "CF04";
            using (CusFrmCardReferencManage f = new CusFrmCardReferencManage()) {
                Ui.Call(f, "CusFrmCardReferencManage_Load", null, EventArgs.Empty);
                DataGridView grid = Get<DataGridView>(f, "dgvReferenc");
                foreach (string name in new[] { "推荐CF04", "推荐CF04改" }) {
                    // On the first pass the list is empty, so btnAdd opens the entry window; on
                    // the second a row exists, so btnEdit opens it on that row. The callback types
                    // the name into the opened window and saves.
                    Ui.Run(() => Ui.Call(f, grid.Rows.Count == 0 ? "btnAdd_Click" : "btnEdit_Click", null, EventArgs.Empty), w => {
                        Get<TextBox>(w, "txtRefName").Text = name;
                        Press(w, "btnSave_Click");
                    });
                    // After each save the list holds exactly one row, so editing renames the entry
                    // rather than adding one.
                    Assert.Equal(new[] { name }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RefName"].Value).ToArray());
                }
            }
        }

        // Fills the card dialog's fields and presses 保存.
        private string Issue(CusFrmCardAdd f, string card, string pwd, string money, string times = "") {
            // Reflection on CusFrmCardAdd itself finds its private handlers even when f is the
            // derived CusFrmNumberCard, because looking up the derived type would not return a
            // base class's private methods.
            typeof(CusFrmCardAdd).GetMethod("CusFrmCardAdd_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
            Get<TextBox>(f, "txtCustomerCard").Text = card;
            // The password box always gets 9, so passing any other pwd as the confirmation brings
            // up the mismatch message.
            Get<TextBox>(f, "txtPwd").Text = "9";
            Get<TextBox>(f, "txtConfirmPwd").Text = pwd;
            // The deposit is fixed at 20, which the issued card reports as DepositPaid.
            Get<TextBox>(f, "txtDeposit").Text = "20";
            Get<TextBox>(f, "txtMoney").Text = money;
            Get<TextBox>(f, "txtTimes").Text = times;
            Get<ComboBox>(f, "cbPayType").SelectedItem = "银行卡";
            Get<TextBox>(f, "txtCustomerName").Text = "新会员";
            Get<ComboBox>(f, "cbSex").SelectedItem = "女";
            MethodInfo ok = typeof(CusFrmCardAdd).GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            // OK is pressed inside Ui.Run, so the result message is returned rather than left
            // open.
            return string.Join("|", Ui.Run(() => ok.Invoke(f, new object[] { null, EventArgs.Empty })));
        }

        [Fact]
        public void MoneyCardIssueRegistersTheCustomerTheCardItsBillAndHistoryAndEditKeepsTheMoney() {
            int cardId = Shop("CF05", 1);
            using (CusFrmCardAdd f = new CusFrmCardAdd(null)) {
                // The mismatch is refused before anything is saved, so the second attempt with the
                // same number succeeds.
                Assert.Equal("两次输入的密码不一致！", Issue(f, "CF05-N", "8", "300"));
                Assert.Equal("办卡成功！", Issue(f, "CF05-N", "9", "300"));
            }
            M.CustomerCard card = Card("CF05-N");
            // The card takes the type id and the 0.9 discount from Shop and starts active, and its
            // balance and recharge total both equal the 300 paid.
            Assert.Equal(new object[] { cardId, 1, 300m, 300m, 20m, "9", 0.9m }, new object[] { card.CardID, card.State, card.CreditMoney, card.Recharge, card.DepositPaid, card.PWD, card.Discount });
            M.Customer cust = cus.GetCustomerInfo(card.CustomerCode);
            Assert.Equal(new object[] { "新会员", 0, "CF05" }, new object[] { cust.CustomerName, cust.Sex, cust.ShopCodeNo });
            M.CustomerRecharge bill = cus.GetCustomerRechargeInfoByCustomerCard("CF05-N", "CF05");
            // The issue writes one bill of type 办卡 with the chosen pay type, a balance of 300, and
            // the account tester.
            Assert.Equal(new object[] { "办卡", "银行卡", 300m, 300m, "tester" }, new object[] { bill.RechargeType, bill.TypeName, bill.ReCharge, bill.Balance, bill.UserAccount });
            Assert.Equal("办卡", History("CF05-N").Single()["OperateBody"]);
            using (CusFrmCardAdd f = new CusFrmCardAdd(null)) {
                // A second issue under the same card number is refused.
                Assert.Equal("该会员卡号已存在！", Issue(f, "CF05-N", "9", "300"));
            }

            // This constructor opens the existing card for editing; the 999 typed as money is
            // ignored, so the balance stays 300 and no second bill appears.
            using (CusFrmCardAdd f = new CusFrmCardAdd(null, "CF05-N", card.CustomerCode)) {
                Assert.Equal("保存成功！", Issue(f, "CF05-N", "9", "999"));
            }
            Assert.Equal(new object[] { 300m, "9" }, new object[] { Card("CF05-N").CreditMoney, Card("CF05-N").PWD });
            Assert.Equal(1, cus.GetCustomerRecharge("cc.CustomerCard='CF05-N' and cc.ShopCodeNo='CF05'").Tables[0].Rows.Count);
        }

        [Fact]
        public void CountCardIssueOffersCountCardTypesAndKeepsTheTimesNotABalance() {
            Shop("CF06", 1);
            // A count-card type (category 2) is added beside the money type that Shop created, and
            // the combo offers only the count type.
            Assert.True(cus.InsertCard(new M.Card { CardName = "次卡CF06", CategoryID = 2, State = 1, ShopCodeNo = "CF06" }));
            using (CusFrmNumberCard f = new CusFrmNumberCard(null)) {
                Assert.Equal("办卡成功！", Issue(f, "CF06-N", "9", "500", "10"));
                Assert.Equal(new[] { "次卡CF06" }, ((DataTable)Get<ComboBox>(f, "cbCard").DataSource).Select().Select(r => r["CardName"]).ToArray());
            }
            M.CustomerCard card = Card("CF06-N");
            // A count card stores the 10 times and no balance; the bill keeps the 500 paid yet
            // records a balance of 0.
            Assert.Equal(new object[] { 2, 10, 0m }, new object[] { card.CategoryID, card.RemainTimes, card.CreditMoney });
            M.CustomerRecharge bill = cus.GetCustomerRechargeInfoByCustomerCard("CF06-N", "CF06");
            Assert.Equal(new object[] { 500m, 10, 10, 0m }, new object[] { bill.ReCharge, bill.PrepaidNumber, bill.RemainTimes, bill.Balance });
        }

        [Fact]
        public void DepositRaisesTheBalanceAndWritesARechargeBillOnlyForAnActiveCard() {
            Shop("CF07", 1, "CF07-A", "CF07-B");
            using (CusFrmCustomerWithdraw f = new CusFrmCustomerWithdraw(null, "CF07-A")) {
                Ui.Call(f, "CusFrmCustomerWithdraw_Load", null, EventArgs.Empty);
                // A non-numeric amount is refused before anything is written.
                Get<TextBox>(f, "txtMoney").Text = "x";
                Assert.Equal("请输入正确的存款金额或充值次数！", Press(f, "btnOK_Click"));
                Get<TextBox>(f, "txtMoney").Text = "50";
                Get<TextBox>(f, "txtTimes").Text = "2";
                // Depositing 50 on A takes both the balance and the recharge total from 100 to
                // 150, and RemainTimes ends at 2.
                Assert.Equal("存款成功！", Press(f, "btnOK_Click"));
            }
            M.CustomerCard card = Card("CF07-A");
            Assert.Equal(new object[] { 150m, 150m, 2 }, new object[] { card.CreditMoney, card.Recharge, card.RemainTimes });
            M.CustomerRecharge bill = cus.GetCustomerRechargeInfoByCustomerCard("CF07-A", "CF07");
            // The bill records 50 as paid and as credited, the balance before (100) and after
            // (150), and the 2 times.
            Assert.Equal(new object[] { "充值", "现金", 50m, 50m, 100m, 150m, 2, "tester" },
                new object[] { bill.RechargeType, bill.TypeName, bill.ReCharge, bill.ActReCharge, bill.CreditBalance, bill.Balance, bill.PrepaidNumber, bill.UserAccount });
            Assert.Equal("存款", History("CF07-A").Single()["OperateBody"]);

            // A stopped card is refused, and its balance stays at 100.
            card = Card("CF07-B");
            card.State = 0;
            Assert.True(cus.UpdateCustomerCard(card));
            using (CusFrmCustomerWithdraw f = new CusFrmCustomerWithdraw(null, "CF07-B")) {
                Get<TextBox>(f, "txtMoney").Text = "50";
                Assert.Equal("只有有效的会员卡才能存款！", Press(f, "btnOK_Click"));
            }
            Assert.Equal(100m, Card("CF07-B").CreditMoney);
        }

        /// <summary>
        /// Opens the withdrawal window on a card, loads it, fills in the password, amount and pay
        /// type, and returns the message that OK shows.
        /// </summary>
        private string Withdraw(string card, string pwd, string money) {
            using (CusFrmQuKuan f = new CusFrmQuKuan(null, card)) {
                Ui.Call(f, "CusFrmQuKuan_Load", null, EventArgs.Empty);
                Get<TextBox>(f, "txtPwd").Text = pwd;
                Get<TextBox>(f, "txtMoney").Text = money;
                Get<ComboBox>(f, "cbMoneyType").SelectedItem = "银行卡";
                return Press(f, "btnOK_Click");
            }
        }

        [Fact]
        public void WithdrawalNeedsThePasswordACardTypeThatAllowsItAndEnoughBalance() {
            // A card type created with AllowWithdrawal 0 is refused even with the right password.
            Shop("CF08N", 0, "CF08N-A");
            Assert.Equal("该卡类型不允许取款！", Withdraw("CF08N-A", "123", "10"));
            Shop("CF08", 1, "CF08-A");
            Assert.Equal("密码不正确！", Withdraw("CF08-A", "000", "10"));
            // 150 exceeds the balance of 100, so nothing is taken; taking 40 then leaves 60, and
            // the withdrawal row records 40, 60 and the pay type.
            Assert.Equal("余额不足！", Withdraw("CF08-A", "123", "150"));
            Assert.Equal(100m, Card("CF08-A").CreditMoney);
            Assert.Equal("取款成功！", Withdraw("CF08-A", "123", "40"));
            Assert.Equal(60m, Card("CF08-A").CreditMoney);
            DataRow row = cus.GetCustomerWithdraw("cc.CustomerCard='CF08-A' and cc.ShopCodeNo='CF08'").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 40m, 60m, "银行卡" }, new object[] { row["Withdraw"], row["Balance"], row["TypeName"] });
        }

        [Fact]
        public void PasswordChangeNeedsTheOldPasswordAndResetDoesNot() {
            Shop("CF09", 1, "CF09-A");
            // Changing the password needs the old password 123; the reset in CusFrmReinstall only
            // needs the new password entered twice.
            using (CusFrmChangePwd f = new CusFrmChangePwd(null, "CF09-A")) {
                Get<TextBox>(f, "txtOldPwd").Text = "000";
                Get<TextBox>(f, "txtNewPwd").Text = "456";
                Get<TextBox>(f, "txtConfirmPwd").Text = "456";
                Assert.Equal("原密码不正确！", Press(f, "btnOK_Click"));
                Get<TextBox>(f, "txtOldPwd").Text = "123";
                Assert.Equal("密码修改成功！", Press(f, "btnOK_Click"));
            }
            Assert.Equal("456", Card("CF09-A").PWD);
            using (CusFrmReinstall f = new CusFrmReinstall()) {
                Get<TextBox>(f, "txtCustomerCard").Text = "CF09-A";
                Get<TextBox>(f, "txtNewPwd").Text = "789";
                Get<TextBox>(f, "txtConfirmPwd").Text = "78";
                Assert.Equal("两次输入的新密码不一致！", Press(f, "btnOK_Click"));
                Get<TextBox>(f, "txtConfirmPwd").Text = "789";
                Assert.Equal("重新设置密码成功！", Press(f, "btnOK_Click"));
            }
            Assert.Equal("789", Card("CF09-A").PWD);
            // Each success leaves one history row, in the order the operations were done.
            Assert.Equal(new[] { "密码修改", "重新设置密码" }, History("CF09-A").Select(r => r["OperateBody"]).ToArray());
        }

        /// <summary>
        /// Builds a card window through its two-argument constructor, with null and the card
        /// number, lets fill set fields, then presses OK.
        /// </summary>
        private string Run<T>(string card, Action<T> fill = null) where T : Form {
            using (T f = (T)Activator.CreateInstance(typeof(T), null, card)) {
                if (fill != null) fill(f);
                return Press(f, "btnOK_Click");
            }
        }

        [Fact]
        public void LossActivationChangeAndReturnMoveTheCardThroughItsStates() {
            Shop("CF10", 1, "CF10-A", "CF10-B");
            // 挂失 from the card list's toolbar: the dialog opens on the selected card and the list drops it.
            using (CusFrmCard list = new CusFrmCard()) {
                Ui.Call(list, "CusFrmCard_Load", null, EventArgs.Empty);
                DataGridView grid = Get<DataGridView>(list, "dgvCard");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.Rows[0].Selected = true;
                // The toolbar opens the loss dialog on the selected row, A; the callback presses
                // its OK, and the list then drops A.
                Ui.Run(() => Ui.Call(list, "tsbtnGS_Click", null, EventArgs.Empty), w => Press(w, "btnOK_Click"));
                Assert.Equal(new[] { "CF10-B" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CustomerCard"].Value).ToArray());
            }
            // After the card change A no longer exists, so the lookup falls back to the new number
            // Z.
            Func<object[]> state = () => { M.CustomerCard c = Card("CF10-A") ?? Card("CF10-Z"); return new object[] { c.State, c.StateType }; };
            // Loss leaves State 0 with StateType Loss, so a second loss and a card change are both
            // refused.
            Assert.Equal(new object[] { 0, (int)CardEnum.Loss }, state());
            Assert.Equal("只有有效的会员卡才能挂失！", Run<CusFrmLoss>("CF10-A"));
            Assert.Equal("只有有效的会员卡才能换卡！", Run<CusFrmChangeCard>("CF10-A", f => Get<TextBox>(f, "txtNewCard").Text = "CF10-Z"));

            // Activation returns the card to State 1 with StateType Active, and refuses a card
            // that is already active.
            Assert.Equal("激活成功！", Run<CusFrmActivation>("CF10-A"));
            Assert.Equal(new object[] { 1, (int)CardEnum.Active }, state());
            Assert.Equal("只有停用的会员卡才能激活！", Run<CusFrmActivation>("CF10-A"));

            // B is taken, so the change is refused; Z is free, so A is removed and Z carries its
            // balance of 100 and its customer code, with StateType Change.
            Assert.Equal("新卡号已被使用！", Run<CusFrmChangeCard>("CF10-A", f => Get<TextBox>(f, "txtNewCard").Text = "CF10-B"));
            Assert.Equal("换卡成功！", Run<CusFrmChangeCard>("CF10-A", f => Get<TextBox>(f, "txtNewCard").Text = "CF10-Z"));
            Assert.Null(Card("CF10-A"));
            Assert.Equal(new object[] { 100m, "CF10-A" }, new object[] { Card("CF10-Z").CreditMoney, Card("CF10-Z").CustomerCode });
            Assert.Equal(new object[] { 1, (int)CardEnum.Change }, state());

            // The return window lists return types, so one is added; its id is the largest id so
            // far plus one.
            Assert.True(cus.InsertCardCollectType(new M.CardCollectType { TypeID = cus.GetCardCollectTypeMaxID() + 1, TypeName = "搬家CF10", ShopCodeNo = "CF10" }));
            // Loading fills the return-type list before OK; the card ends at State 3 with
            // StateType Exit, and a second return is refused.
            Assert.Equal("退卡成功！", Run<CusFrmAbsentCard>("CF10-Z", f => Ui.Call(f, "CusFrmAbsentCard_Load", null, EventArgs.Empty)));
            Assert.Equal(new object[] { 3, (int)CardEnum.Exit }, state());
            Assert.Equal("退卡", cus.GetCustomerCard("c.CustomerCard='CF10-Z' and c.ShopCodeNo='CF10'").Tables[0].Rows[0]["StateName"]);
            Assert.Equal("该会员卡已退卡！", Run<CusFrmAbsentCard>("CF10-Z"));
            // The loss, activation and change stay logged under the old number, with the change
            // row naming Z; the return is logged under Z together with its type name.
            Assert.Equal(new[] { "挂失", "激活", "换卡" }, History("CF10-A").Select(r => r["OperateBody"]).ToArray());
            Assert.Equal("CF10-Z", History("CF10-A")[2]["NewCard"]);
            Assert.Equal("退卡 搬家CF10", History("CF10-Z").Single()["OperateBody"]);
        }

        [Fact]
        public void CustomerRecordsAreSavedAndCardHoldersCannotBeDeleted() {
            Shop("CF11", 1, "CF11-A");
            using (FrmCustomer f = new FrmCustomer()) {
                Ui.Call(f, "FrmCustomer_Load", null, EventArgs.Empty);
                // Add clears the form for a new customer; Save stores it in the logged-in shop,
                // and the grid then shows it beside the card holder A.
                Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                Get<TextBox>(f, "txtCustomerName").Text = "赵六";
                Get<ComboBox>(f, "cbSex").SelectedItem = "女";
                Assert.Equal("保存成功！", Press(f, "btnSave_Click"));
                DataGridView grid = Get<DataGridView>(f, "dgvCustomer");
                Assert.Equal(2, grid.Rows.Count);
                // The new customer's generated code is read from the code box.
                string code = Get<TextBox>(f, "txtCustomerCode").Text;
                Assert.Equal(new object[] { "赵六", 0, "CF11" }, new object[] { cus.GetCustomerInfo(code).CustomerName, cus.GetCustomerInfo(code).Sex, cus.GetCustomerInfo(code).ShopCodeNo });
                foreach (string c in new[] { "CF11-A", code }) {
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CustomerCode"].Value.ToString() == c);
                    grid.CurrentCell = row.Cells[0];
                    // The cell click loads the row into the form that Delete works on.
                    Ui.Call(f, "dgvCustomer_CellClick", null, new DataGridViewCellEventArgs(0, row.Index));
                    // A holds a card and is refused; the new customer is deleted, leaving only A.
                    Assert.Equal(c == code ? "删除成功！" : "该顾客已办会员卡，不能删除！", Press(f, "btnDelete_Click"));
                }
                Assert.Equal(new[] { "CF11-A" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CustomerCode"].Value).ToArray());
            }
        }

        [Fact]
        public void CardTypesAreSavedWithCategoryDiscountAndWithdrawalFlag() {
            PubConstant.ShopCodeNo = "CF12";
            using (CusFrmMoneyCard f = new CusFrmMoneyCard()) {
                Ui.Call(f, "CusFrmMoneyCard_Load", null, EventArgs.Empty);
                Get<TextBox>(f, "txtCardName").Text = "银卡CF12";
                // Category 2 is the count-card category, which the grid shows as 次数卡.
                Get<ComboBox>(f, "cbCategory").SelectedValue = 2;
                // A non-numeric discount is refused; 0.85 is then saved with the withdrawal flag
                // 1, State 1, the shop code and a generated CardCode.
                Get<TextBox>(f, "txtDiscount").Text = "x";
                Assert.Equal("请输入正确的数字！", Press(f, "btnSave_Click"));
                Get<TextBox>(f, "txtDiscount").Text = "0.85";
                Get<CheckBox>(f, "chkAllowWithdrawal").Checked = true;
                Assert.Equal("保存成功！", Press(f, "btnSave_Click"));
                Assert.Equal("次数卡", Get<DataGridView>(f, "dgvCard").Rows[0].Cells["CategoryID"].FormattedValue);
            }
            M.Card type = cus.GetCardInfo("银卡CF12");
            Assert.Equal(new object[] { 2, 0.85m, 1, 1, "CF12" }, new object[] { type.CategoryID, type.Discount, type.AllowWithdrawal, type.State, type.ShopCodeNo });
            Assert.NotNull(type.CardCode);
        }

        [Fact]
        public void CardHistoryListsTheShopsOperationsAndFindsACardUnderItsOldOrNewNumber() {
            // Three rows are in CF13 and one is in CF13X, and the list shows only the three of the
            // logged-in shop.
            foreach (var h in new[] { Tuple.Create("CF13-A", "挂失", (string)null, "CF13"), Tuple.Create("CF13-A", "换卡", "CF13-B", "CF13"),
                                      Tuple.Create("CF13-C", "激活", (string)null, "CF13"), Tuple.Create("CF13-B", "挂失", (string)null, "CF13X") })
                Assert.True(cus.InsertChangeHistory(new M.ChanageHistory { CustomerCard = h.Item1, OperateBody = h.Item2, NewCard = h.Item3, ShopCodeNo = h.Item4, OperateDate = DateTime.Now }));
            PubConstant.ShopCodeNo = "CF13";
            using (CusFrmCardHistory f = new CusFrmCardHistory()) {
                Ui.Call(f, "CusFrmCardHistory_Load", null, EventArgs.Empty);
                DataGridView grid = Get<DataGridView>(f, "dgvHistory");
                Assert.Equal(3, grid.Rows.Count);
                // Searching CF13-B finds the CF13 change whose new card is CF13-B, but not the
                // CF13X loss filed under CF13-B itself.
                Get<TextBox>(f, "txtCustomerCard").Text = "CF13-B";
                Ui.Call(f, "btnSearch_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "换卡" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["OperateBody"].Value).ToArray());
            }
        }

        [Fact]
        public void CardSpendingListsTheCardsSettledNotVoidedCardPaidBills() {
            DBAccessOrd ord = new DBAccessOrd();
            // Each tuple is shop, settled flag, voided flag and card payment. Only the first,
            // settled, not voided and paid 30 by card in CF14, is listed; the unsettled 40, the
            // voided 50, the zero payment and the other shop's 60 are left out.
            foreach (var o in new[] { Tuple.Create("CF14", 1, 0, 30m), Tuple.Create("CF14", 0, 0, 40m), Tuple.Create("CF14", 1, 1, 50m),
                                      Tuple.Create("CF14", 1, 0, 0m), Tuple.Create("CF14X", 1, 0, 60m) })
                Assert.True(ord.AddOrder(new M.Order { ShopCodeNo = o.Item1, CustomerCard = "CF14-A", IsBlance = o.Item2, IsBlankOut = o.Item3, CardPayMoney = o.Item4,
                    IsCombination = 0, OrderDate = DateTime.Now }));
            PubConstant.ShopCodeNo = "CF14";
            using (CusFrmCardFundDetail f = new CusFrmCardFundDetail()) {
                Get<TextBox>(f, "txtCustomerCard").Text = "CF14-A";
                Ui.Call(f, "btnSearch_Click", null, EventArgs.Empty);
                Assert.Equal(new object[] { 30m }, Get<DataGridView>(f, "dgvFund").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CardPayMoney"].Value).ToArray());
            }
        }

        [Fact]
        public void CustomerStoreKeepsOneItemPerPlaceOfTheShop() {
            Shop("CF15", 1, "CF15-A");
            using (CusFrmCustomerStoreManage f = new CusFrmCustomerStoreManage()) {
                Ui.Call(f, "CusFrmCustomerStoreManage_Load", null, EventArgs.Empty);
                // The same item at the same place is saved the first time and refused the second
                // time.
                foreach (string expected in new[] { "保存成功！", "该存放位置已有存货！" }) {
                    Get<ComboBox>(f, "cbCustomer").SelectedValue = "CF15-A";
                    Get<TextBox>(f, "txtStoreName").Text = "洗发水";
                    Get<TextBox>(f, "txtStorePlace").Text = "柜1";
                    Assert.Equal(expected, Press(f, "btnSave_Click"));
                }
                DataGridViewRow row = Get<DataGridView>(f, "dgvStore").Rows.Cast<DataGridViewRow>().Single();
                // The customer column formats the stored customer code as the holder's name.
                Assert.Equal(new object[] { "顾客CF15-A", "洗发水", "柜1" }, new object[] { row.Cells["CustomerCode"].FormattedValue, row.Cells["StoreName"].Value, row.Cells["StorePlace"].Value });
            }
        }

        [Fact]
        public void CardReturnTypesAreAddedOnceAndOfferedWhenACardIsReturned() {
            Shop("CF16", 1, "CF16-A");
            using (CusFrmCardCollectTypeManage f = new CusFrmCardCollectTypeManage()) {
                Ui.Call(f, "CusFrmCardCollectTypeManage_Load", null, EventArgs.Empty);
                Get<TextBox>(f, "txtTypeName").Text = "损坏CF16";
                Assert.Equal("添加成功！", Press(f, "btnAdd_Click"));
                // Adding the same return-type name a second time is refused.
                Assert.Equal("退卡类型不能重复添加！", Press(f, "btnAdd_Click"));
            }
            using (CusFrmAbsentCard f = new CusFrmAbsentCard(null, "CF16-A")) {
                Ui.Call(f, "CusFrmAbsentCard_Load", null, EventArgs.Empty);
                // The return window then offers the new type as its selected text.
                Assert.Equal("损坏CF16", Get<ComboBox>(f, "cbCollectType").Text);
            }
        }
    }
}
