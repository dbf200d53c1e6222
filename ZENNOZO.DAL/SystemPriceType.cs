/*
 * Reads and writes rows of table pt_systempricetype and maps them to
 * ZENNOZO.Model.SystemPriceType, going through the static DbHelperMySQL helper. Exists, Delete,
 * DeleteList and GetModel find rows by TypeName. Update instead finds the row by TypeID and may
 * rename it. A caller that needs to rename a type therefore loads it by name with GetModel,
 * changes TypeName, and passes the model back so its TypeID finds the row.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SystemPriceType
    /// </summary>
    public class SystemPriceType {
        /// <summary>
        /// Matches the whole TypeName, not a part of it. The result is true when
        /// DbHelperMySQL.Exists reports a nonzero count.
        /// </summary>
        public bool Exists(string TypeName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_systempricetype");
            strSql.Append(" where TypeName=@TypeName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100)			};
            parameters[0].Value = TypeName;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        public bool Add(ZENNOZO.Model.SystemPriceType model) {
            StringBuilder strSql = new StringBuilder();
            // TypeID is not supplied, so the database sets it; only TypeName and ShopCodeNo are
            // written.
            strSql.Append("insert into pt_systempricetype(");
            strSql.Append("TypeName,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@TypeName,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            // Indexes follow the order of the parameter array above.
            parameters[0].Value = model.TypeName;
            parameters[1].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Finds the row by model.TypeID and overwrites both TypeName and ShopCodeNo. A model built
        /// without a loaded TypeID matches no row, and the method returns false.
        /// </summary>
        public bool Update(ZENNOZO.Model.SystemPriceType model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_systempricetype set ");
            strSql.Append("TypeName=@TypeName,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where TypeID=@TypeID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.TypeName;
            parameters[1].Value = model.ShopCodeNo;
            parameters[2].Value = model.TypeID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Removes every row with this TypeName and returns true if at least one was deleted.
        /// </summary>
        public bool Delete(string TypeName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systempricetype ");
            strSql.Append(" where TypeName=@TypeName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100)			};
            parameters[0].Value = TypeName;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool DeleteList(string TypeNamelist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systempricetype ");
            // The list is inserted as raw SQL, so names must already be quoted literals separated
            // by commas, such as 'A','B'.
            strSql.Append(" where TypeName in (" + TypeNamelist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public ZENNOZO.Model.SystemPriceType GetModel(string TypeName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TypeID,TypeName,ShopCodeNo from pt_systempricetype ");
            strSql.Append(" where TypeName=@TypeName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100)			};
            parameters[0].Value = TypeName;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // No match gives null; when more than one row has this name, only the first is mapped.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        public ZENNOZO.Model.SystemPriceType DataRowToModel(DataRow row) {
            ZENNOZO.Model.SystemPriceType model = new ZENNOZO.Model.SystemPriceType();
            if (row != null) {
                // DBNull turns into "" through ToString(), so NULL TypeIDs are skipped rather than
                // passed to int.Parse.
                if (row["TypeID"] != null && row["TypeID"].ToString() != "") {
                    model.TypeID = int.Parse(row["TypeID"].ToString());
                }
                // A NULL TypeName or ShopCodeNo becomes an empty string.
                if (row["TypeName"] != null) {
                    model.TypeName = row["TypeName"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TypeID,TypeName,ShopCodeNo ");
            strSql.Append(" FROM pt_systempricetype ");
            // strWhere is appended verbatim after "where"; blank returns every row, and null
            // throws at Trim().
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_systempricetype ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            // A null scalar is returned as 0.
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
            // A non-blank orderby must begin with a column name because it is placed after "T.";
            // blank orders by TypeID descending.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.TypeID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_systempricetype T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // Keeps the rows numbered startIndex through endIndex, both included. For example, 21
            // and 30 give the third page of ten.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
