/*
 * Reads and writes rows of the pt_systemserviceitemopdetail table for the
 * SystemServiceItemopDetail model, keyed by the integer SIOpDetailID. Each method builds one SQL
 * statement in a StringBuilder and hands it to DbHelperMySQL. Single ids and model fields go in as
 * MySqlParameter values, while the list, count and paging methods append caller-supplied SQL text.
 * GetModel runs a query and passes its first row to DataRowToModel, which is public so callers can
 * map rows from GetList or GetListByPage the same way. The write methods return true when at least
 * one row was affected.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SystemServiceItemOpDetail
    /// </summary>
    public class SystemServiceItemOpDetail {
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("SIOpDetailID", "pt_systemserviceitemopdetail");
        }

        /// <summary>
        /// Passes a count(1) query for this id to DbHelperMySQL.Exists, which turns the count into
        /// the bool.
        /// </summary>
        public bool Exists(int SIOpDetailID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_systemserviceitemopdetail");
            strSql.Append(" where SIOpDetailID=@SIOpDetailID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SIOpDetailID", MySqlDbType.Int32,11)			};
            parameters[0].Value = SIOpDetailID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// The insert names five columns and leaves SIOpDetailID out, so the model's id is not used
        /// and the new row's id comes from the database side.
        /// </summary>
        public bool Add(ZENNOZO.Model.SystemServiceItemopDetail model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_systemserviceitemopdetail(");
            strSql.Append("SIOpDetailName,SIOpDetailRate,IsCostPreRate,ServiceItemCode,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@SIOpDetailName,@SIOpDetailRate,@IsCostPreRate,@ServiceItemCode,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SIOpDetailName", MySqlDbType.VarChar,100),
					new MySqlParameter("@SIOpDetailRate", MySqlDbType.Decimal,18),
					new MySqlParameter("@IsCostPreRate", MySqlDbType.Int32,11),
					new MySqlParameter("@ServiceItemCode", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            // Each index must match the parameter's position in the array above; binding to the
            // SQL is by the @ name, so the array order need not follow the column order in the
            // statement.
            parameters[0].Value = model.SIOpDetailName;
            parameters[1].Value = model.SIOpDetailRate;
            parameters[2].Value = model.IsCostPreRate;
            parameters[3].Value = model.ServiceItemCode;
            parameters[4].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// SIOpDetailID only selects the row and is not changed, while every other column is
        /// overwritten from the model, so unset model fields replace stored values; returns false
        /// when no row has that id.
        /// </summary>
        public bool Update(ZENNOZO.Model.SystemServiceItemopDetail model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_systemserviceitemopdetail set ");
            strSql.Append("SIOpDetailName=@SIOpDetailName,");
            strSql.Append("SIOpDetailRate=@SIOpDetailRate,");
            strSql.Append("IsCostPreRate=@IsCostPreRate,");
            strSql.Append("ServiceItemCode=@ServiceItemCode,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where SIOpDetailID=@SIOpDetailID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SIOpDetailName", MySqlDbType.VarChar,100),
					new MySqlParameter("@SIOpDetailRate", MySqlDbType.Decimal,18),
					new MySqlParameter("@IsCostPreRate", MySqlDbType.Int32,11),
					new MySqlParameter("@ServiceItemCode", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@SIOpDetailID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.SIOpDetailName;
            parameters[1].Value = model.SIOpDetailRate;
            parameters[2].Value = model.IsCostPreRate;
            parameters[3].Value = model.ServiceItemCode;
            parameters[4].Value = model.ShopCodeNo;
            parameters[5].Value = model.SIOpDetailID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(int SIOpDetailID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systemserviceitemopdetail ");
            strSql.Append(" where SIOpDetailID=@SIOpDetailID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SIOpDetailID", MySqlDbType.Int32,11)			};
            parameters[0].Value = SIOpDetailID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns true when at least one of the listed rows was deleted.
        /// </summary>
        public bool DeleteList(string SIOpDetailIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systemserviceitemopdetail ");
            // The list is placed verbatim inside IN (...), so it must already be comma-separated
            // SQL values: "3,5,8" deletes ids 3, 5 and 8 in one statement, and an empty string
            // yields "in ()", which MySQL rejects.
            strSql.Append(" where SIOpDetailID in (" + SIOpDetailIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public ZENNOZO.Model.SystemServiceItemopDetail GetModel(int SIOpDetailID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SIOpDetailID,SIOpDetailName,SIOpDetailRate,IsCostPreRate,ServiceItemCode,ShopCodeNo from pt_systemserviceitemopdetail ");
            strSql.Append(" where SIOpDetailID=@SIOpDetailID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SIOpDetailID", MySqlDbType.Int32,11)			};
            parameters[0].Value = SIOpDetailID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // Only the first row of Tables[0] is mapped; null is returned when the id is not
            // found.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// A null row yields a model with every property at its default instead of null; the row
        /// must contain all six columns, because the DataRow indexer throws for a missing column
        /// name.
        /// </summary>
        public ZENNOZO.Model.SystemServiceItemopDetail DataRowToModel(DataRow row) {
            ZENNOZO.Model.SystemServiceItemopDetail model = new ZENNOZO.Model.SystemServiceItemopDetail();
            if (row != null) {
                // A database NULL arrives as DBNull.Value rather than null, and its ToString() is
                // empty, so the empty check is what skips NULLs and leaves the default 0.
                if (row["SIOpDetailID"] != null && row["SIOpDetailID"].ToString() != "") {
                    model.SIOpDetailID = int.Parse(row["SIOpDetailID"].ToString());
                }
                // String columns have no empty check, so a NULL name becomes the empty string.
                if (row["SIOpDetailName"] != null) {
                    model.SIOpDetailName = row["SIOpDetailName"].ToString();
                }
                if (row["SIOpDetailRate"] != null && row["SIOpDetailRate"].ToString() != "") {
                    model.SIOpDetailRate = decimal.Parse(row["SIOpDetailRate"].ToString());
                }
                if (row["IsCostPreRate"] != null && row["IsCostPreRate"].ToString() != "") {
                    // Accepts both numeric and boolean text: 1 or True in any case gives true,
                    // while 0, 2 or False gives false.
                    if ((row["IsCostPreRate"].ToString() == "1") || (row["IsCostPreRate"].ToString().ToLower() == "true")) {
                        model.IsCostPreRate = true;
                    } else {
                        model.IsCostPreRate = false;
                    }
                }
                if (row["ServiceItemCode"] != null && row["ServiceItemCode"].ToString() != "") {
                    model.ServiceItemCode = int.Parse(row["ServiceItemCode"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SIOpDetailID,SIOpDetailName,SIOpDetailRate,IsCostPreRate,ServiceItemCode,ShopCodeNo ");
            strSql.Append(" FROM pt_systemserviceitemopdetail ");
            // strWhere is appended raw after where, e.g. "ShopCodeNo='S01'"; a blank or whitespace
            // value returns every row, and null throws on Trim.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_systemserviceitemopdetail ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            // A null result from GetSingle gives 0; otherwise the count(1) value is converted to
            // int.
            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            if (obj == null) {
                return 0;
            } else {
                return Convert.ToInt32(obj);
            }
        }

        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            // ROW_NUMBER numbers the filtered rows from 1 in the chosen order; orderby is appended
            // after "T.", so it must name a column such as "SIOpDetailName asc", and a blank value
            // falls back to the highest id first.
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.SIOpDetailID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_systemserviceitemopdetail T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // BETWEEN is inclusive at both ends: startIndex 11 and endIndex 20 return the rows
            // numbered 11 to 20, ten rows, so the caller derives both bounds from page number and
            // page size.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
