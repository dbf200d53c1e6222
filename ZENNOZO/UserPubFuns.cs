/*
 * Static wrappers over DbOperUser.sdb. The right check fills in the logged-in account and shop
 * code from PubConstant, and the log call passes its arguments straight through.
 */
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 用户公用函数:权限判断与操作日志。
    /// </summary>
    public class UserPubFuns
    {
        /// <summary>
        /// 员工要所属组的权限中有该窗体(名称与类型);店主不经这里,调用处先判断 IsAdmin。
        /// </summary>
        public static bool IsLegalVisitor(string className, string controlName)
        {
            return DbOperUser.sdb.CheckUserRight(PubConstant.UserAccount, PubConstant.ShopCodeNo, className, controlName);
        }

        public static void InsertLog(string userAccount, string operation, string content, string remark, string shopCodeNo)
        {
            DbOperUser.sdb.InsertLog(userAccount, operation, content, remark, shopCodeNo);
        }
    }
}
