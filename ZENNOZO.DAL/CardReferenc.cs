/*
 * Handles table pt_cardreferenc (RefID, RefName, ShopCodeNo) in the same way, mapping its rows to
 * ZENNOZO.Model.CardReferenc through DbHelperMySQL with bound parameters. Inserts take the
 * caller's RefID, which comes from GetMax plus one. Updates match on RefID, while deletes and one
 * of the two lookups match on RefName. CheckCardReferencRepeat lets a form refuse a name that
 * another record already uses before it calls Add or Update.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:CardReferenc
    /// </summary>
    public class CardReferenc {
        /// <summary>
        /// RefID is not generated by the insert; the model's value is stored as is. A result of
        /// true means the helper counted at least one new row.
        /// </summary>
        public bool Add(ZENNOZO.Model.CardReferenc model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_cardreferenc(");
            strSql.Append("RefID,RefName,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@RefID,@RefName,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@RefID", MySqlDbType.Int32,11),
					new MySqlParameter("@RefName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.RefID;
            parameters[1].Value = model.RefName;
            parameters[2].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// The WHERE uses RefID, which is also the last parameter. Only RefName and ShopCodeNo are
        /// rewritten, and false means no row had that RefID.
        /// </summary>
        public bool Update(ZENNOZO.Model.CardReferenc model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_cardreferenc set ");
            strSql.Append("RefName=@RefName,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where RefID=@RefID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@RefName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@RefID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.RefName;
            parameters[1].Value = model.ShopCodeNo;
            parameters[2].Value = model.RefID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes every row with this name, since names are matched rather than IDs. True when one
        /// or more rows went.
        /// </summary>
        public bool Delete(string RefName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_cardreferenc ");
            strSql.Append(" where RefName=@RefName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@RefName", MySqlDbType.VarChar,100)			};
            parameters[0].Value = RefName;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Maps only the first row of the result set and returns null when the name is absent.
        /// </summary>
        public ZENNOZO.Model.CardReferenc GetModel(string RefName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select RefID,RefName,ShopCodeNo from pt_cardreferenc ");
            strSql.Append(" where RefName=@RefName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@RefName", MySqlDbType.VarChar,100)			};
            parameters[0].Value = RefName;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        public ZENNOZO.Model.CardReferenc GetModel(int RefID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select RefID,RefName,ShopCodeNo from pt_cardreferenc ");
            strSql.Append(" where RefID=@RefID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@RefID", MySqlDbType.Int32,11)			};
            parameters[0].Value = RefID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// DBNull converts to an empty string, so a NULL RefID is skipped instead of being parsed,
        /// and NULL text columns become "". Passing a null row gives back a model with default
        /// values.
        /// </summary>
        public ZENNOZO.Model.CardReferenc DataRowToModel(DataRow row) {
            ZENNOZO.Model.CardReferenc model = new ZENNOZO.Model.CardReferenc();
            if (row != null) {
                if (row["RefID"] != null && row["RefID"].ToString() != "") {
                    model.RefID = int.Parse(row["RefID"].ToString());
                }
                if (row["RefName"] != null) {
                    model.RefName = row["RefName"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select RefID,RefName,ShopCodeNo ");
            strSql.Append(" FROM pt_cardreferenc ");
            // Whatever strWhere holds is placed after WHERE as literal SQL text. Whitespace-only
            // input selects the whole table.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 当前最大编号,没有记录时为 0(调用方加一作新编号)。
        /// </summary>
        public int GetMax() {
            // The result is the helper's value for column RefID minus one. The code that adds one
            // to pick the next RefID relies on this offset.
            return DbHelperMySQL.GetMaxID("RefID", "pt_cardreferenc") - 1;
        }

        /// <summary>
        /// 是否已有别的记录(编号不同)用了这个名称
        /// </summary>
        public bool CheckCardReferencRepeat(string RefName, int RefID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_cardreferenc");
            // Excluding the record's own RefID means re-saving an unchanged name passes. For
            // example, with rows (3,"A") and (8,"A"), checking "A" for ID 3 finds row 8 and
            // returns true.
            strSql.Append(" where RefName=@RefName and RefID<>@RefID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@RefName", MySqlDbType.VarChar,100),
					new MySqlParameter("@RefID", MySqlDbType.Int32,11)};
            parameters[0].Value = RefName;
            parameters[1].Value = RefID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }
    }
}
