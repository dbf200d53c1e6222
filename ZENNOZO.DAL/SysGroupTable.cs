/*
 * Stores user groups in pt_sysgrouptable, where lookups, updates and deletes go by the text
 * GroupNo while ID is a separate number that the insert leaves out. Each method builds its SQL,
 * binds MySqlParameters and calls DbHelperMySQL. Affected-row counts become bools, and result rows
 * become ZENNOZO.Model.SysGroupTable through DataRowToModel. GetMax and GetMaxGroupNo report
 * current maxima of ID and GroupNo.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SysGroupTable(用户组,以组编号 GroupNo 为键,ID 为自动编号)
    /// </summary>
    public class SysGroupTable {
        public bool Add(ZENNOZO.Model.SysGroupTable model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_sysgrouptable(");
            // GroupNo comes from the caller and is not generated; since Update, Delete and
            // GetModel match it by equality, two rows sharing a GroupNo would be changed or
            // removed together, and GetModel would return only the first.
            strSql.Append("GroupNo,GroupName,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@GroupNo,@GroupName,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@GroupNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@GroupName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.GroupNo;
            parameters[1].Value = model.GroupName;
            parameters[2].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Update(ZENNOZO.Model.SysGroupTable model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_sysgrouptable set ");
            strSql.Append("GroupName=@GroupName,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            // GroupNo appears only in the WHERE clause, not the SET list, so a group cannot be
            // renumbered through Update; only GroupName and ShopCodeNo change.
            strSql.Append(" where GroupNo=@GroupNo");
            MySqlParameter[] parameters = {
					new MySqlParameter("@GroupName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@GroupNo", MySqlDbType.VarChar,100)};
            // GroupNo is filled at index 2 to match its last place in the array, where it binds
            // the WHERE clause.
            parameters[0].Value = model.GroupName;
            parameters[1].Value = model.ShopCodeNo;
            parameters[2].Value = model.GroupNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(string GroupNo) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_sysgrouptable ");
            strSql.Append(" where GroupNo=@GroupNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@GroupNo", MySqlDbType.VarChar,100)			};
            parameters[0].Value = GroupNo;

            // Every row with this GroupNo is removed; true if at least one was.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public ZENNOZO.Model.SysGroupTable GetModel(string GroupNo) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,GroupNo,GroupName,ShopCodeNo from pt_sysgrouptable ");
            strSql.Append(" where GroupNo=@GroupNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@GroupNo", MySqlDbType.VarChar,100)			};
            parameters[0].Value = GroupNo;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // Only the first matching row is mapped; null when the GroupNo is not found.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// ID is parsed as an int only when non-empty; text columns holding database NULL become
        /// "", because DBNull.Value.ToString() is "".
        /// </summary>
        public ZENNOZO.Model.SysGroupTable DataRowToModel(DataRow row) {
            ZENNOZO.Model.SysGroupTable model = new ZENNOZO.Model.SysGroupTable();
            if (row != null) {
                if (row["ID"] != null && row["ID"].ToString() != "") {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["GroupNo"] != null) {
                    model.GroupNo = row["GroupNo"].ToString();
                }
                if (row["GroupName"] != null) {
                    model.GroupName = row["GroupName"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,GroupNo,GroupName,ShopCodeNo ");
            strSql.Append(" FROM pt_sysgrouptable ");
            // strWhere is appended verbatim, e.g. "ShopCodeNo='S01'"; "" returns all groups and
            // null throws from Trim.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 下一个可用的 ID:最大值加一,表空时为 1
        /// </summary>
        public int GetMax() {
            return DbHelperMySQL.GetMaxID("ID", "pt_sysgrouptable");
        }

        /// <summary>
        /// 得到最大的组编号,没有时为空串
        /// </summary>
        public string GetMaxGroupNo() {
            StringBuilder strSql = new StringBuilder();
            // If GroupNo is a text column, max() compares it as text, so "9" ranks above "10";
            // numbers give the expected maximum only when they have equal length, e.g. "009" below
            // "010".
            strSql.Append("select max(GroupNo) from pt_sysgrouptable");

            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            // An empty table makes max() yield NULL; whether GetSingle returns null or
            // DBNull.Value for that, the result becomes "", since DBNull.Value.ToString() is "".
            return obj == null ? "" : obj.ToString();
        }
    }
}
