/*
 * Reads and writes pt_empcardtakeoff rows, each keyed by an integer ID and tying an EmpNo, shop,
 * CardID and CategoryID to the ActiveCardTO and InjectCardTO percent and fixed values. Single-row
 * operations use named parameters through DbHelperMySQL. The list, count, page, DeleteList and
 * GetModelEmpCardByWhere methods splice caller SQL into the statement. GetModel and
 * GetModelEmpCardByWhere both end in DataRowToModel, the latter by reusing GetList, whose columns
 * line up with it. Each call opens its own connection, so nothing is shared between calls.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:EmpCardTakeOff
    /// </summary>
    public class EmpCardTakeOff {
        /// <summary>
        /// Computes max(ID)+1 at the moment of the call: 17 when the largest ID is 16, and 1 when
        /// the table is empty. Add does not pass an ID, so Add never writes this number.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("ID", "pt_empcardtakeoff");
        }

        public bool Exists(int ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_empcardtakeoff");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// ID is left out of the insert, so its value comes from the table, and the method reports
        /// only success or failure, not the new ID. The four ActiveCardTO and InjectCardTO values
        /// are bound as Int32.
        /// </summary>
        public bool Add(ZENNOZO.Model.EmpCardTakeOff model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_empcardtakeoff(");
            strSql.Append("EmpNo,ActiveCardTOPercent,ActiveCardTOFixed,InjectCardTOFixed,InjectCardTOPercent,MakeDT,ShopCodeNo,CardID,CategoryID)");
            strSql.Append(" values (");
            strSql.Append("@EmpNo,@ActiveCardTOPercent,@ActiveCardTOFixed,@InjectCardTOFixed,@InjectCardTOPercent,@MakeDT,@ShopCodeNo,@CardID,@CategoryID)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ActiveCardTOPercent", MySqlDbType.Int32,11),
					new MySqlParameter("@ActiveCardTOFixed", MySqlDbType.Int32,11),
					new MySqlParameter("@InjectCardTOFixed", MySqlDbType.Int32,11),
					new MySqlParameter("@InjectCardTOPercent", MySqlDbType.Int32,11),
					new MySqlParameter("@MakeDT", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardID", MySqlDbType.Int32,11),
					new MySqlParameter("@CategoryID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.EmpNo;
            parameters[1].Value = model.ActiveCardTOPercent;
            parameters[2].Value = model.ActiveCardTOFixed;
            parameters[3].Value = model.InjectCardTOFixed;
            parameters[4].Value = model.InjectCardTOPercent;
            parameters[5].Value = model.MakeDT;
            parameters[6].Value = model.ShopCodeNo;
            parameters[7].Value = model.CardID;
            parameters[8].Value = model.CategoryID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// The row is located by model.ID and the nine other columns are all overwritten, so the
        /// model must hold every value that is meant to survive, as one loaded through GetModel
        /// does.
        /// </summary>
        public bool Update(ZENNOZO.Model.EmpCardTakeOff model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_empcardtakeoff set ");
            strSql.Append("EmpNo=@EmpNo,");
            strSql.Append("ActiveCardTOPercent=@ActiveCardTOPercent,");
            strSql.Append("ActiveCardTOFixed=@ActiveCardTOFixed,");
            strSql.Append("InjectCardTOFixed=@InjectCardTOFixed,");
            strSql.Append("InjectCardTOPercent=@InjectCardTOPercent,");
            strSql.Append("MakeDT=@MakeDT,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("CardID=@CardID,");
            strSql.Append("CategoryID=@CategoryID");
            strSql.Append(" where ID=@ID");
            // The ID parameter comes last in both the array and the SQL. Binding is by name, so
            // the order matters only for keeping the Value assignments below aligned with their
            // indexes.
            MySqlParameter[] parameters = {
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ActiveCardTOPercent", MySqlDbType.Int32,11),
					new MySqlParameter("@ActiveCardTOFixed", MySqlDbType.Int32,11),
					new MySqlParameter("@InjectCardTOFixed", MySqlDbType.Int32,11),
					new MySqlParameter("@InjectCardTOPercent", MySqlDbType.Int32,11),
					new MySqlParameter("@MakeDT", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardID", MySqlDbType.Int32,11),
					new MySqlParameter("@CategoryID", MySqlDbType.Int32,11),
					new MySqlParameter("@ID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.EmpNo;
            parameters[1].Value = model.ActiveCardTOPercent;
            parameters[2].Value = model.ActiveCardTOFixed;
            parameters[3].Value = model.InjectCardTOFixed;
            parameters[4].Value = model.InjectCardTOPercent;
            parameters[5].Value = model.MakeDT;
            parameters[6].Value = model.ShopCodeNo;
            parameters[7].Value = model.CardID;
            parameters[8].Value = model.CategoryID;
            parameters[9].Value = model.ID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(int ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_empcardtakeoff ");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// IDlist is placed inside IN (...) as SQL text, so it must be comma-separated numbers:
        /// "3,7,12" deletes those rows and gives true if at least one existed. An empty list
        /// produces "in ()", which MySQL rejects, so the call throws.
        /// </summary>
        public bool DeleteList(string IDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_empcardtakeoff ");
            strSql.Append(" where ID in (" + IDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// When nothing matches the result is null; otherwise the first row is mapped.
        /// </summary>
        public ZENNOZO.Model.EmpCardTakeOff GetModel(int ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,EmpNo,ActiveCardTOPercent,ActiveCardTOFixed,InjectCardTOFixed,InjectCardTOPercent,MakeDT,ShopCodeNo,CardID,CategoryID from pt_empcardtakeoff ");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Numeric and date columns are parsed from their text only when that text is not empty. A
        /// NULL comes back as DBNull with an empty string form, so that field keeps the model's own
        /// value, while a NULL EmpNo or ShopCodeNo becomes an empty string. Every column named here
        /// must exist in the row, as it does for GetModel and GetList results.
        /// </summary>
        public ZENNOZO.Model.EmpCardTakeOff DataRowToModel(DataRow row) {
            ZENNOZO.Model.EmpCardTakeOff model = new ZENNOZO.Model.EmpCardTakeOff();
            if (row != null) {
                if (row["ID"] != null && row["ID"].ToString() != "") {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["EmpNo"] != null) {
                    model.EmpNo = row["EmpNo"].ToString();
                }
                if (row["ActiveCardTOPercent"] != null && row["ActiveCardTOPercent"].ToString() != "") {
                    model.ActiveCardTOPercent = int.Parse(row["ActiveCardTOPercent"].ToString());
                }
                if (row["ActiveCardTOFixed"] != null && row["ActiveCardTOFixed"].ToString() != "") {
                    model.ActiveCardTOFixed = int.Parse(row["ActiveCardTOFixed"].ToString());
                }
                if (row["InjectCardTOFixed"] != null && row["InjectCardTOFixed"].ToString() != "") {
                    model.InjectCardTOFixed = int.Parse(row["InjectCardTOFixed"].ToString());
                }
                if (row["InjectCardTOPercent"] != null && row["InjectCardTOPercent"].ToString() != "") {
                    model.InjectCardTOPercent = int.Parse(row["InjectCardTOPercent"].ToString());
                }
                if (row["MakeDT"] != null && row["MakeDT"].ToString() != "") {
                    model.MakeDT = DateTime.Parse(row["MakeDT"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["CardID"] != null && row["CardID"].ToString() != "") {
                    model.CardID = int.Parse(row["CardID"].ToString());
                }
                if (row["CategoryID"] != null && row["CategoryID"].ToString() != "") {
                    model.CategoryID = int.Parse(row["CategoryID"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// Selects the same ten columns that DataRowToModel reads, which lets
        /// GetModelEmpCardByWhere map its rows. strWhere goes after WHERE as written and must not
        /// be null; a blank value returns all rows.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,EmpNo,ActiveCardTOPercent,ActiveCardTOFixed,InjectCardTOFixed,InjectCardTOPercent,MakeDT,ShopCodeNo,CardID,CategoryID ");
            strSql.Append(" FROM pt_empcardtakeoff ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_empcardtakeoff ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            // A null or DBNull result from GetSingle counts as 0.
            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            if (obj == null) {
                return 0;
            } else {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// Numbers rows from 1 in the given order, highest ID first by default, and keeps those
        /// whose number lies between the inclusive bounds: startIndex 1 and endIndex 10 give the
        /// first ten rows. orderby is prefixed with "T.", so it must start with a column name, and
        /// neither string may be null.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.ID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_empcardtakeoff T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 按条件得到一个对象实体:调用方拼好的条件,取第一条,没有时为 null
        /// </summary>
        public ZENNOZO.Model.EmpCardTakeOff GetModelEmpCardByWhere(string strWhere) {
            // GetList has no ORDER BY, so when several rows match, the database decides which one
            // comes first; a condition that matches a single row gives a predictable result.
            DataSet ds = GetList(strWhere);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }
    }
}
