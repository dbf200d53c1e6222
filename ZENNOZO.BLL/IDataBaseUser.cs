/*
 * Declares the user and permission contract: user accounts, menu-to-form entries, groups,
 * user-group links, a permission check and an operation log. Accounts are keyed by string, menu
 * entries and user-group links by int, and groups by a GroupNo string.
 */
namespace ZENNOZO
{
    /// <summary>
    /// 用户数据访问接口:窗体经 DbOperUser.sdb 调用的成员,由 ZENNOZO.BLL.DBAccessUser 实现
    /// </summary>
    public interface IDataBaseUser
    {
        bool CheckAccount(string accountName);
        bool InsertUser(ZENNOZO.Model.SysUsers modelUser);
        bool UpdateUser(ZENNOZO.Model.SysUsers modelUser);
        bool DeleteUser(string userAccount);
        ZENNOZO.Model.SysUsers GetUserInfo(string userAccount);
        System.Data.DataSet GetUserList(string strWhere);

        ZENNOZO.Model.SysMenuWithForm GetSysMenuWithFormInfo(int menuId);
        bool UpdateSysMenuWithForm(ZENNOZO.Model.SysMenuWithForm modelsmwf);
        bool InsertSysMenuWithForm(ZENNOZO.Model.SysMenuWithForm modelsmwf);
        bool DeleteSysMenuWithForm(int menuId);
        System.Data.DataSet GetSysMenuWithFormList(string strWhere);

        bool InsertGroupTable(ZENNOZO.Model.SysGroupTable modelUser);
        bool DeleteGroupTable(string GroupNo);
        System.Data.DataSet GetGroupTableList(string strWhere);
        int GetGroupID();

        bool InsertUserBelongGroup(ZENNOZO.Model.SysUserBelongGroup model);
        bool DeleteUserBelongGroup(int id);
        System.Data.DataSet GetUserBelongGroupList(string strWhere);
        /// <summary>
        /// A right is checked for account, shop, form name and type name together, and answered as
        /// a bool.
        /// </summary>
        bool CheckUserRight(string userAccount, string shopCodeNo, string formName, string typeName);
        /// <summary>
        /// Takes five plain strings rather than a model and reports success as a bool.
        /// </summary>
        bool InsertLog(string userAccount, string operation, string content, string remark, string shopCodeNo);
    }
}
