/*
 * Reads and writes rows of pt_ordersettlement, keyed by the integer OSTID, through the static
 * DbHelperMySQL helper. Each write builds parameterised SQL and fills a MySqlParameter array by
 * index from a ZENNOZO.Model.Ordersettlement. It reports success as "at least one row affected".
 * Reads either map the first row of the first result table into a model through DataRowToModel, or
 * return a raw DataSet from GetList. The class keeps no state, so calls need no particular order
 * and each runs its own statement.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:Ordersettlement
    /// </summary>
    public class Ordersettlement {
        /// <summary>
        /// Delegates to DbHelperMySQL.GetMaxID with column OSTID and table pt_ordersettlement; this
        /// class never uses the result itself, because Add leaves OSTID out of its insert.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("OSTID", "pt_ordersettlement");
        }

        public bool Exists(int OSTID) {
            StringBuilder strSql = new StringBuilder();
            // The count(1) query yields one number, which DbHelperMySQL.Exists turns into the bool
            // returned here; an OSTID with no row counts 0.
            strSql.Append("select count(1) from pt_ordersettlement");
            strSql.Append(" where OSTID=@OSTID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OSTID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OSTID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        public bool Add(ZENNOZO.Model.Ordersettlement model) {
            StringBuilder strSql = new StringBuilder();
            // OSTID is absent from the column list, so model.OSTID is ignored on insert and the
            // new row's OSTID comes from the table definition.
            strSql.Append("insert into pt_ordersettlement(");
            strSql.Append("CustomerCode,CustomerCard,TypeName,OID,BalanceMoney,OutstandingAmount,KnotMount)");
            strSql.Append(" values (");
            strSql.Append("@CustomerCode,@CustomerCard,@TypeName,@OID,@BalanceMoney,@OutstandingAmount,@KnotMount)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@OID", MySqlDbType.Int32,11),
					new MySqlParameter("@BalanceMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@OutstandingAmount", MySqlDbType.Decimal,18),
					new MySqlParameter("@KnotMount", MySqlDbType.Decimal,18)};
            // Each index here must match the position of the same-named parameter in the array
            // above, so adding a column means changing the SQL text, the array and this block
            // together.
            parameters[0].Value = model.CustomerCode;
            parameters[1].Value = model.CustomerCard;
            parameters[2].Value = model.TypeName;
            parameters[3].Value = model.OID;
            parameters[4].Value = model.BalanceMoney;
            parameters[5].Value = model.OutstandingAmount;
            parameters[6].Value = model.KnotMount;

            // rows is the affected-row count; anything above 0 (normally 1 for this single-row
            // insert) gives true.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Update(ZENNOZO.Model.Ordersettlement model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_ordersettlement set ");
            strSql.Append("CustomerCode=@CustomerCode,");
            strSql.Append("CustomerCard=@CustomerCard,");
            strSql.Append("TypeName=@TypeName,");
            strSql.Append("OID=@OID,");
            strSql.Append("BalanceMoney=@BalanceMoney,");
            strSql.Append("OutstandingAmount=@OutstandingAmount,");
            strSql.Append("KnotMount=@KnotMount");
            // All seven columns are overwritten, so any field left unset on the model is written
            // as its current value rather than skipped; model.OSTID must name an existing row, or
            // nothing changes and false is returned.
            strSql.Append(" where OSTID=@OSTID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@OID", MySqlDbType.Int32,11),
					new MySqlParameter("@BalanceMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@OutstandingAmount", MySqlDbType.Decimal,18),
					new MySqlParameter("@KnotMount", MySqlDbType.Decimal,18),
					new MySqlParameter("@OSTID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.CustomerCode;
            parameters[1].Value = model.CustomerCard;
            parameters[2].Value = model.TypeName;
            parameters[3].Value = model.OID;
            parameters[4].Value = model.BalanceMoney;
            parameters[5].Value = model.OutstandingAmount;
            parameters[6].Value = model.KnotMount;
            // OSTID is filled last because it is the eighth array entry, the one bound to the
            // WHERE clause.
            parameters[7].Value = model.OSTID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(int OSTID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_ordersettlement ");
            strSql.Append(" where OSTID=@OSTID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OSTID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OSTID;

            // False means no row had this OSTID, so a caller cannot tell "already deleted" from
            // "never existed".
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool DeleteList(string OSTIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_ordersettlement ");
            // OSTIDlist is placed into the IN (...) text verbatim rather than bound, so it must
            // already be a comma-separated list of integers such as "3,7,12"; an empty string
            // gives "in ()", which MySQL rejects as a syntax error.
            strSql.Append(" where OSTID in (" + OSTIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            // True as soon as any listed row was deleted, even if other listed OSTIDs had no row.
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public ZENNOZO.Model.Ordersettlement GetModel(int OSTID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OSTID,CustomerCode,CustomerCard,TypeName,OID,BalanceMoney,OutstandingAmount,KnotMount from pt_ordersettlement ");
            strSql.Append(" where OSTID=@OSTID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OSTID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OSTID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // Only the first row of the first table is mapped, and null comes back when nothing
            // matches, so callers must check before use.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Copies columns by name into a new model; every column read here must be in the caller's
        /// SELECT list, or the DataRow indexer throws ArgumentException. A database NULL arrives as
        /// DBNull.Value, which is not null and whose ToString is "", so text fields become "" and
        /// numeric fields keep the model's default. A null row gives an empty model, not null.
        /// </summary>
        public ZENNOZO.Model.Ordersettlement DataRowToModel(DataRow row) {
            ZENNOZO.Model.Ordersettlement model = new ZENNOZO.Model.Ordersettlement();
            if (row != null) {
                if (row["OSTID"] != null && row["OSTID"].ToString() != "") {
                    model.OSTID = int.Parse(row["OSTID"].ToString());
                }
                if (row["CustomerCode"] != null) {
                    model.CustomerCode = row["CustomerCode"].ToString();
                }
                if (row["CustomerCard"] != null) {
                    model.CustomerCard = row["CustomerCard"].ToString();
                }
                if (row["TypeName"] != null) {
                    model.TypeName = row["TypeName"].ToString();
                }
                if (row["OID"] != null && row["OID"].ToString() != "") {
                    model.OID = int.Parse(row["OID"].ToString());
                }
                if (row["BalanceMoney"] != null && row["BalanceMoney"].ToString() != "") {
                    // ToString and decimal.Parse both use the current culture, so a stored 12.50
                    // round-trips as 12.50 whatever the decimal separator is.
                    model.BalanceMoney = decimal.Parse(row["BalanceMoney"].ToString());
                }
                if (row["OutstandingAmount"] != null && row["OutstandingAmount"].ToString() != "") {
                    model.OutstandingAmount = decimal.Parse(row["OutstandingAmount"].ToString());
                }
                if (row["KnotMount"] != null && row["KnotMount"].ToString() != "") {
                    model.KnotMount = decimal.Parse(row["KnotMount"].ToString());
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OSTID,CustomerCode,CustomerCard,TypeName,OID,BalanceMoney,OutstandingAmount,KnotMount ");
            strSql.Append(" FROM pt_ordersettlement ");
            // strWhere is appended verbatim after " where ", so it must be a complete condition
            // such as "OID=5"; "" or whitespace returns every row, and null throws from Trim.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
