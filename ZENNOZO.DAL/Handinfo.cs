/*
 * Keeps wristband numbers in pt_handinfo: each row has an auto-numbered ID, a HandNo string, a
 * MakeDT timestamp and a ShopCodeNo. Add reports only success and not the new ID, so a caller that
 * needs the ID must find the row again through GetList. Update, Delete and GetModelHandinfo
 * address rows by ID, and DataRowToModel maps result rows into models. GetMaxHandNo reads the
 * largest HandNo over the whole table, whatever the shop.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:Handinfo(手环号)
    /// </summary>
    public class Handinfo {
        /// <summary>
        /// Returns true when the helper reports an inserted row. The generated ID is not read back.
        /// </summary>
        public bool Add(ZENNOZO.Model.Handinfo model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_handinfo(");
            strSql.Append("HandNo,MakeDT,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@HandNo,@MakeDT,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@HandNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@MakeDT", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.HandNo;
            parameters[1].Value = model.MakeDT;
            parameters[2].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Replaces all three data columns of the row whose ID matches. An unknown ID makes the
        /// method return false.
        /// </summary>
        public bool Update(ZENNOZO.Model.Handinfo model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_handinfo set ");
            strSql.Append("HandNo=@HandNo,");
            strSql.Append("MakeDT=@MakeDT,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where ID=@ID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@HandNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@MakeDT", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.HandNo;
            parameters[1].Value = model.MakeDT;
            parameters[2].Value = model.ShopCodeNo;
            parameters[3].Value = model.ID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns false when no row has this ID.
        /// </summary>
        public bool Delete(int ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_handinfo ");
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
        /// Returns null when no row matches the ID; otherwise it maps the first result row.
        /// </summary>
        public ZENNOZO.Model.Handinfo GetModelHandinfo(int ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,HandNo,MakeDT,ShopCodeNo from pt_handinfo ");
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
        /// A NULL MakeDT prints as "" and is skipped, leaving the default, while NULL HandNo and
        /// ShopCodeNo become "". MakeDT is parsed from culture-formatted text, which drops
        /// fractional seconds.
        /// </summary>
        public ZENNOZO.Model.Handinfo DataRowToModel(DataRow row) {
            ZENNOZO.Model.Handinfo model = new ZENNOZO.Model.Handinfo();
            if (row != null) {
                if (row["ID"] != null && row["ID"].ToString() != "") {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["HandNo"] != null) {
                    model.HandNo = row["HandNo"].ToString();
                }
                if (row["MakeDT"] != null && row["MakeDT"].ToString() != "") {
                    model.MakeDT = DateTime.Parse(row["MakeDT"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere goes verbatim after "where", for example "ShopCodeNo='S1'". A blank string
        /// returns every row, and null throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,HandNo,MakeDT,ShopCodeNo ");
            strSql.Append(" FROM pt_handinfo ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到最大的手环号,没有时为空串
        /// </summary>
        public string GetMaxHandNo() {
            StringBuilder strSql = new StringBuilder();
            // MAX over a VarChar column compares text, so "0100" beats "0099" but "99" beats
            // "100". Numbers order numerically only when they have equal length. An empty table
            // yields NULL.
            strSql.Append("select max(HandNo) from pt_handinfo");

            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            // A null result maps to "", and a DBNull result also prints as "", so an empty table
            // gives "" either way.
            return obj == null ? "" : obj.ToString();
        }
    }
}
