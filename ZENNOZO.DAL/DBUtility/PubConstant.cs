/*
 * Holds session values in static fields shared across the whole process. DbHelperMySQL reads
 * ConnectionString on every call, so it must be set before any query runs.
 */
namespace ZENNOZO.DBUtility {

    /// <summary>
    /// 登录后的会话信息:连接串、店铺、用户、权限与注册码,由登录窗体填写。
    /// </summary>
    public class PubConstant {
        public static string ConnectionString;
        public static string ShopCodeNo;
        public static string UserAccount;
        public static string TrueName;
        public static string DeptName;
        public static string ShopName;
        /// <summary>
        /// 注册码;空串即免费版,代码以 "" 比较。
        /// </summary>
        public static string SerialNo = "";
        public static bool IsLocked;
        public static int IsAdmin;
        public static bool IsNotFree;
    }
}
