/*
 * Reads and writes rows of table pt_systempricestyle, keyed by StyleID, and maps them to
 * ZENNOZO.Model.SystemPriceStyle. The usual single-row, list, count and page methods run through
 * the static DbHelperMySQL helper. Three further methods let callers work with whole tables: one
 * runs any query and returns its first table, one writes an edited DataTable back through a
 * MySqlDataAdapter, and one runs a statement without returning a result. For the write-back, the
 * DataTable should come from the same SELECT text that is later passed in, so that the generated
 * commands match its columns.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SystemPriceStyle
    /// </summary>
    public class SystemPriceStyle {
        public int GetMaxId() {
            // Returns what DbHelperMySQL.GetMaxID computes for the StyleID column of this table.
            return DbHelperMySQL.GetMaxID("StyleID", "pt_systempricestyle");
        }

        public bool Exists(int StyleID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_systempricestyle");
            strSql.Append(" where StyleID=@StyleID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@StyleID", MySqlDbType.Int32,11)			};
            parameters[0].Value = StyleID;

            // The answer is true when DbHelperMySQL.Exists finds a nonzero count for this StyleID.
            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        public bool Add(ZENNOZO.Model.SystemPriceStyle model) {
            StringBuilder strSql = new StringBuilder();
            // StyleID is not inserted, so the database assigns it; only the name and shop code are
            // stored.
            strSql.Append("insert into pt_systempricestyle(");
            strSql.Append("StyleName,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@StyleName,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@StyleName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            // Values are set by array position and must stay in the same order as the parameter
            // array.
            parameters[0].Value = model.StyleName;
            parameters[1].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites both StyleName and ShopCodeNo of the row with model.StyleID. The result is
        /// false when no row is affected.
        /// </summary>
        public bool Update(ZENNOZO.Model.SystemPriceStyle model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_systempricestyle set ");
            strSql.Append("StyleName=@StyleName,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where StyleID=@StyleID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@StyleName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@StyleID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.StyleName;
            parameters[1].Value = model.ShopCodeNo;
            parameters[2].Value = model.StyleID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// The result is true only when a row with this StyleID was removed.
        /// </summary>
        public bool Delete(int StyleID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systempricestyle ");
            strSql.Append(" where StyleID=@StyleID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@StyleID", MySqlDbType.Int32,11)			};
            parameters[0].Value = StyleID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool DeleteList(string StyleIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systempricestyle ");
            // StyleIDlist goes into the IN clause as raw text and must be a comma-separated list
            // such as "4,9".
            strSql.Append(" where StyleID in (" + StyleIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public ZENNOZO.Model.SystemPriceStyle GetModel(int StyleID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select StyleID,StyleName,ShopCodeNo from pt_systempricestyle ");
            strSql.Append(" where StyleID=@StyleID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@StyleID", MySqlDbType.Int32,11)			};
            parameters[0].Value = StyleID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // Returns null when no style has this StyleID, and otherwise the first row mapped to a
            // model.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        public ZENNOZO.Model.SystemPriceStyle DataRowToModel(DataRow row) {
            ZENNOZO.Model.SystemPriceStyle model = new ZENNOZO.Model.SystemPriceStyle();
            if (row != null) {
                // A NULL column reads as DBNull, whose ToString() is "", so the empty test skips
                // it before int.Parse.
                if (row["StyleID"] != null && row["StyleID"].ToString() != "") {
                    model.StyleID = int.Parse(row["StyleID"].ToString());
                }
                // NULL text columns come out as empty strings, not null.
                if (row["StyleName"] != null) {
                    model.StyleName = row["StyleName"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select StyleID,StyleName,ShopCodeNo ");
            strSql.Append(" FROM pt_systempricestyle ");
            // strWhere is raw SQL after "where". A blank value selects all rows, and null throws
            // at Trim().
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_systempricestyle ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            // A null scalar counts as 0.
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
            // A non-blank orderby follows "T." and so should begin with a column name. Otherwise
            // rows are numbered from the highest StyleID down.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.StyleID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_systempricestyle T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // Keeps rows numbered from startIndex through endIndex, both included. For example, 1
            // and 10 give the first ten.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 执行给定的整条查询语句(值可由参数给出),返回结果表
        /// </summary>
        public DataTable GetAllListPriceStyleSet(string SQLString, params MySqlParameter[] cmdParms) {
            // Returns the first table of the result. cmdParms are passed as given, so their names
            // must match the placeholders in SQLString.
            return DbHelperMySQL.Query(SQLString, cmdParms).Tables[0];
        }

        /// <summary>
        /// 按给定的查询语句把表中改动的行(新增、修改、删除)写回数据库
        /// </summary>
        public bool SaveAllListPriceStyleSet(DataTable dt, string SQLString) {
            // The adapter opens and closes this connection itself during Update. The using blocks
            // dispose the connection and the adapter whether the method returns or throws.
            using (MySqlConnection connection = new MySqlConnection(DbHelperMySQL.connectionString)) {
                using (MySqlDataAdapter da = new MySqlDataAdapter(SQLString, connection)) {
                    // Creating the builder attaches it to da, which then derives INSERT, UPDATE
                    // and DELETE commands from the SELECT in SQLString. The variable is never
                    // read, but removing the line leaves da without those commands. The SELECT
                    // must return a primary key or unique column for UPDATE and DELETE to be
                    // generated.
                    MySqlCommandBuilder builder = new MySqlCommandBuilder(da);
                    // Only rows whose RowState is Added, Modified or Deleted are sent. A table
                    // with no changes affects 0 rows and the method returns false.
                    int rows = da.Update(dt);
                    if (rows > 0) {
                        return true;
                    } else {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs any statement with the given parameters and discards the affected-row count, so
        /// callers cannot tell whether anything changed.
        /// </summary>
        public void Updatedatas(string SQLString, params MySqlParameter[] cmdParms) {
            DbHelperMySQL.ExecuteSql(SQLString, cmdParms);
        }
    }
}
