/*
 * Reads and writes rows of the pt_invostocking table through the static DbHelperMySQL helper,
 * mapping between DataRow values and ZENNOZO.Model.InvoStocking objects. The single-row methods
 * bind their values as MySqlParameter objects. The list, count, paging and GetStocking methods
 * instead append a caller-supplied where text directly to the SQL. GetModel passes its first row
 * to DataRowToModel, and no state is kept between calls.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:InvoStocking
    /// </summary>
    public class InvoStocking {
        /// <summary>
        /// Asks DbHelperMySQL.GetMaxID about the StockID column of pt_invostocking; the value
        /// returned is whatever that helper derives.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("StockID", "pt_invostocking");
        }

        /// <summary>
        /// Counts rows with this StockID; DbHelperMySQL.Exists turns the count into the result.
        /// </summary>
        public bool Exists(int StockID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_invostocking");
            strSql.Append(" where StockID=@StockID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@StockID", MySqlDbType.Int32,11)			};
            parameters[0].Value = StockID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts one row without a StockID column, so model.StockID is ignored and the row's key
        /// comes from the table itself. This method does not report the new key; it returns only
        /// whether a row was written. The array order and the indices below must stay in step with
        /// the column list.
        /// </summary>
        public bool Add(ZENNOZO.Model.InvoStocking model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_invostocking(");
            strSql.Append("ReturnDate,No,Comment,Creater,CreatDate,Editer,EditDate,Auditer,AuditDate,Invalid,InvalidDate,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@ReturnDate,@No,@Comment,@Creater,@CreatDate,@Editer,@EditDate,@Auditer,@AuditDate,@Invalid,@InvalidDate,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ReturnDate", MySqlDbType.DateTime),
					new MySqlParameter("@No", MySqlDbType.VarChar,100),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@CreatDate", MySqlDbType.DateTime),
					new MySqlParameter("@Editer", MySqlDbType.VarChar,100),
					new MySqlParameter("@EditDate", MySqlDbType.DateTime),
					new MySqlParameter("@Auditer", MySqlDbType.VarChar,100),
					new MySqlParameter("@AuditDate", MySqlDbType.DateTime),
					new MySqlParameter("@Invalid", MySqlDbType.VarChar,100),
					new MySqlParameter("@InvalidDate", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.ReturnDate;
            parameters[1].Value = model.No;
            parameters[2].Value = model.Comment;
            parameters[3].Value = model.Creater;
            parameters[4].Value = model.CreatDate;
            parameters[5].Value = model.Editer;
            parameters[6].Value = model.EditDate;
            parameters[7].Value = model.Auditer;
            parameters[8].Value = model.AuditDate;
            // Invalid is bound as VarChar, and DataRowToModel reads it back as a string, so it
            // carries text rather than a numeric flag.
            parameters[9].Value = model.Invalid;
            parameters[10].Value = model.InvalidDate;
            parameters[11].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Rewrites all twelve data columns of the row whose StockID equals model.StockID,
        /// including the creator and creation date. The model must therefore carry their current
        /// values, or they are overwritten. StockID is the last parameter, at index 12.
        /// </summary>
        public bool Update(ZENNOZO.Model.InvoStocking model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_invostocking set ");
            strSql.Append("ReturnDate=@ReturnDate,");
            strSql.Append("No=@No,");
            strSql.Append("Comment=@Comment,");
            strSql.Append("Creater=@Creater,");
            strSql.Append("CreatDate=@CreatDate,");
            strSql.Append("Editer=@Editer,");
            strSql.Append("EditDate=@EditDate,");
            strSql.Append("Auditer=@Auditer,");
            strSql.Append("AuditDate=@AuditDate,");
            strSql.Append("Invalid=@Invalid,");
            strSql.Append("InvalidDate=@InvalidDate,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where StockID=@StockID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ReturnDate", MySqlDbType.DateTime),
					new MySqlParameter("@No", MySqlDbType.VarChar,100),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@CreatDate", MySqlDbType.DateTime),
					new MySqlParameter("@Editer", MySqlDbType.VarChar,100),
					new MySqlParameter("@EditDate", MySqlDbType.DateTime),
					new MySqlParameter("@Auditer", MySqlDbType.VarChar,100),
					new MySqlParameter("@AuditDate", MySqlDbType.DateTime),
					new MySqlParameter("@Invalid", MySqlDbType.VarChar,100),
					new MySqlParameter("@InvalidDate", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@StockID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.ReturnDate;
            parameters[1].Value = model.No;
            parameters[2].Value = model.Comment;
            parameters[3].Value = model.Creater;
            parameters[4].Value = model.CreatDate;
            parameters[5].Value = model.Editer;
            parameters[6].Value = model.EditDate;
            parameters[7].Value = model.Auditer;
            parameters[8].Value = model.AuditDate;
            parameters[9].Value = model.Invalid;
            parameters[10].Value = model.InvalidDate;
            parameters[11].Value = model.ShopCodeNo;
            parameters[12].Value = model.StockID;

            // When no row has this StockID, the count is zero and the result is false.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes the row with this StockID; returns false when none existed.
        /// </summary>
        public bool Delete(int StockID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invostocking ");
            strSql.Append(" where StockID=@StockID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@StockID", MySqlDbType.Int32,11)			};
            parameters[0].Value = StockID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// StockIDlist is pasted inside IN (...), so it must be a non-empty comma-separated id
        /// list; for example, "4,7" gives where StockID in (4,7).
        /// </summary>
        public bool DeleteList(string StockIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invostocking ");
            strSql.Append(" where StockID in (" + StockIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns the mapped first row, or null when no row has this StockID.
        /// </summary>
        public ZENNOZO.Model.InvoStocking GetModel(int StockID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select StockID,ReturnDate,No,Comment,Creater,CreatDate,Editer,EditDate,Auditer,AuditDate,Invalid,InvalidDate,ShopCodeNo from pt_invostocking ");
            strSql.Append(" where StockID=@StockID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@StockID", MySqlDbType.Int32,11)			};
            parameters[0].Value = StockID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Needs a row holding all thirteen selected columns, because the DataRow indexer throws
        /// for a missing one. Rows from GetStocking have only four columns and cannot be mapped
        /// here. A null row yields an all-default model.
        /// </summary>
        public ZENNOZO.Model.InvoStocking DataRowToModel(DataRow row) {
            ZENNOZO.Model.InvoStocking model = new ZENNOZO.Model.InvoStocking();
            if (row != null) {
                if (row["StockID"] != null && row["StockID"].ToString() != "") {
                    model.StockID = int.Parse(row["StockID"].ToString());
                }
                // A NULL date comes through as DBNull with empty text and is skipped, leaving the
                // model's default. Non-empty text is parsed back with DateTime.Parse under the
                // current culture.
                if (row["ReturnDate"] != null && row["ReturnDate"].ToString() != "") {
                    model.ReturnDate = DateTime.Parse(row["ReturnDate"].ToString());
                }
                // Text columns are copied without the empty check, so NULL becomes an empty
                // string.
                if (row["No"] != null) {
                    model.No = row["No"].ToString();
                }
                if (row["Comment"] != null) {
                    model.Comment = row["Comment"].ToString();
                }
                if (row["Creater"] != null) {
                    model.Creater = row["Creater"].ToString();
                }
                if (row["CreatDate"] != null && row["CreatDate"].ToString() != "") {
                    model.CreatDate = DateTime.Parse(row["CreatDate"].ToString());
                }
                if (row["Editer"] != null) {
                    model.Editer = row["Editer"].ToString();
                }
                if (row["EditDate"] != null && row["EditDate"].ToString() != "") {
                    model.EditDate = DateTime.Parse(row["EditDate"].ToString());
                }
                if (row["Auditer"] != null) {
                    model.Auditer = row["Auditer"].ToString();
                }
                if (row["AuditDate"] != null && row["AuditDate"].ToString() != "") {
                    model.AuditDate = DateTime.Parse(row["AuditDate"].ToString());
                }
                if (row["Invalid"] != null) {
                    model.Invalid = row["Invalid"].ToString();
                }
                if (row["InvalidDate"] != null && row["InvalidDate"].ToString() != "") {
                    model.InvalidDate = DateTime.Parse(row["InvalidDate"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// Returns every listed column for rows matching strWhere. A blank string means no filter,
        /// and null throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select StockID,ReturnDate,No,Comment,Creater,CreatDate,Editer,EditDate,Auditer,AuditDate,Invalid,InvalidDate,ShopCodeNo ");
            strSql.Append(" FROM pt_invostocking ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Counts rows under GetList's filter rules; a null scalar becomes 0.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_invostocking ");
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
        /// Uses the same paging scheme as the product query. Rows matching strWhere are numbered
        /// from 1 in orderby order, defaulting to StockID descending, and those numbered startIndex
        /// to endIndex inclusive are kept; for example, 1 and 20 return the first twenty. orderby
        /// is prefixed with T., so it must begin with a column name.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.StockID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_invostocking T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 盘点表信息(盘点编号、盘点人、盘点时间、门店)
        /// </summary>
        public DataTable GetStocking(string strWhere) {
            // Selects only StockID, Creater, CreatDate and ShopCodeNo under the same rule that a
            // blank filter means all rows, and returns just the first table of the result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select StockID,Creater,CreatDate,ShopCodeNo ");
            strSql.Append(" FROM pt_invostocking ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString()).Tables[0];
        }
    }
}
