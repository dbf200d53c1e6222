/*
 * Stores order audit records in pt_orderaudit; each row points to an order through OID and to a
 * shop through ShopCodeNo. Single-record methods bind their values with MySqlParameter and key on
 * AduitID. DeleteList, GetList, GetRecordCount and GetListByPage splice caller-supplied SQL text
 * into the statement instead. GetModel maps through DataRowToModel, while the list and paging
 * methods return the raw DataSet.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:OrderAudit
    /// </summary>
    public class OrderAudit {
        /// <summary>
        /// Returns true when a row with this AduitID exists; DbHelperMySQL.Exists decides this from
        /// the count query.
        /// </summary>
        public bool Exists(int AduitID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_orderaudit");
            strSql.Append(" where AduitID=@AduitID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@AduitID", MySqlDbType.Int32,11)			};
            parameters[0].Value = AduitID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// AduitID is left out of the column list. AuditDate is bound as VarChar and mapped back as
        /// a string, so the stored text keeps whatever format the caller produced.
        /// </summary>
        public bool Add(ZENNOZO.Model.OrderAudit model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_orderaudit(");
            strSql.Append("AuditDate,AuditUser,Comment,ShopCodeNo,OID)");
            strSql.Append(" values (");
            strSql.Append("@AuditDate,@AuditUser,@Comment,@ShopCodeNo,@OID)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@AuditDate", MySqlDbType.VarChar,100),
					new MySqlParameter("@AuditUser", MySqlDbType.VarChar,100),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@OID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.AuditDate;
            parameters[1].Value = model.AuditUser;
            parameters[2].Value = model.Comment;
            parameters[3].Value = model.ShopCodeNo;
            parameters[4].Value = model.OID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Rewrites all five data columns from the model for the row matching AduitID, and returns
        /// false when no row matched.
        /// </summary>
        public bool Update(ZENNOZO.Model.OrderAudit model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_orderaudit set ");
            strSql.Append("AuditDate=@AuditDate,");
            strSql.Append("AuditUser=@AuditUser,");
            strSql.Append("Comment=@Comment,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("OID=@OID");
            strSql.Append(" where AduitID=@AduitID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@AuditDate", MySqlDbType.VarChar,100),
					new MySqlParameter("@AuditUser", MySqlDbType.VarChar,100),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@OID", MySqlDbType.Int32,11),
					new MySqlParameter("@AduitID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.AuditDate;
            parameters[1].Value = model.AuditUser;
            parameters[2].Value = model.Comment;
            parameters[3].Value = model.ShopCodeNo;
            parameters[4].Value = model.OID;
            parameters[5].Value = model.AduitID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(int AduitID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_orderaudit ");
            strSql.Append(" where AduitID=@AduitID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@AduitID", MySqlDbType.Int32,11)			};
            parameters[0].Value = AduitID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// AduitIDlist is placed inside IN (...) as raw text, so it must be comma-separated
        /// numbers. For example, "4,9,12" removes up to three rows, and the method returns true if
        /// at least one was removed.
        /// </summary>
        public bool DeleteList(string AduitIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_orderaudit ");
            strSql.Append(" where AduitID in (" + AduitIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns the first row of Tables[0] as a model, or null when no audit has this AduitID.
        /// </summary>
        public ZENNOZO.Model.OrderAudit GetModel(int AduitID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select AduitID,AuditDate,AuditUser,Comment,ShopCodeNo,OID from pt_orderaudit ");
            strSql.Append(" where AduitID=@AduitID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@AduitID", MySqlDbType.Int32,11)			};
            parameters[0].Value = AduitID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// AduitID and OID are parsed only when the value is neither null nor DBNull, which gives
        /// an empty string from ToString(). The string columns take an empty string for a database
        /// NULL.
        /// </summary>
        public ZENNOZO.Model.OrderAudit DataRowToModel(DataRow row) {
            ZENNOZO.Model.OrderAudit model = new ZENNOZO.Model.OrderAudit();
            if (row != null) {
                if (row["AduitID"] != null && row["AduitID"].ToString() != "") {
                    model.AduitID = int.Parse(row["AduitID"].ToString());
                }
                if (row["AuditDate"] != null) {
                    model.AuditDate = row["AuditDate"].ToString();
                }
                if (row["AuditUser"] != null) {
                    model.AuditUser = row["AuditUser"].ToString();
                }
                if (row["Comment"] != null) {
                    model.Comment = row["Comment"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["OID"] != null && row["OID"].ToString() != "") {
                    model.OID = int.Parse(row["OID"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere must be a full SQL condition and must not be null, because Trim runs on it
        /// unguarded. A blank value returns every audit row.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select AduitID,AuditDate,AuditUser,Comment,ShopCodeNo,OID ");
            strSql.Append(" FROM pt_orderaudit ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// A null scalar from GetSingle becomes 0. Any other value goes through Convert.ToInt32,
        /// which also narrows a 64-bit count to int.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_orderaudit ");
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
        /// Rows are numbered from 1 in the chosen order after strWhere has filtered them, and
        /// BETWEEN includes both ends. So startIndex 21 and endIndex 30 return the third page of
        /// ten.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                // orderby is prefixed with "T.", so it must start with a pt_orderaudit column,
                // optionally with a direction, as in "AuditDate desc" giving "order by T.AuditDate
                // desc". A blank value falls back to the highest AduitID first.
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.AduitID desc");
            }
            // The row-number alias is quoted with backticks, and the outer filter must use the
            // same quoted name TT.`Row`.
            strSql.Append(")AS `Row`, T.*  from pt_orderaudit T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // startIndex and endIndex are formatted straight into the text as integers. If
            // startIndex is greater than endIndex, BETWEEN matches nothing and the returned table
            // is empty.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
