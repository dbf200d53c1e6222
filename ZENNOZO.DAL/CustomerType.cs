/*
 * Reads and writes rows of pt_customertype, each keyed by TypeName and pairing a type name with a
 * ShopCodeNo. Every method builds one SQL statement and hands it to DbHelperMySQL, which opens a
 * fresh connection per call, so the class keeps no state of its own. Single-row methods bind
 * values as named parameters. GetList, GetRecordCount, GetListByPage, GetTypenameJoinShop and
 * DeleteList instead splice caller-supplied SQL text into the statement as written. GetModel
 * passes its first DataRow to DataRowToModel to build a model object.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:CustomerType
    /// </summary>
    public class CustomerType {
        /// <summary>
        /// Returns true when count(1) for the name is above zero, so a name stored more than once
        /// also gives true.
        /// </summary>
        public bool Exists(string TypeName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_customertype");
            strSql.Append(" where TypeName=@TypeName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100)			};
            parameters[0].Value = TypeName;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Returns true when the insert affects at least one row; a database error surfaces as an
        /// exception from ExecuteNonQuery rather than as false.
        /// </summary>
        public bool Add(ZENNOZO.Model.CustomerType model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_customertype(");
            strSql.Append("TypeName,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@TypeName,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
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
        /// TypeName is the key here, so Update can only move a type to another shop and cannot
        /// rename it; a TypeName with no matching row gives false.
        /// </summary>
        public bool Update(ZENNOZO.Model.CustomerType model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_customertype set ");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where TypeName=@TypeName");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.ShopCodeNo;
            parameters[1].Value = model.TypeName;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(string TypeName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_customertype ");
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

        /// <summary>
        /// TypeNamelist goes inside IN (...) as raw SQL, so each name must already be quoted and
        /// comma separated: "'VIP','Staff'" deletes those two types and returns true if either
        /// existed.
        /// </summary>
        public bool DeleteList(string TypeNamelist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_customertype ");
            strSql.Append(" where TypeName in (" + TypeNamelist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Only the first matching row is used; when nothing matches the result is null rather than
        /// an empty model.
        /// </summary>
        public ZENNOZO.Model.CustomerType GetModel(string TypeName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TypeName,ShopCodeNo from pt_customertype ");
            strSql.Append(" where TypeName=@TypeName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100)			};
            parameters[0].Value = TypeName;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// A NULL column arrives as DBNull rather than null, so the checks pass and ToString()
        /// yields an empty string. The row must carry both columns or the indexer throws. Rows from
        /// GetTypenameJoinShop qualify too, since they include TypeName and ShopCodeNo.
        /// </summary>
        public ZENNOZO.Model.CustomerType DataRowToModel(DataRow row) {
            ZENNOZO.Model.CustomerType model = new ZENNOZO.Model.CustomerType();
            if (row != null) {
                if (row["TypeName"] != null) {
                    model.TypeName = row["TypeName"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is appended after WHERE as written and must not be null, since Trim is called
        /// on it; an empty or blank string returns every row.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TypeName,ShopCodeNo ");
            strSql.Append(" FROM pt_customertype ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// GetSingle maps a null or DBNull scalar to null, which becomes 0 here; otherwise the
        /// boxed count is converted to int.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_customertype ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            if (obj == null) {
                return 0;
            } else {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// Rows are numbered from 1 in the chosen order, and the BETWEEN bounds are inclusive:
        /// startIndex 11 and endIndex 20 return the eleventh to twentieth rows, ten in all. orderby
        /// is prefixed with "T.", so it must start with a pt_customertype column, optionally
        /// followed by asc or desc. A blank orderby falls back to TypeName descending, and neither
        /// string may be null.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.TypeName desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_customertype T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 顾客类型及其门店名称。
        /// </summary>
        public DataSet GetTypenameJoinShop(string where) {
            // The left join keeps types whose ShopCodeNo has no pt_systemshop row, with ShopName
            // then DBNull. Both tables have ShopCodeNo, so a where clause naming that column must
            // qualify it with a table name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select pt_customertype.TypeName,pt_customertype.ShopCodeNo,pt_systemshop.ShopName ");
            strSql.Append(" FROM pt_customertype left join pt_systemshop on pt_systemshop.ShopCodeNo=pt_customertype.ShopCodeNo ");
            if (where.Trim() != "") {
                strSql.Append(" where " + where);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
