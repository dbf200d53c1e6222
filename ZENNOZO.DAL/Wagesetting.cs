/*
 * Maps rows of pt_wagesetting, each holding a shop code, year, month, start date, settlement flag
 * and settlement date, to and from Model.Wagesetting. Each method builds SQL in a StringBuilder
 * and runs it through DbHelperMySQL. The single-row methods bind IDs and shop codes as parameters,
 * while list, count, paging, batch delete and extra conditions are pasted into the text. Each
 * reader that returns a model passes row 0 through DataRowToModel and returns null when nothing
 * matches. The class has no fields, so calls share no state.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    public class Wagesetting {
        /// <summary>
        /// Delegates to DbHelperMySQL.GetMaxID with the WS_ID column and the pt_wagesetting table.
        /// </summary>
        public int GetMaxId() {
            return ZENNOZO.DBUtility.DbHelperMySQL.GetMaxID("WS_ID", "pt_wagesetting");
        }
        public bool Exists(int WS_ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_wagesetting");
            strSql.Append(" where WS_ID=@WS_ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@WS_ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = WS_ID;

            return ZENNOZO.DBUtility.DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// WS_ID is left out of the insert, so the model's WS_ID is ignored; true when at least one
        /// row was reported as inserted.
        /// </summary>
        public bool Add(ZENNOZO.Model.Wagesetting model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_wagesetting(");
            strSql.Append("ShopCodeNo,Year,Moth,SartDate,ISSettlement,SettlementDate)");
            strSql.Append(" values (");
            strSql.Append("@ShopCodeNo,@Year,@Moth,@SartDate,@ISSettlement,@SettlementDate)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,50),
					new MySqlParameter("@Year", MySqlDbType.Int32,11),
					new MySqlParameter("@Moth", MySqlDbType.Int32,11),
					new MySqlParameter("@SartDate", MySqlDbType.Date),
					new MySqlParameter("@ISSettlement", MySqlDbType.Int32,11),
					new MySqlParameter("@SettlementDate", MySqlDbType.DateTime)};
            parameters[0].Value = model.ShopCodeNo;
            parameters[1].Value = model.Year;
            parameters[2].Value = model.Moth;
            parameters[3].Value = model.SartDate;
            parameters[4].Value = model.ISSettlement;
            parameters[5].Value = model.SettlementDate;

            int rows = ZENNOZO.DBUtility.DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }
        /// <summary>
        /// Overwrites all six data columns from the model for the row picked by WS_ID, so a partly
        /// filled model writes its unset properties as defaults; false means no row was reported as
        /// changed.
        /// </summary>
        public bool Update(ZENNOZO.Model.Wagesetting model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_wagesetting set ");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("Year=@Year,");
            strSql.Append("Moth=@Moth,");
            strSql.Append("SartDate=@SartDate,");
            strSql.Append("ISSettlement=@ISSettlement,");
            strSql.Append("SettlementDate=@SettlementDate");
            strSql.Append(" where WS_ID=@WS_ID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,50),
					new MySqlParameter("@Year", MySqlDbType.Int32,11),
					new MySqlParameter("@Moth", MySqlDbType.Int32,11),
					new MySqlParameter("@SartDate", MySqlDbType.Date),
					new MySqlParameter("@ISSettlement", MySqlDbType.Int32,11),
					new MySqlParameter("@SettlementDate", MySqlDbType.DateTime),
					new MySqlParameter("@WS_ID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.ShopCodeNo;
            parameters[1].Value = model.Year;
            parameters[2].Value = model.Moth;
            parameters[3].Value = model.SartDate;
            parameters[4].Value = model.ISSettlement;
            parameters[5].Value = model.SettlementDate;
            parameters[6].Value = model.WS_ID;

            int rows = ZENNOZO.DBUtility.DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(int WS_ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_wagesetting ");
            strSql.Append(" where WS_ID=@WS_ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@WS_ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = WS_ID;

            int rows = ZENNOZO.DBUtility.DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }
        /// <summary>
        /// WS_IDlist is pasted inside the parentheses as raw SQL, so it must be a comma-separated
        /// list of IDs: "3,5,8" gives where WS_ID in (3,5,8) and removes up to three rows.
        /// </summary>
        public bool DeleteList(string WS_IDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_wagesetting ");
            strSql.Append(" where WS_ID in (" + WS_IDlist + ")  ");
            int rows = ZENNOZO.DBUtility.DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }


        /// <summary>
        /// Looks up the row by its bound WS_ID and maps it through DataRowToModel, returning null
        /// when no row has that ID.
        /// </summary>
        public ZENNOZO.Model.Wagesetting GetModel(int WS_ID) {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ShopCodeNo,Year,Moth,SartDate,ISSettlement,WS_ID,SettlementDate from pt_wagesetting  ");
            strSql.Append(" where WS_ID=@WS_ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@WS_ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = WS_ID;

            ZENNOZO.Model.Wagesetting model = new ZENNOZO.Model.Wagesetting();
            DataSet ds = ZENNOZO.DBUtility.DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }


        /// <summary>
        /// A null row yields a model with only default values, not null. Each numeric and date
        /// column is set only when its text is non-empty, which skips DBNull because its ToString()
        /// is empty, while a NULL ShopCodeNo becomes an empty string. The row must contain all
        /// seven columns by name, or the DataRow indexer throws.
        /// </summary>
        public ZENNOZO.Model.Wagesetting DataRowToModel(DataRow row) {
            ZENNOZO.Model.Wagesetting model = new ZENNOZO.Model.Wagesetting();
            if (row != null) {
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["Year"] != null && row["Year"].ToString() != "") {
                    model.Year = int.Parse(row["Year"].ToString());
                }
                if (row["Moth"] != null && row["Moth"].ToString() != "") {
                    model.Moth = int.Parse(row["Moth"].ToString());
                }
                if (row["SartDate"] != null && row["SartDate"].ToString() != "") {
                    model.SartDate = DateTime.Parse(row["SartDate"].ToString());
                }
                if (row["ISSettlement"] != null && row["ISSettlement"].ToString() != "") {
                    model.ISSettlement = int.Parse(row["ISSettlement"].ToString());
                }
                if (row["WS_ID"] != null && row["WS_ID"].ToString() != "") {
                    model.WS_ID = int.Parse(row["WS_ID"].ToString());
                }
                if (row["SettlementDate"] != null && row["SettlementDate"].ToString() != "") {
                    model.SettlementDate = DateTime.Parse(row["SettlementDate"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere must not be null; blank text returns every row, otherwise it is appended as raw
        /// SQL after where.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ShopCodeNo,Year,Moth,SartDate,ISSettlement,WS_ID,SettlementDate ");
            strSql.Append(" FROM pt_wagesetting ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return ZENNOZO.DBUtility.DbHelperMySQL.Query(strSql.ToString());
        }


        /// <summary>
        /// Takes the same kind of raw condition as GetList, so both can describe the same set of
        /// rows. A null result from the helper becomes 0; otherwise the count goes through
        /// Convert.ToInt32.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_wagesetting ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            object obj = ZENNOZO.DBUtility.DbHelperMySQL.GetSingle(strSql.ToString());
            if (obj == null) {
                return 0;
            } else {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// ROW_NUMBER() numbers the matching rows from 1 in the chosen order, and rows numbered
        /// startIndex through endIndex inclusive are kept: 11 and 20 return the eleventh to
        /// twentieth rows, ten in all. The where filter applies before numbering.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby gets the alias prefix "T.", so it should start with a column of
            // pt_wagesetting; "Year desc" becomes order by T.Year desc. Blank text falls back to
            // the highest WS_ID first. Neither orderby nor strWhere may be null, since Trim() is
            // called on both.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.WS_ID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_wagesetting T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return ZENNOZO.DBUtility.DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 查询某个门店的工资期间
        /// </summary>
        /// <param name="where">查询的条件</param>
        /// <param name="ShopCode">门店的编号</param>
        /// <returns>返回查询的结果</returns>
        public int WageSettingdalGetAllListByShopCode(string @where, string ShopCode) {
            // Returns the smallest WS_ID among the shop's rows that also meet the optional raw
            // condition. The condition follows the bound shop filter after AND, and AND binds
            // tighter than OR, so a condition containing OR needs parentheses to stay limited to
            // this shop.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select min(WS_ID) ");
            strSql.Append(" FROM pt_wagesetting ");
            if (!string.IsNullOrEmpty(@where)) {
                strSql.Append(" WHERE ShopCodeNo=@ShopCodeNo and " + @where);
            } else {
                strSql.Append(" WHERE ShopCodeNo=@ShopCodeNo");
            }
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,50)};
            parameters[0].Value = ShopCode;

            return Utils.ToInt32( DbHelperMySQL.GetSingle(strSql.ToString(), parameters).ToString());
        }

        /// <summary>
        /// Loads every row of the shop in ascending ws_ID order and maps only the first, so the
        /// result is the shop's row with the lowest WS_ID, or null when the shop has none.
        /// </summary>
        public Model.Wagesetting GetMinWagesetting(string ShopCode) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM pt_wagesetting ");
            strSql.Append(" WHERE ShopCodeNo=@ShopCodeNo order by ws_ID asc  ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,50)};
            parameters[0].Value = ShopCode;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);

            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Year and month are ints written into the text (month 3 gives moth=3), while the shop
        /// code is bound. If several rows share that year and month, the one with the lowest WS_ID
        /// is returned; null when none match.
        /// </summary>
        public Model.Wagesetting GeWagesettingByYearAndMonth(string ShopCode, int year, int month) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM pt_wagesetting ");
            strSql.Append(" WHERE ShopCodeNo=@ShopCodeNo and  year=" + year + " and moth=" + month + " order by ws_ID asc  ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,50)};
            parameters[0].Value = ShopCode;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);

            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }
    }
}
