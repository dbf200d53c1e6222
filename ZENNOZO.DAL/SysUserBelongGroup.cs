/*
 * Reads and writes rows of pt_sysuserbelonggroup, each linking a user account to a group within a
 * shop, and answers whether those links grant access to a form. Each method builds its SQL text,
 * binds any key or model values as MySqlParameter objects, and hands the statement to the shared
 * DbHelperMySQL helper. No state is kept between calls.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SysUserBelongGroup(用户所属的组)
    /// </summary>
    public class SysUserBelongGroup {
        /// <summary>
        /// Inserts one membership. ID is not in the column list, so the database supplies it.
        /// Returns true when the helper reports at least one affected row.
        /// </summary>
        public bool Add(ZENNOZO.Model.SysUserBelongGroup model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_sysuserbelonggroup(");
            strSql.Append("UserAccount,GroupNo,IsLocked,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@UserAccount,@GroupNo,@IsLocked,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@UserAccount", MySqlDbType.VarChar,50),
					new MySqlParameter("@GroupNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@IsLocked", MySqlDbType.Bit),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.UserAccount;
            parameters[1].Value = model.GroupNo;
            parameters[2].Value = model.IsLocked;
            parameters[3].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Removes the membership with this ID. False means no row matched.
        /// </summary>
        public bool Delete(int ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_sysuserbelonggroup ");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// strWhere is appended verbatim after WHERE and must not be null, since Trim is called on
        /// it. An empty or blank string returns every membership.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,UserAccount,GroupNo,IsLocked,ShopCodeNo ");
            strSql.Append(" FROM pt_sysuserbelonggroup ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 用户是否经所属的组(未锁定)得到该窗口的权限:组权限的菜单指向该窗口名与类型
        /// </summary>
        public bool ExistsRight(string UserAccount, string ShopCodeNo, string FormName, string TypeName) {
            StringBuilder strSql = new StringBuilder();
            // The count spans three tables. Membership b joins group rights r on both GroupNo and
            // ShopCodeNo, so a group's rights in another shop do not count. r then joins the
            // menu-to-form map m by MenuID. A user in two unlocked groups that both reach the form
            // yields a count of 2 rather than 1.
            strSql.Append("select count(1) from pt_sysuserbelonggroup b");
            strSql.Append(" join pt_sysgrouprights r on r.GroupNo=b.GroupNo and r.ShopCodeNo=b.ShopCodeNo");
            strSql.Append(" join pt_sysmenuwithform m on m.MenuID=r.MenuID");
            // IsLocked=0 drops locked memberships, so locking one group removes only the rights
            // reached through that group.
            strSql.Append(" where b.UserAccount=@UserAccount and b.ShopCodeNo=@ShopCodeNo and b.IsLocked=0");
            strSql.Append(" and m.FormName=@FormName and m.TypeName=@TypeName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@UserAccount", MySqlDbType.VarChar,50),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@FormName", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100)};
            parameters[0].Value = UserAccount;
            parameters[1].Value = ShopCodeNo;
            parameters[2].Value = FormName;
            parameters[3].Value = TypeName;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }
    }
}
