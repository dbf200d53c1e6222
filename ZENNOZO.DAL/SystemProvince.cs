/*
 * Reads and writes rows of table pt_systemprovince, which hold a proID and a proName, and maps
 * them to ZENNOZO.Model.SystemProvince through the static DbHelperMySQL helper. Exists, Delete and
 * GetModel need both proID and proName to match. Update finds the row by proID alone and replaces
 * its name. Unlike the tables whose ID is left to the database, Add writes proID from the model,
 * so the caller chooses the number.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SystemProvince
    /// </summary>
    public class SystemProvince {
        /// <summary>
        /// Both values must match the same row. For example, a correct proID paired with a
        /// different proName counts as not existing.
        /// </summary>
        public bool Exists(int proID, string proName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_systemprovince");
            strSql.Append(" where proID=@proID and proName=@proName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@proID", MySqlDbType.Int32,11),
					new MySqlParameter("@proName", MySqlDbType.VarChar,100)};
            parameters[0].Value = proID;
            parameters[1].Value = proName;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        public bool Add(ZENNOZO.Model.SystemProvince model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_systemprovince(");
            // proID is inserted from the model, so the caller supplies it; the database does not
            // assign it here.
            strSql.Append("proID,proName)");
            strSql.Append(" values (");
            strSql.Append("@proID,@proName)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@proID", MySqlDbType.Int32,11),
					new MySqlParameter("@proName", MySqlDbType.VarChar,100)};
            // Each index must match the position of its parameter in the array above.
            parameters[0].Value = model.proID;
            parameters[1].Value = model.proName;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Only the name changes: rows with model.proID get model.proName. The result is false when
        /// no row is affected.
        /// </summary>
        public bool Update(ZENNOZO.Model.SystemProvince model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_systemprovince set ");
            strSql.Append("proName=@proName");
            strSql.Append(" where proID=@proID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@proName", MySqlDbType.VarChar,100),
					new MySqlParameter("@proID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.proName;
            // proID is bound second because @proID is the second array entry and is used only in
            // the WHERE clause.
            parameters[1].Value = model.proID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes only rows matching both the number and the name, and returns true if at least
        /// one was removed.
        /// </summary>
        public bool Delete(int proID, string proName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systemprovince ");
            strSql.Append(" where proID=@proID and proName=@proName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@proID", MySqlDbType.Int32,11),
					new MySqlParameter("@proName", MySqlDbType.VarChar,100)};
            parameters[0].Value = proID;
            parameters[1].Value = proName;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public ZENNOZO.Model.SystemProvince GetModel(int proID, string proName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select proID,proName from pt_systemprovince ");
            strSql.Append(" where proID=@proID and proName=@proName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@proID", MySqlDbType.Int32,11),
					new MySqlParameter("@proName", MySqlDbType.VarChar,100)};
            parameters[0].Value = proID;
            parameters[1].Value = proName;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // Returns null when no row matches the pair, and otherwise maps the first row.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        public ZENNOZO.Model.SystemProvince DataRowToModel(DataRow row) {
            ZENNOZO.Model.SystemProvince model = new ZENNOZO.Model.SystemProvince();
            if (row != null) {
                // A NULL proID reads as DBNull, whose ToString() is "", so the empty test keeps
                // int.Parse from seeing it.
                if (row["proID"] != null && row["proID"].ToString() != "") {
                    model.proID = int.Parse(row["proID"].ToString());
                }
                // A NULL proName becomes an empty string.
                if (row["proName"] != null) {
                    model.proName = row["proName"].ToString();
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select proID,proName ");
            strSql.Append(" FROM pt_systemprovince ");
            // strWhere is raw SQL after "where". A blank value lists all provinces, and null
            // throws at Trim().
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_systemprovince ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            // A null scalar becomes 0.
            if (obj == null) {
                return 0;
            } else {
                return Convert.ToInt32(obj);
            }
        }

        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby follows "T." and should begin with a column name; blank orders by proID
            // descending.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.proID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_systemprovince T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // Returns the rows numbered from startIndex through endIndex, both included, after
            // filtering and ordering.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
