/*
 * Manages per-shop recharge type names in pt_customerrechargetype through the shared DbHelperMySQL
 * helper. Unlike the other tables here, TypeID is written from the model on insert, and GetMax
 * supplies the current value from which the caller derives the next id. Rows can be found by
 * TypeName or TypeID, but deletion is by TypeName only. Affected-row counts become bools, and
 * lookups map the first result row through DataRowToModel.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:CustomerRechargeType
    /// </summary>
    public class CustomerRechargeType {
        /// <summary>
        /// TypeID is written from the model, so the caller must choose it before calling; the
        /// affected-row count decides the returned bool.
        /// </summary>
        public bool Add(ZENNOZO.Model.CustomerRechargeType model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_customerrechargetype(");
            strSql.Append("TypeID,TypeName,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@TypeID,@TypeName,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeID", MySqlDbType.Int32,11),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.TypeID;
            parameters[1].Value = model.TypeName;
            parameters[2].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Updates the name and shop for the given TypeID; TypeID itself cannot change through this
        /// method.
        /// </summary>
        public bool Update(ZENNOZO.Model.CustomerRechargeType model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_customerrechargetype set ");
            strSql.Append("TypeName=@TypeName,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where TypeID=@TypeID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.TypeName;
            parameters[1].Value = model.ShopCodeNo;
            parameters[2].Value = model.TypeID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes by name with no shop condition, so every row with this TypeName is removed in
        /// every shop. Returns true if at least one row was deleted.
        /// </summary>
        public bool Delete(string TypeName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_customerrechargetype ");
            strSql.Append(" where TypeName=@TypeName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100)			};
            parameters[0].Value = TypeName;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Matches by name across all shops. If several rows share the name, the first row of the
        /// result is used, and the query does not fix which one that is.
        /// </summary>
        public ZENNOZO.Model.CustomerRechargeType GetModel(string TypeName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TypeID,TypeName,ShopCodeNo from pt_customerrechargetype ");
            strSql.Append(" where TypeName=@TypeName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100)			};
            parameters[0].Value = TypeName;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Looks up a row by TypeID and returns null when the id is absent.
        /// </summary>
        public ZENNOZO.Model.CustomerRechargeType GetModel(int TypeID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TypeID,TypeName,ShopCodeNo from pt_customerrechargetype ");
            strSql.Append(" where TypeID=@TypeID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeID", MySqlDbType.Int32,11)			};
            parameters[0].Value = TypeID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// A DBNull TypeName or ShopCodeNo becomes the empty string, and a NULL TypeID leaves the
        /// model's default.
        /// </summary>
        public ZENNOZO.Model.CustomerRechargeType DataRowToModel(DataRow row) {
            ZENNOZO.Model.CustomerRechargeType model = new ZENNOZO.Model.CustomerRechargeType();
            if (row != null) {
                if (row["TypeID"] != null && row["TypeID"].ToString() != "") {
                    model.TypeID = int.Parse(row["TypeID"].ToString());
                }
                if (row["TypeName"] != null) {
                    model.TypeName = row["TypeName"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// A blank strWhere returns every type of every shop. strWhere is appended verbatim, and
        /// null throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TypeID,TypeName,ShopCodeNo ");
            strSql.Append(" FROM pt_customerrechargetype ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 当前最大编号,没有记录时为 0(调用方加一作新编号)。
        /// </summary>
        public int GetMax() {
            // Returns one less than the helper's result for TypeID. For example, if GetMaxID
            // returned 8, GetMax returns 7, and a caller adding one gets 8 back.
            return DbHelperMySQL.GetMaxID("TypeID", "pt_customerrechargetype") - 1;
        }
    }
}
