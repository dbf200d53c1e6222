/*
 * Exercises the user, group and menu tables through one DBAccessUser, after TestDb.Use has pointed
 * the data-access statics at the test database. Each fact inserts a row, reads it back by its key,
 * edits it and deletes it again. The first check of the user fact expects the account to be
 * absent, so it depends on that deletion having happened in earlier runs.
 */
using System;
using Xunit;
using ZENNOZO.BLL;
using ZENNOZO.Model;

namespace ZENNOZO.Tests {

    /// <summary>
    /// Users, groups and menus through DBAccessUser; registration as ZENNOZOResignerUser calls it
    /// (through IDataBaseUser).
    /// </summary>
    public class UserTests {
        /// <summary>
        /// xUnit builds a new instance for each fact, so every fact gets its own DBAccessUser and
        /// the constructor reconnects first.
        /// </summary>
        private readonly DBAccessUser bll = new DBAccessUser();

        public UserTests() { TestDb.Use(); }

        [Fact]
        public void RegisteredAccountIsFoundAndKeepsWhatTheLoginReads() {
            IDataBaseUser db = bll;
            Assert.False(db.CheckAccount("ut01"));
            // GetUserID gives the ID the next insert receives. For example, if it reads 41 before
            // the insert, the stored user has ID 41 and GetUserID then reads 42.
            int next = bll.GetUserID();
            Assert.True(db.InsertUser(new SysUsers { UserAccount = "ut01", Pwd = "e10adc3949ba59abbe56e057f20f883e", TrueName = "李四", DeptName = "前台", ShopCodeNo = "1111" }));
            Assert.True(db.CheckAccount("ut01"));
            Assert.True(bll.CheckUserAccountIsExist("ut01"));
            Assert.Equal(next + 1, bll.GetUserID());

            SysUsers user = bll.GetUserInfo("ut01");
            Assert.Equal(next, user.ID);
            Assert.Equal("李四", user.TrueName);
            Assert.False(user.IsLock);
            user.IsLock = true;
            // Both flags are changed on the object read back and written by UpdateUser. The second
            // GetUserInfo confirms they were stored.
            user.IsAdmin = 1;
            Assert.True(bll.UpdateUser(user));
            user = bll.GetUserInfo("ut01");
            Assert.True(user.IsLock);
            Assert.Equal(1, user.IsAdmin);
            // The login still passes with the stored password although IsLock is now set. It fails
            // for any other password string.
            Assert.True(bll.LoginZENNOZO("ut01", "e10adc3949ba59abbe56e057f20f883e"));
            Assert.False(bll.LoginZENNOZO("ut01", "123456"));

            Assert.True(bll.DeleteUser("ut01"));
            Assert.False(db.CheckAccount("ut01"));
        }

        [Fact]
        public void GroupsAreNumberedAndEditedByGroupNo() {
            // Groups follow the same numbering as users. GetGroupNo is expected to return the
            // number of the group just added.
            int id = bll.GetGroupID();
            Assert.True(bll.InsertGroupTable(new SysGroupTable { GroupNo = "zzG01", GroupName = "收银", ShopCodeNo = "UG01" }));
            Assert.Equal(id + 1, bll.GetGroupID());
            Assert.Equal("zzG01", bll.GetGroupNo());

            SysGroupTable group = bll.GetGroupTableInfo("zzG01");
            Assert.Equal(id, group.ID);
            group.GroupName = "店长";
            Assert.True(bll.UpdateGroupTable(group));
            // The list takes a raw filter string; filtering on this fact's shop code leaves its
            // single row first.
            Assert.Equal("店长", bll.GetGroupTableList("ShopCodeNo='UG01'").Tables[0].Rows[0]["GroupName"]);
            Assert.True(bll.DeleteGroupTable("zzG01"));
            Assert.Null(bll.GetGroupTableInfo("zzG01"));
        }

        [Fact]
        public void MenusAreAddedEditedAndDeletedByMenuId() {
            Assert.True(bll.InsertSysMenuWithForm(new SysMenuWithForm { MenuName = "tsmiPay", MenuTitle = "工资结算", FormName = "frPayManage", isLeaf = true, ShopCodeNo = "UM01" }));
            // The menu ID is not set by the test, so it is read back from the list filtered on
            // this fact's shop code.
            int menuId = Convert.ToInt32(bll.GetSysMenuWithFormList("ShopCodeNo='UM01'").Tables[0].Rows[0]["MenuID"]);
            SysMenuWithForm menu = bll.GetSysMenuWithFormInfo(menuId);
            Assert.True(menu.isLeaf);
            menu.FormTitle = "工资";
            Assert.True(bll.UpdateSysMenuWithForm(menu));
            Assert.Equal("工资", bll.GetSysMenuWithFormInfo(menuId).FormTitle);
            Assert.True(bll.DeleteSysMenuWithForm(menuId));
            Assert.Null(bll.GetSysMenuWithFormInfo(menuId));
        }
    }
}
