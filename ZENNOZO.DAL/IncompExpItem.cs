/*
 * Maps rows of the MySQL table pt_incompexpitem to ZENNOZO.Model.IncompExpItem objects and back,
 * with OID as the row key. Each method builds one statement in a StringBuilder and runs it through
 * the static DbHelperMySQL. The class keeps no state, so its methods can be called in any order.
 * Single-row methods bind their values as MySqlParameter objects, while the list, count, paging
 * and bulk-delete methods insert caller-supplied text into the statement as it stands. GetModel
 * converts its row through DataRowToModel, and callers can apply that method to rows from GetList
 * or GetListByPage too.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:IncompExpItem
    /// </summary>
    public class IncompExpItem {
        /// <summary>
        /// Asks the shared helper for the maximum of the OID column in pt_incompexpitem; how an
        /// empty table is reported is left to the helper.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("OID", "pt_incompexpitem");
        }

        public bool Exists(int OID) {
            // Counts the rows carrying this OID and lets the helper turn that count into the
            // boolean.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_incompexpitem");
            strSql.Append(" where OID=@OID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts one item and returns true when the helper reports at least one row written. OID
        /// is not in the column list, so the table has to supply the key itself, and the model's
        /// OID is neither read nor set here.
        /// </summary>
        public bool Add(ZENNOZO.Model.IncompExpItem model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_incompexpitem(");
            strSql.Append("InComeExpName,Money,ShopCodeNo,InCompExpInvOID)");
            strSql.Append(" values (");
            strSql.Append("@InComeExpName,@Money,@ShopCodeNo,@InCompExpInvOID)");
            // The array order must match the index assignments below: 0 is the name, 1 the money,
            // 2 the shop code and 3 InCompExpInvOID.
            MySqlParameter[] parameters = {
					new MySqlParameter("@InComeExpName", MySqlDbType.VarChar,100),
					new MySqlParameter("@Money", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@InCompExpInvOID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.InComeExpName;
            parameters[1].Value = model.Money;
            parameters[2].Value = model.ShopCodeNo;
            parameters[3].Value = model.InCompExpInvOID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites all four data columns of the row whose OID equals model.OID. A false result
        /// means the helper reported zero rows, for example when no row has that OID.
        /// </summary>
        public bool Update(ZENNOZO.Model.IncompExpItem model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_incompexpitem set ");
            strSql.Append("InComeExpName=@InComeExpName,");
            strSql.Append("Money=@Money,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("InCompExpInvOID=@InCompExpInvOID");
            strSql.Append(" where OID=@OID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@InComeExpName", MySqlDbType.VarChar,100),
					new MySqlParameter("@Money", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@InCompExpInvOID", MySqlDbType.Int32,11),
					new MySqlParameter("@OID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.InComeExpName;
            parameters[1].Value = model.Money;
            parameters[2].Value = model.ShopCodeNo;
            parameters[3].Value = model.InCompExpInvOID;
            // OID sits last in the array but is used only in the WHERE clause, so an update never
            // changes the key.
            parameters[4].Value = model.OID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns true when the helper reports at least one deleted row, so deleting an OID that
        /// is absent gives false rather than an error.
        /// </summary>
        public bool Delete(int OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_incompexpitem ");
            strSql.Append(" where OID=@OID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// OIDlist is placed verbatim inside the IN list, so "3,5,8" becomes "where OID in
        /// (3,5,8)". It must hold at least one value, because "in ( )" with nothing inside is not
        /// valid SQL. Returns true when at least one row was removed.
        /// </summary>
        public bool DeleteList(string OIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_incompexpitem ");
            strSql.Append(" where OID in (" + OIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Reads the row with this OID and converts only the first row of the first table through
        /// DataRowToModel; returns null when nothing matches.
        /// </summary>
        public ZENNOZO.Model.IncompExpItem GetModel(int OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OID,InComeExpName,Money,ShopCodeNo,InCompExpInvOID from pt_incompexpitem ");
            strSql.Append(" where OID=@OID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Copies each column into a new model. A NULL column arrives as DBNull, whose ToString is
        /// empty, so NULL numeric columns are skipped and keep the model's defaults while NULL text
        /// columns become empty strings. Every named column must exist in the row or the indexer
        /// throws; rows from GetModel, GetList and GetListByPage carry all of them. A null row
        /// yields a model holding only defaults.
        /// </summary>
        public ZENNOZO.Model.IncompExpItem DataRowToModel(DataRow row) {
            ZENNOZO.Model.IncompExpItem model = new ZENNOZO.Model.IncompExpItem();
            if (row != null) {
                if (row["OID"] != null && row["OID"].ToString() != "") {
                    model.OID = int.Parse(row["OID"].ToString());
                }
                if (row["InComeExpName"] != null) {
                    model.InComeExpName = row["InComeExpName"].ToString();
                }
                // Money makes a round trip through its string form, so a stored 12.50 becomes
                // 12.50m; ToString and decimal.Parse both use the current culture.
                if (row["Money"] != null && row["Money"].ToString() != "") {
                    model.Money = decimal.Parse(row["Money"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["InCompExpInvOID"] != null && row["InCompExpInvOID"].ToString() != "") {
                    model.InCompExpInvOID = int.Parse(row["InCompExpInvOID"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is appended after "where" as raw SQL, for example "ShopCodeNo='S01'". Pass an
        /// empty or blank string for no filter; a null strWhere throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OID,InComeExpName,Money,ShopCodeNo,InCompExpInvOID ");
            strSql.Append(" FROM pt_incompexpitem ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Takes the same kind of raw condition as GetList, and reports a null result from the
        /// helper as 0.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_incompexpitem ");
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
        /// Numbers the filtered rows with ROW_NUMBER, which starts at 1, and keeps rows startIndex
        /// through endIndex inclusive, so 11 and 20 return the second page of ten. The filter is
        /// applied inside the subquery, so numbering covers matching rows only. Each row carries
        /// every table column plus the extra Row column.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby gets the prefix "T.", so "Money desc" becomes "order by T.Money desc"; only
            // the first column is prefixed. A blank value falls back to the highest OID first, and
            // a null value throws on Trim.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.OID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_incompexpitem T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // The alias Row is quoted with backticks so it is read as an identifier. The two
            // bounds are formatted into the text as plain integers.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
