/*
 * Stores per-employee take-off rows in pt_customerrechargetakeoff; each row is keyed by its own
 * OID and tied to a recharge through RechargeID. Writes go through DbHelperMySQL.ExecuteSql and
 * report success as a positive affected-row count. Reads use Query: GetModel passes the first row
 * to DataRowToModel, and GetList returns a raw DataSet. No state is kept between calls.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:CustomerRechargeTakeOff
    /// </summary>
    public class CustomerRechargeTakeOff {
        /// <summary>
        /// Inserts one take-off row. OID is left out of the insert, so the table supplies it, and
        /// the caller does not get it back. RechargeID is bound as given; nothing here checks that
        /// a matching recharge exists.
        /// </summary>
        public bool Add(ZENNOZO.Model.CustomerRechargeTakeOff model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_customerrechargetakeoff(");
            strSql.Append("RechargeID,EmpNo,CardTakeOff,CardTakeOffPercent,CreateDateTime,ShopCodeNo,CommissionBase,CommissionType)");
            strSql.Append(" values (");
            strSql.Append("@RechargeID,@EmpNo,@CardTakeOff,@CardTakeOffPercent,@CreateDateTime,@ShopCodeNo,@CommissionBase,@CommissionType)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@RechargeID", MySqlDbType.Int32,11),
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardTakeOff", MySqlDbType.Int32,11),
					new MySqlParameter("@CardTakeOffPercent", MySqlDbType.Int32,11),
					new MySqlParameter("@CreateDateTime", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@CommissionBase", MySqlDbType.Decimal,18),
					new MySqlParameter("@CommissionType", MySqlDbType.Int32,11)};
            parameters[0].Value = model.RechargeID;
            parameters[1].Value = model.EmpNo;
            // Both take-off columns are declared Int32 here, while CommissionBase is Decimal, so
            // only CommissionBase carries fractional amounts.
            parameters[2].Value = model.CardTakeOff;
            parameters[3].Value = model.CardTakeOffPercent;
            parameters[4].Value = model.CreateDateTime;
            parameters[5].Value = model.ShopCodeNo;
            parameters[6].Value = model.CommissionBase;
            parameters[7].Value = model.CommissionType;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Rewrites all eight data columns of the row with model.OID, including RechargeID, so an
        /// unset property overwrites stored data. Returns false when no row has that OID.
        /// </summary>
        public bool Update(ZENNOZO.Model.CustomerRechargeTakeOff model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_customerrechargetakeoff set ");
            strSql.Append("RechargeID=@RechargeID,");
            strSql.Append("EmpNo=@EmpNo,");
            strSql.Append("CardTakeOff=@CardTakeOff,");
            strSql.Append("CardTakeOffPercent=@CardTakeOffPercent,");
            strSql.Append("CreateDateTime=@CreateDateTime,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("CommissionBase=@CommissionBase,");
            strSql.Append("CommissionType=@CommissionType");
            // OID only locates the row and is not in the SET list, so it cannot be changed here.
            strSql.Append(" where OID=@OID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@RechargeID", MySqlDbType.Int32,11),
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardTakeOff", MySqlDbType.Int32,11),
					new MySqlParameter("@CardTakeOffPercent", MySqlDbType.Int32,11),
					new MySqlParameter("@CreateDateTime", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@CommissionBase", MySqlDbType.Decimal,18),
					new MySqlParameter("@CommissionType", MySqlDbType.Int32,11),
					new MySqlParameter("@OID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.RechargeID;
            parameters[1].Value = model.EmpNo;
            parameters[2].Value = model.CardTakeOff;
            parameters[3].Value = model.CardTakeOffPercent;
            parameters[4].Value = model.CreateDateTime;
            parameters[5].Value = model.ShopCodeNo;
            parameters[6].Value = model.CommissionBase;
            parameters[7].Value = model.CommissionType;
            parameters[8].Value = model.OID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes one row by OID; false means nothing matched.
        /// </summary>
        public bool Delete(int OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_customerrechargetakeoff ");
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
        /// Fetches one row by OID, or returns null when none matches.
        /// </summary>
        public ZENNOZO.Model.CustomerRechargeTakeOff GetModel(int OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OID,RechargeID,EmpNo,CardTakeOff,CardTakeOffPercent,CreateDateTime,ShopCodeNo,CommissionBase,CommissionType from pt_customerrechargetakeoff ");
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
        /// Converts a row holding all nine take-off columns, and the indexer throws if one is
        /// missing. DBNull becomes the empty string for EmpNo and ShopCodeNo. It leaves numeric and
        /// date properties at their defaults, because their empty-string checks skip the parse.
        /// </summary>
        public ZENNOZO.Model.CustomerRechargeTakeOff DataRowToModel(DataRow row) {
            ZENNOZO.Model.CustomerRechargeTakeOff model = new ZENNOZO.Model.CustomerRechargeTakeOff();
            if (row != null) {
                if (row["OID"] != null && row["OID"].ToString() != "") {
                    model.OID = int.Parse(row["OID"].ToString());
                }
                if (row["RechargeID"] != null && row["RechargeID"].ToString() != "") {
                    model.RechargeID = int.Parse(row["RechargeID"].ToString());
                }
                if (row["EmpNo"] != null) {
                    model.EmpNo = row["EmpNo"].ToString();
                }
                if (row["CardTakeOff"] != null && row["CardTakeOff"].ToString() != "") {
                    model.CardTakeOff = int.Parse(row["CardTakeOff"].ToString());
                }
                if (row["CardTakeOffPercent"] != null && row["CardTakeOffPercent"].ToString() != "") {
                    model.CardTakeOffPercent = int.Parse(row["CardTakeOffPercent"].ToString());
                }
                if (row["CreateDateTime"] != null && row["CreateDateTime"].ToString() != "") {
                    model.CreateDateTime = DateTime.Parse(row["CreateDateTime"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["CommissionBase"] != null && row["CommissionBase"].ToString() != "") {
                    model.CommissionBase = decimal.Parse(row["CommissionBase"].ToString());
                }
                if (row["CommissionType"] != null && row["CommissionType"].ToString() != "") {
                    model.CommissionType = int.Parse(row["CommissionType"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// Returns raw rows with no ORDER BY, so their order is not fixed by this query. Because
        /// strWhere is appended verbatim, an ORDER BY can follow the condition text.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OID,RechargeID,EmpNo,CardTakeOff,CardTakeOffPercent,CreateDateTime,ShopCodeNo,CommissionBase,CommissionType ");
            strSql.Append(" FROM pt_customerrechargetakeoff ");
            // A blank strWhere selects every row in the table across all shops, and a null
            // strWhere throws on Trim.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
