/*
 * Manages pt_incomeexpinv rows. Each row holds an InvType, InvDate, InvMangerCode, decimal Total,
 * Description, ShopCodeNo, and integer Verify and Invalid fields, and is keyed by the
 * auto-numbered OID. Add reports only success, while GetMaxId asks the helper for the largest OID.
 * Exists, Update, Delete and GetModel address one row by OID, and DeleteList removes several in a
 * single statement. GetList, GetRecordCount and GetListByPage take a caller-written filter, and
 * the paging query writes its row bounds into the SQL text rather than passing them as parameters.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:IncomeExpinv
    /// </summary>
    public class IncomeExpinv {
        /// <summary>
        /// Passes the column name OID and the table name to DbHelperMySQL.GetMaxID and returns its
        /// result unchanged.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("OID", "pt_incomeexpinv");
        }

        /// <summary>
        /// True when a row with this OID exists, judged by the helper from the count.
        /// </summary>
        public bool Exists(int OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_incomeexpinv");
            strSql.Append(" where OID=@OID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts all eight data columns and leaves OID to the database. It returns only whether a
        /// row was written, not the generated OID.
        /// </summary>
        public bool Add(ZENNOZO.Model.IncomeExpinv model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_incomeexpinv(");
            strSql.Append("InvType,InvDate,InvMangerCode,Total,Description,ShopCodeNo,Verify,Invalid)");
            strSql.Append(" values (");
            strSql.Append("@InvType,@InvDate,@InvMangerCode,@Total,@Description,@ShopCodeNo,@Verify,@Invalid)");
            // Verify and Invalid are sent as Int32, and their model values are passed unchanged.
            // The assignment indexes below must follow this array order.
            MySqlParameter[] parameters = {
					new MySqlParameter("@InvType", MySqlDbType.VarChar,100),
					new MySqlParameter("@InvDate", MySqlDbType.DateTime),
					new MySqlParameter("@InvMangerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@Total", MySqlDbType.Decimal,18),
					new MySqlParameter("@Description", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Verify", MySqlDbType.Int32,11),
					new MySqlParameter("@Invalid", MySqlDbType.Int32,11)};
            parameters[0].Value = model.InvType;
            parameters[1].Value = model.InvDate;
            parameters[2].Value = model.InvMangerCode;
            parameters[3].Value = model.Total;
            parameters[4].Value = model.Description;
            parameters[5].Value = model.ShopCodeNo;
            parameters[6].Value = model.Verify;
            parameters[7].Value = model.Invalid;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites every data column from the model. A partially filled model therefore replaces
        /// stored fields with its defaults, so load the row first through GetModel.
        /// </summary>
        public bool Update(ZENNOZO.Model.IncomeExpinv model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_incomeexpinv set ");
            strSql.Append("InvType=@InvType,");
            strSql.Append("InvDate=@InvDate,");
            strSql.Append("InvMangerCode=@InvMangerCode,");
            strSql.Append("Total=@Total,");
            strSql.Append("Description=@Description,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("Verify=@Verify,");
            strSql.Append("Invalid=@Invalid");
            strSql.Append(" where OID=@OID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@InvType", MySqlDbType.VarChar,100),
					new MySqlParameter("@InvDate", MySqlDbType.DateTime),
					new MySqlParameter("@InvMangerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@Total", MySqlDbType.Decimal,18),
					new MySqlParameter("@Description", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Verify", MySqlDbType.Int32,11),
					new MySqlParameter("@Invalid", MySqlDbType.Int32,11),
					new MySqlParameter("@OID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.InvType;
            parameters[1].Value = model.InvDate;
            parameters[2].Value = model.InvMangerCode;
            parameters[3].Value = model.Total;
            parameters[4].Value = model.Description;
            parameters[5].Value = model.ShopCodeNo;
            parameters[6].Value = model.Verify;
            parameters[7].Value = model.Invalid;
            // OID is last and only selects the row. An OID absent from the table makes the method
            // return false.
            parameters[8].Value = model.OID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns false when no row has this OID.
        /// </summary>
        public bool Delete(int OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_incomeexpinv ");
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
        /// OIDlist is placed verbatim inside IN (...), so it must be comma-separated numbers such
        /// as "3,7,12". All matching rows go in one statement, and ids that match no row are
        /// ignored. The result is true if anything was removed. An empty string produces "in ()",
        /// which MySQL rejects as a syntax error.
        /// </summary>
        public bool DeleteList(string OIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_incomeexpinv ");
            strSql.Append(" where OID in (" + OIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns null when no row matches the OID; otherwise it maps the first result row.
        /// </summary>
        public ZENNOZO.Model.IncomeExpinv GetModel(int OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OID,InvType,InvDate,InvMangerCode,Total,Description,ShopCodeNo,Verify,Invalid from pt_incomeexpinv ");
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
        /// NULL columns print as "" and leave numeric, date and decimal properties at their
        /// defaults. NULL InvType, InvMangerCode, Description and ShopCodeNo become "". A missing
        /// column name throws.
        /// </summary>
        public ZENNOZO.Model.IncomeExpinv DataRowToModel(DataRow row) {
            ZENNOZO.Model.IncomeExpinv model = new ZENNOZO.Model.IncomeExpinv();
            if (row != null) {
                if (row["OID"] != null && row["OID"].ToString() != "") {
                    model.OID = int.Parse(row["OID"].ToString());
                }
                if (row["InvType"] != null) {
                    model.InvType = row["InvType"].ToString();
                }
                if (row["InvDate"] != null && row["InvDate"].ToString() != "") {
                    // InvDate is parsed from text formatted in the current culture, so fractional
                    // seconds are lost.
                    model.InvDate = DateTime.Parse(row["InvDate"].ToString());
                }
                if (row["InvMangerCode"] != null) {
                    model.InvMangerCode = row["InvMangerCode"].ToString();
                }
                if (row["Total"] != null && row["Total"].ToString() != "") {
                    // Total goes through decimal text in the current culture, the same culture
                    // used when it was formatted.
                    model.Total = decimal.Parse(row["Total"].ToString());
                }
                if (row["Description"] != null) {
                    model.Description = row["Description"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                // Verify and Invalid are parsed as plain integers. A NULL in either column leaves
                // the model's default in place.
                if (row["Verify"] != null && row["Verify"].ToString() != "") {
                    model.Verify = int.Parse(row["Verify"].ToString());
                }
                if (row["Invalid"] != null && row["Invalid"].ToString() != "") {
                    model.Invalid = int.Parse(row["Invalid"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere goes verbatim after "where", for example "ShopCodeNo='S1' and Invalid=0". A
        /// blank string returns every row, and null throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OID,InvType,InvDate,InvMangerCode,Total,Description,ShopCodeNo,Verify,Invalid ");
            strSql.Append(" FROM pt_incomeexpinv ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Counts rows under the same filter rule as GetList. A null from the helper becomes 0.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_incomeexpinv ");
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
        /// Numbers the filtered rows from 1 with ROW_NUMBER, ordered by "T." plus orderby, or by
        /// OID descending when orderby is blank. The result also carries the computed `Row` column,
        /// and a null orderby or strWhere throws on Trim.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.OID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_incomeexpinv T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // The bounds are written into the text as literal integers and are both inclusive.
            // Example: 21 and 30 produce "between 21 and 30" and return the third page of ten
            // rows; a start above the end returns nothing.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
