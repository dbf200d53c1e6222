/*
 * Tests the login window, the main window's panels and the system forms for accounts, groups and
 * rights against the test database, and checks that the free copy is refused at its licence gates.
 * The constructor writes stubs.ini so that sign-in reaches that database, and Dispose closes the
 * windows opened, deletes the files written beside the program and resets the session fields.
 * LogIn drives the login form, picks out the main window it opened and points the connection
 * string back at the test database. Click calls a handler by name through Ui.Run and returns the
 * messages shown, optionally reporting every window that opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZENNOZO.BLL;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO.Tests {

    /// <summary>
    /// The start: the login through the sign-in stand-in, the main window and its panels, users,
    /// groups and rights, and the licence gates of this unregistered copy.
    /// </summary>
    public class StartTests : IDisposable {
        /// <summary>
        /// The message every test expects when the account lacks the right to a form.
        /// </summary>
        private const string Refused = "您没有使用该功能的权限，请联系店主！";
        private readonly DBAccessUser users = new DBAccessUser();
        /// <summary>
        /// The test database's connection string, saved so it can be restored after a login
        /// replaces it.
        /// </summary>
        private readonly string testConnection;

        public StartTests() {
            // TestDb.Use must run first, so that the connection string saved next is the test one.
            TestDb.Use();
            testConnection = PubConstant.ConnectionString;
            // The sign-in stand-in reads stubs.ini beside the program (Application.StartupPath):
            // under the test runner that is the runner's folder, so the settings that point it at
            // the test database are written there.
            File.WriteAllText(Path.Combine(Application.StartupPath, "stubs.ini"), "[SignIn]\r\nServer=127.0.0.1\r\nPort="
                + (Environment.GetEnvironmentVariable("ZENNOZO_DB_PORT") ?? "3306") + "\r\nDataBase=" + (Environment.GetEnvironmentVariable("ZENNOZO_DB") ?? "qncs")
                + "\r\nUser=zennozo\r\nPassword=zennozo\r\n");
        }

        public void Dispose() {
            Ui.Run(() => {
                // The open forms are copied to a list first, because disposing a form changes
                // Application.OpenForms while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
                    if (f is ZENNOZOFrmMain || f is ZENNOZOFrmLogin) f.Dispose();
                }
            });
            // Leave the runner's folder as found: the stand-in's settings, and the files the login
            // writes beside the program (qnmf.ini, Version\version.txt).
            File.Delete(Path.Combine(Application.StartupPath, "stubs.ini"));
            File.Delete(Path.Combine(Application.StartupPath, "qnmf.ini"));
            if (Directory.Exists(Path.Combine(Application.StartupPath, "Version"))) Directory.Delete(Path.Combine(Application.StartupPath, "Version"), true);
            // Clears the admin flag and the serial number a login set, so the next test starts as
            // an unregistered non-admin.
            PubConstant.IsAdmin = 0;
            PubConstant.SerialNo = "";
            // Restores the test connection string in case a login changed it without opening the
            // main window.
            TestDb.Use();
        }

        private void AddAccount(string shop, string account, string pwd, int isAdmin, bool locked) {
            // The shop row is inserted only when missing, so several accounts can share one shop.
            DbHelperMySQL.ExecuteSql("insert into pt_systemshop(ShopCodeNo,ShopName) select '" + shop + "','店" + shop + "' from dual where not exists (select 1 from pt_systemshop where ShopCodeNo='" + shop + "')");
            // The password is stored as its MD5 hash and the real name is "王" plus the account,
            // which the tests later read back.
            Assert.True(users.InsertUser(new SysUsers { UserAccount = account, Pwd = MD5Crypto.MD5(pwd), TrueName = "王" + account, DeptName = "前台", ShopCodeNo = shop, IsAdmin = isAdmin, IsLock = locked }));
        }

        /// <summary>
        /// Logs in through the login window as Program.Main starts it; returns the messages shown
        /// and the main window the login opened (null if none).
        /// </summary>
        private List<string> LogIn(string account, string pwd, out ZENNOZOFrmMain main) {
            ZENNOZOFrmLogin login = new ZENNOZOFrmLogin();
            // Forms open before the login are noted so that only a main window opened by this
            // login is returned.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            List<string> seen = Ui.Run(() => {
                login.Show();
                Ui.Get<TextBox>(login, "txtName").Text = account;
                Ui.Get<TextBox>(login, "txtPwd").Text = pwd;
                Ui.Call(login, "loginClick");
            });
            // main stays null when the login was refused.
            main = Application.OpenForms.OfType<ZENNOZOFrmMain>().FirstOrDefault(f => !before.Contains(f));
            if (main != null) {
                // After a successful login the login window is hidden, not closed.
                Assert.False(login.Visible);
                // The login's connection template fixes port 3306 and database qncs; the test
                // database may be elsewhere, so the session is pointed back at it.
                Assert.Equal("Server=127.0.0.1;Max Pool Size = 2048;port=3306;DataBase=qncs;Uid=zennozo;Pwd=zennozo;character set=utf8", PubConstant.ConnectionString);
                // Without this the later queries of the test would go to the template's port and
                // database.
                PubConstant.ConnectionString = testConnection;
            }
            return seen;
        }

        private static List<string> Click(object target, string handler, Action<Form> onWindow = null) {
            // Ui.Run returns the messages shown while the handler runs and passes each window that
            // opens to onWindow.
            return Ui.Run(() => Ui.Call(target, handler, null, EventArgs.Empty), onWindow);
        }

        [Fact]
        public void OwnerLogsInToTheMainWindowWithItsPanels() {
            AddAccount("S10A", "s10own", "pw1", 1, false);
            ZENNOZOFrmMain main;
            // An owner's login shows no messages; the session then holds the shop, the account,
            // admin 1, an empty serial and the free flag.
            Assert.Empty(LogIn("s10own", "pw1", out main));
            Assert.NotNull(main);
            Assert.Equal(new object[] { "S10A", "店S10A", "s10own", "王s10own", 1, "", false },
                new object[] { PubConstant.ShopCodeNo, PubConstant.ShopName, PubConstant.UserAccount, PubConstant.TrueName, PubConstant.IsAdmin, PubConstant.SerialNo, PubConstant.IsNotFree });
            Assert.Equal("s10own[店主]", Ui.Get<Label>(main, "lblloginName").Text);
            // With IsNotFree false the status bar starts with the free-version tag.
            Assert.StartsWith("[免费版]", Ui.Get<ToolStripStatusLabel>(main, "tStripStatusLblVersion").Text);

            Panel center = Ui.Get<Panel>(main, "pnlCenter");
            var panels = new Dictionary<string, Type> {
                { "btnBasic_Click", typeof(ZENNOZOBasis) }, { "btnEmployee_Click", typeof(ZENNOZOUserEmployee) },
                { "btnCustomer_Click", typeof(ZENNOZOUserCustomer) }, { "btnOrder_Click", typeof(ZENNOZOUserOrder) },
                { "btnQianTai_Click", typeof(ZENNOZOUserQianTai) }, { "btnCaiWu_Click", typeof(ZENNOZOUserCaiWu) },
                { "btnSysSet_Click", typeof(ZENNOZOFrmUserSysSet) } };
            // Each panel button must leave exactly one control in the centre panel, of that
            // button's panel type.
            foreach (var p in panels) {
                Click(main, p.Key);
                Assert.IsType(p.Value, center.Controls.Cast<Control>().Single());
            }
        }

        [Fact]
        public void WrongPasswordAndLockedAccountAreRefused() {
            AddAccount("S10B", "s10bad", "pw1", 0, false);
            AddAccount("S10B", "s10lock", "pw1", 0, true);
            ZENNOZOFrmMain main;
            // A wrong password and a locked account each give exactly one message and open no main
            // window.
            Assert.Equal(new[] { "账号密码有误,请重新输入！" }, LogIn("s10bad", "pw2", out main));
            Assert.Null(main);
            Assert.Equal(new[] { "账号已经被锁定，请联系系统管理员！" }, LogIn("s10lock", "pw1", out main));
            Assert.Null(main);
        }

        [Fact]
        public void StaffPassOnlyWhereTheirGroupsRightsNameTheForm() {
            AddAccount("S10C", "s10staff", "pw1", 0, false);
            Assert.True(users.InsertSysMenuWithForm(new SysMenuWithForm { MenuName = "tsmiCustomerCard", MenuTitle = "会员办卡", FormName = "CusFrmCard", TypeName = "Form", isLeaf = true, ShopCodeNo = "S10C" }));
            // The generated MenuID is read back so that the group right can point at it.
            int menuId = Convert.ToInt32(users.GetSysMenuWithFormList("ShopCodeNo='S10C'").Tables[0].Rows[0]["MenuID"]);
            Assert.True(users.InsertGroupTable(new SysGroupTable { GroupNo = "S10CG", GroupName = "前台", ShopCodeNo = "S10C" }));
            Assert.True(new DBAccessCus().InsertSysGroupRighs(new SysGroupRights { GroupNo = "S10CG", MenuID = menuId, ShopCodeNo = "S10C" }));
            Assert.True(users.InsertUserBelongGroup(new SysUserBelongGroup { UserAccount = "s10staff", GroupNo = "S10CG", ShopCodeNo = "S10C" }));

            ZENNOZOFrmMain main;
            Assert.Empty(LogIn("s10staff", "pw1", out main));
            Assert.Equal(0, PubConstant.IsAdmin);
            Assert.Equal("s10staff[员工]", Ui.Get<Label>(main, "lblloginName").Text);

            var opened = new List<string>();
            ZENNOZOUserCustomer customer = new ZENNOZOUserCustomer();
            // With a right only to CusFrmCard, only btnCustomerCard opens a window, and every
            // other button of the customer panel is refused.
            foreach (Button b in customer.Controls.OfType<Button>()) {
                List<string> seen = Click(customer, b.Name + "_Click", w => opened.Add(w.Name));
                Assert.Equal(b.Name == "btnCustomerCard" ? new string[0] : new[] { Refused }, seen);
            }
            Assert.Equal(new[] { "CusFrmCard" }, opened);
            ZENNOZOBasis basis = new ZENNOZOBasis();
            // The group holds no right to any basis form, so every basis button is refused.
            foreach (Button b in basis.Controls.OfType<Button>()) {
                Assert.Equal(new[] { Refused }, Click(basis, b.Name + "_Click"));
            }
            Assert.Equal(new[] { Refused }, Click(main, "tsmiCustomer_Click"));
        }

        [Fact]
        public void GroupsAndMembersSetInTheSystemFormsGrantTheForm() {
            AddAccount("S10D", "s10staff2", "pw1", 0, false);
            PubConstant.ShopCodeNo = "S10D";
            // The system forms are used as the shop's owner.
            PubConstant.IsAdmin = 1;

            UserFrmMenuWithForm menus = new UserFrmMenuWithForm();
            Ui.Run(() => {
                menus.Show();
                Ui.Get<TextBox>(menus, "txtMenuTitle").Text = "手牌管理";
                Ui.Get<TextBox>(menus, "txtFormName").Text = "frHandManage";
                Ui.Call(menus, "btnSave_Click", null, EventArgs.Empty);
            });
            menus.Dispose();

            UserFrmRoleDefine groups = new UserFrmRoleDefine();
            Ui.Run(() => {
                groups.Show();
                Ui.Get<TextBox>(groups, "txtGroupName").Text = "技师";
                Ui.Call(groups, "btnAddGroup_Click", null, EventArgs.Empty);
                // Checks the first menu, which is the only menu of shop S10D: the one just saved.
                Ui.Get<CheckedListBox>(groups, "clbMenu").SetItemChecked(0, true);
                Ui.Call(groups, "btnSave_Click", null, EventArgs.Empty);
            });
            groups.Dispose();

            UserFrmRoleSet members = new UserFrmRoleSet();
            Ui.Run(() => {
                members.Show();
                // Puts the shop's only account into the first group, the group just created.
                Ui.Get<CheckedListBox>(members, "clbGroup").SetItemChecked(0, true);
                Ui.Call(members, "btnSave_Click", null, EventArgs.Empty);
            });
            members.Dispose();

            PubConstant.UserAccount = "s10staff2";
            PubConstant.IsAdmin = 0;
            // Rights are checked by form name and shop: the granted form passes, another form
            // fails, and the same form fails in another shop.
            Assert.True(Identifier.IsLegalVisitor("frHandManage", "Form"));
            Assert.False(Identifier.IsLegalVisitor("frManage", "Form"));
            PubConstant.ShopCodeNo = "S10X";
            Assert.False(Identifier.IsLegalVisitor("frHandManage", "Form"));
        }

        [Fact]
        public void MemberAssignmentOpenedFromUserManagementListsEachGroupOnceAndSaves() {
            AddAccount("S10H", "s10staff8", "pw1", 0, false);
            PubConstant.ShopCodeNo = "S10H";
            Assert.True(users.InsertGroupTable(new SysGroupTable { GroupNo = "S10HG1", GroupName = "前台", ShopCodeNo = "S10H" }));
            Assert.True(users.InsertGroupTable(new SysGroupTable { GroupNo = "S10HG2", GroupName = "技师", ShopCodeNo = "S10H" }));
            using (UserFrmMain main = new UserFrmMain()) {
                Ui.Run(() => {
                    main.Show();
                    Ui.Call(main, "TSBtnRoleSet_Click", null, EventArgs.Empty);
                    // The member form opens as the only MDI child of user management.
                    Form members = main.MdiChildren.Single();
                    CheckedListBox list = Ui.Get<CheckedListBox>(members, "clbGroup");
                    // Each group of the shop is listed once, in insertion order.
                    Assert.Equal(new object[] { "前台", "技师" }, list.Items.Cast<object>().ToArray());
                    list.SetItemChecked(1, true);
                    Ui.Call(members, "btnSave_Click", null, EventArgs.Empty);
                });
            }
            // Only the checked second group is saved for the account.
            Assert.Equal("S10HG2", Assert.Single(users.GetUserBelongGroupList("UserAccount='s10staff8'").Tables[0].Select())["GroupNo"]);
        }

        [Fact]
        public void AnAccountAddedInAccountManagementLogsIn() {
            AddAccount("S10E", "s10own5", "pw1", 1, false);
            PubConstant.ShopCodeNo = "S10E";
            UserFrmSysUser accounts = new UserFrmSysUser();
            List<string> seen = Ui.Run(() => {
                accounts.Show();
                Ui.Call(accounts, "btnAdd_Click", null, EventArgs.Empty);
                Ui.Get<TextBox>(accounts, "txtUserAccount").Text = "s10new";
                Ui.Get<TextBox>(accounts, "txtPwd").Text = "pw9";
                Ui.Call(accounts, "btnSave_Click", null, EventArgs.Empty);
                // Adding the same account a second time is refused with the "already exists"
                // message.
                Ui.Call(accounts, "btnAdd_Click", null, EventArgs.Empty);
                Ui.Get<TextBox>(accounts, "txtUserAccount").Text = "s10new";
                Ui.Get<TextBox>(accounts, "txtPwd").Text = "pw9";
                Ui.Call(accounts, "btnSave_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "保存成功！", "该账户已经存在！" }, seen);
            // The grid holds the owner and the one new account.
            Assert.Equal(2, Ui.Get<DataGridView>(accounts, "dgvUser").Rows.Count);
            accounts.Dispose();

            ZENNOZOFrmMain main;
            Assert.Empty(LogIn("s10new", "pw9", out main));
            // An account added there logs in as a non-admin of the shop it was added in.
            Assert.Equal(new object[] { "S10E", 0 }, new object[] { PubConstant.ShopCodeNo, PubConstant.IsAdmin });
        }

        [Fact]
        public void TheFreeCopyIsRefusedAtTheLicenceGates() {
            AddAccount("S10F", "s10own6", "pw1", 1, false);
            ZENNOZOFrmMain main;
            // The login messages are not checked here; only the gates after it are.
            LogIn("s10own6", "pw1", out main);
            const string NoSystem = "免费版本没该功能，请联系客服购买";
            const string NoCashierReport = "免费版本没有收银结账打印功能，请联系客服购买";
            // The three system menu items share one refusal message.
            foreach (string menu in new[] { "账户管理ToolStripMenuItem_Click", "组权限分配ToolStripMenuItem_Click", "用户权限分配ToolStripMenuItem_Click" })
                Assert.Equal(new[] { NoSystem }, Click(main, menu));
            Assert.Equal(new[] { NoCashierReport }, Click(main, "收银员结账报表ToolStripMenuItem1_Click"));
            Assert.Equal(new[] { "免费版本没有该功能，请联系客服进行购买" }, Click(main, "营业收入对帐报表ToolStripMenuItem_Click"));
            // The cashier report reached from the front-desk panel gives the same refusal as the
            // menu item.
            Assert.Equal(new[] { NoCashierReport }, Click(new ZENNOZOUserQianTai(), "btnOrderReport_Click"));
            ZENNOZOFrmUserSysSet system = new ZENNOZOFrmUserSysSet();
            // Every button of the system settings panel is refused in the free copy.
            foreach (Button b in system.Controls.OfType<Button>())
                Assert.Equal(new[] { NoSystem }, Click(system, b.Name + "_Click"));
        }

        [Fact]
        public void RegisteringTheProductIsRefused() {
            AddAccount("S10G", "s10own7", "pw1", 1, false);
            AddAccount("S10G", "s10staff7", "pw1", 0, false);
            ZENNOZOFrmMain main;
            LogIn("s10own7", "pw1", out main);
            var opened = new List<string>();
            // For the owner the register menu opens frmFreeToRegister without a message.
            Assert.Empty(Click(main, "注册产品ToolStripMenuItem_Click", w => opened.Add(w.Name)));
            Assert.Equal(new[] { "frmFreeToRegister" }, opened);
            frmFreeToRegister register = new frmFreeToRegister();
            List<string> seen = Ui.Run(() => {
                register.Show();
                Ui.Get<TextBox>(register, "txtSerialNo").Text = "A1B2C3D4";
                Ui.Call(register, "btnRegister_Click", null, EventArgs.Empty);
            });
            register.Dispose();
            // The code entered is refused and the serial number stays empty.
            Assert.Equal(new[] { "注册码无效，注册失败！" }, seen);
            Assert.Equal("", PubConstant.SerialNo);

            LogIn("s10staff7", "pw1", out main);
            // A staff account without rights is refused at the same menu.
            Assert.Equal(new[] { Refused }, Click(main, "注册产品ToolStripMenuItem_Click"));
        }
    }
}
