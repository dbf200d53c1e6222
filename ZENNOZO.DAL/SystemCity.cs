/*
 * Reads the pt_systemcity table, whose rows hold cityID, cityName and proID. It offers filtered
 * lists, a count and a numbered page, each built as SQL text with caller fragments spliced in and
 * run through DbHelperMySQL. DataRowToModel converts a row from these results into a SystemCity
 * model.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SystemCity
    /// </summary>
    public class SystemCity {
        /// <summary>
        /// Both integer columns skip assignment when empty, so a database NULL keeps the model's
        /// default. A non-numeric value makes int.Parse throw.
        /// </summary>
        public ZENNOZO.Model.SystemCity DataRowToModel(DataRow row) {
            ZENNOZO.Model.SystemCity model = new ZENNOZO.Model.SystemCity();
            if (row != null) {
                if (row["cityID"] != null && row["cityID"].ToString() != "") {
                    model.cityID = int.Parse(row["cityID"].ToString());
                }
                if (row["cityName"] != null) {
                    model.cityName = row["cityName"].ToString();
                }
                if (row["proID"] != null && row["proID"].ToString() != "") {
                    model.proID = int.Parse(row["proID"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere must not be null; it is appended verbatim after WHERE. A blank string returns
        /// all cities.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select cityID,cityName,proID ");
            strSql.Append(" FROM pt_systemcity ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Counts matching cities. A null result from the helper is reported as 0.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_systemcity ");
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
        /// Rows are numbered from 1 in the chosen order and the range is inclusive, so startIndex 1
        /// and endIndex 10 return the first ten. orderby is prefixed with T. and defaults to cityID
        /// descending. Neither string may be null, since Trim is called on both.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.cityID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_systemcity T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
