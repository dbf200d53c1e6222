/*
 * Serves user, menu-form, group, group-membership and log data behind IDataBaseUser through five
 * readonly DAL objects created with the instance. Most members forward one call and return its
 * result. The account checks build a WHERE fragment from escaped values, ask _dalUser for a record
 * count, and report true when the count is above zero. LoginZENNOZO applies the same test to an
 * account and password pair.
 */
using System.Data;
using ZENNOZO.Model;
using ZENNOZO.DAL;
using MySql.Data.MySqlClient;
namespace ZENNOZO.BLL
{
    public class DBAccessUser : IDataBaseUser
    {
        private readonly ZENNOZO.DAL.SysUsers _dalUser = new ZENNOZO.DAL.SysUsers();
        private readonly ZENNOZO.DAL.SysMenuWithForm _dalSysMenuWithForm = new ZENNOZO.DAL.SysMenuWithForm();
        private readonly ZENNOZO.DAL.SysGroupTable _dalGroup = new ZENNOZO.DAL.SysGroupTable();
        private readonly ZENNOZO.DAL.SysUserBelongGroup _dalBelongGroup = new ZENNOZO.DAL.SysUserBelongGroup();
        private readonly ZENNOZO.DAL.SysLog _dalLog = new ZENNOZO.DAL.SysLog();

        /// <summary>
        /// Escapes through MySqlHelper.EscapeString so that a quote inside a value stays within the
        /// quoted literal: ab'c becomes ab\'c. Null is returned as null, and concatenating null
        /// into the conditions below yields an empty literal, as in UserAccount=''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        public bool InsertUser(ZENNOZO.Model.SysUsers modelUser)
        {
            return _dalUser.Add(modelUser);
        }

        public bool UpdateUser(ZENNOZO.Model.SysUsers modelUser)
        {
            return _dalUser.Update(modelUser);
        }

        public bool DeleteUser(string userAccount)
        {
            return _dalUser.Delete(userAccount);
        }

        public ZENNOZO.Model.SysUsers GetUserInfo(string userAccount)
        {
            return _dalUser.GetModel(userAccount);
        }

        public DataSet GetUserList(string strWhere)
        {
            return _dalUser.GetList(strWhere);
        }

        /// <summary>
        /// 检查工号是否存在
        /// </summary>
        /// <param name="accountName">工号</param>
        /// <returns>存在true,不存在false</returns>
        public bool CheckAccount(string accountName)
        {
            // Builds UserAccount='<escaped value>' and treats any count above zero as existing, so
            // duplicate accounts still return true.
            return _dalUser.GetRecordCount("UserAccount='" + EscapeSql(accountName) + "'") > 0;
        }

        /// <summary>
        /// 验证登录账号
        /// </summary>
        /// <returns>存在ture,不向下执行false</returns>
        public bool LoginZENNOZO(string strName, string strPwd)
        {
            // Both values are escaped and matched exactly against UserAccount and Pwd. No other
            // change is made to the password here, so the caller must supply it in the form stored
            // in Pwd.
            return _dalUser.GetRecordCount("UserAccount='" + EscapeSql(strName) + "' and Pwd='" + EscapeSql(strPwd) + "'") > 0;
        }

        /// <summary>
        /// 检查店编号是否存在
        /// </summary>
        /// <param name="shopCodeNO">门店编号</param>
        /// <param name="groupNo">班组号</param>
        /// <returns></returns>
        public bool CheckGroupNoIsExist(string shopCodeNO, string groupNo)
        {
            bool flag = false;

            return flag;
        }

        //检查工号是否已经存在
        public bool CheckUserAccountIsExist(string userAccount)
        {
            // Builds the same condition as CheckAccount and gives the same result for the same
            // input.
            return _dalUser.GetRecordCount("UserAccount='" + EscapeSql(userAccount) + "'") > 0;
        }

        public int GetUserID()
        {
            // Passes the column name ID and the table name Pt_SysUsers to the DAL's GetMax and
            // returns its int unchanged.
            return _dalUser.GetMax("ID", "Pt_SysUsers");
        }

        public ZENNOZO.Model.SysMenuWithForm GetSysMenuWithFormInfo(int menuId)
        {
            return _dalSysMenuWithForm.GetModel(menuId);
        }

        public bool UpdateSysMenuWithForm(ZENNOZO.Model.SysMenuWithForm modelsmwf)
        {
            return _dalSysMenuWithForm.Update(modelsmwf);
        }

        public bool InsertSysMenuWithForm(ZENNOZO.Model.SysMenuWithForm modelsmwf)
        {
            return _dalSysMenuWithForm.Add(modelsmwf);
        }

        public bool DeleteSysMenuWithForm(int menuId)
        {
            return _dalSysMenuWithForm.Delete(menuId);
        }

        public DataSet GetSysMenuWithFormList(string strWhere)
        {
            return _dalSysMenuWithForm.GetList(strWhere);
        }

        public bool InsertGroupTable(ZENNOZO.Model.SysGroupTable modelUser)
        {
            return _dalGroup.Add(modelUser);
        }

        public bool UpdateGroupTable(ZENNOZO.Model.SysGroupTable modelUser)
        {
            return _dalGroup.Update(modelUser);
        }

        public bool DeleteGroupTable(string GroupNo)
        {
            return _dalGroup.Delete(GroupNo);
        }

        public ZENNOZO.Model.SysGroupTable GetGroupTableInfo(string GroupNo)
        {
            return _dalGroup.GetModel(GroupNo);
        }

        public DataSet GetGroupTableList(string strWhere)
        {
            return _dalGroup.GetList(strWhere);
        }

        public int GetGroupID()
        {
            // GetGroupID returns an int from _dalGroup.GetMax, while GetGroupNo below returns the
            // string from GetMaxGroupNo.
            return _dalGroup.GetMax();
        }

        public string GetGroupNo()
        {
            return _dalGroup.GetMaxGroupNo();
        }

        public bool InsertUserBelongGroup(ZENNOZO.Model.SysUserBelongGroup model)
        {
            return _dalBelongGroup.Add(model);
        }

        public bool DeleteUserBelongGroup(int id)
        {
            return _dalBelongGroup.Delete(id);
        }

        public DataSet GetUserBelongGroupList(string strWhere)
        {
            return _dalBelongGroup.GetList(strWhere);
        }

        /// <summary>
        /// 用户所属的组是否有该窗口的权限
        /// </summary>
        public bool CheckUserRight(string userAccount, string shopCodeNo, string formName, string typeName)
        {
            // Forwards all four values to ExistsRight, so the answer comes entirely from the
            // membership DAL.
            return _dalBelongGroup.ExistsRight(userAccount, shopCodeNo, formName, typeName);
        }

        /// <summary>
        /// 写操作日志(登录、退出)
        /// </summary>
        public bool InsertLog(string userAccount, string operation, string content, string remark, string shopCodeNo)
        {
            // Passes the five strings to SysLog's Add in the same order and returns its bool.
            return _dalLog.Add(userAccount, operation, content, remark, shopCodeNo);
        }
    }
}
