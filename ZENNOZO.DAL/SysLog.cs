/*
 * Appends one row to pt_syslog per call, holding the caller's account, operation, content, remark
 * and shop code plus a timestamp taken here. Nothing is read back, and the bool only reports
 * whether the insert affected a row.
 */
using System;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SysLog(系统登录、退出等操作记录)
    /// </summary>
    public class SysLog {
        public bool Add(string UserAccount, string Operation, string Content, string Remark, string ShopCodeNo) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_syslog(");
            strSql.Append("UserAccount,Operation,Content,Remark,ShopCodeNo,LogDate)");
            strSql.Append(" values (");
            strSql.Append("@UserAccount,@Operation,@Content,@Remark,@ShopCodeNo,@LogDate)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@UserAccount", MySqlDbType.VarChar,50),
					new MySqlParameter("@Operation", MySqlDbType.VarChar,50),
					new MySqlParameter("@Content", MySqlDbType.VarChar,200),
					new MySqlParameter("@Remark", MySqlDbType.VarChar,200),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,50),
					new MySqlParameter("@LogDate", MySqlDbType.DateTime)};
            parameters[0].Value = UserAccount;
            parameters[1].Value = Operation;
            parameters[2].Value = Content;
            parameters[3].Value = Remark;
            parameters[4].Value = ShopCodeNo;
            // LogDate is DateTime.Now, the local time of the machine running this code rather than
            // the database server's clock, so entries from machines in different time zones or
            // with drifting clocks do not line up.
            parameters[5].Value = DateTime.Now;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }
    }
}
