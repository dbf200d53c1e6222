/*
 * Stores per-employee amounts for numbered items in pt_empsalarydtitemtakeoff. Each row holds an
 * Item, EmpNo, ValueDT timestamp, decimal Amount and ShopCodeNo, and is keyed by the auto-numbered
 * OID. Add returns the generated OID through LAST_INSERT_ID, and Exists, Update, Delete and
 * GetModel address single rows by that OID. DeleteEmpsalarydtitemtakeoffByEmpNo is the one method
 * keyed by employee: it clears all of an employee's rows in one statement, so a caller can replace
 * a set by deleting and then adding. DataRowToModel maps rows from GetModel and GetList into
 * models.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:Empsalarydtitemtakeoff(员工自己的工资项目金额,覆盖项目默认金额;每个员工和项目 Item 一行)
    /// </summary>
    public class Empsalarydtitemtakeoff {
        /// <summary>
        /// True when a row with this OID exists, judged by the helper from the count.
        /// </summary>
        public bool Exists(int OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_empsalarydtitemtakeoff");
            strSql.Append(" where OID=@OID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据,返回新记录的自动编号 OID
        /// </summary>
        public int Add(ZENNOZO.Model.Empsalarydtitemtakeoff model) {
            // Inserts the five data columns and leaves OID to the database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_empsalarydtitemtakeoff(");
            strSql.Append("Item,EmpNo,ValueDT,Amount,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@Item,@EmpNo,@ValueDT,@Amount,@ShopCodeNo)");
            // The appended select runs after the insert on the same connection, so LAST_INSERT_ID
            // yields the OID just generated for this row.
            strSql.Append(";select LAST_INSERT_ID()");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Item", MySqlDbType.Int32,11),
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ValueDT", MySqlDbType.DateTime),
					new MySqlParameter("@Amount", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.Item;
            parameters[1].Value = model.EmpNo;
            parameters[2].Value = model.ValueDT;
            parameters[3].Value = model.Amount;
            parameters[4].Value = model.ShopCodeNo;

            // A null result becomes 0, so 0 means no id came back. Ids above int.MaxValue make
            // Convert.ToInt32 throw OverflowException.
            object obj = DbHelperMySQL.GetSingle(strSql.ToString(), parameters);
            if (obj == null) {
                return 0;
            } else {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// Writes every data column, EmpNo included, so an update can move a row to another
        /// employee. Start from a loaded model so that unchanged fields keep their stored values.
        /// </summary>
        public bool Update(ZENNOZO.Model.Empsalarydtitemtakeoff model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_empsalarydtitemtakeoff set ");
            strSql.Append("Item=@Item,");
            strSql.Append("EmpNo=@EmpNo,");
            strSql.Append("ValueDT=@ValueDT,");
            strSql.Append("Amount=@Amount,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where OID=@OID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Item", MySqlDbType.Int32,11),
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ValueDT", MySqlDbType.DateTime),
					new MySqlParameter("@Amount", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@OID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.Item;
            parameters[1].Value = model.EmpNo;
            parameters[2].Value = model.ValueDT;
            parameters[3].Value = model.Amount;
            parameters[4].Value = model.ShopCodeNo;
            // The OID parameter is last and only selects the row. A model whose OID is absent
            // makes the method return false.
            parameters[5].Value = model.OID;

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
            strSql.Append("delete from pt_empsalarydtitemtakeoff ");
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
        /// Returns null when no row matches the OID; otherwise it maps the first result row.
        /// </summary>
        public ZENNOZO.Model.Empsalarydtitemtakeoff GetModel(int OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OID,Item,EmpNo,ValueDT,Amount,ShopCodeNo from pt_empsalarydtitemtakeoff ");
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
        /// NULL numeric, date and decimal columns print as "" and so leave their properties at
        /// defaults. NULL EmpNo and ShopCodeNo become "". A missing column name throws.
        /// </summary>
        public ZENNOZO.Model.Empsalarydtitemtakeoff DataRowToModel(DataRow row) {
            ZENNOZO.Model.Empsalarydtitemtakeoff model = new ZENNOZO.Model.Empsalarydtitemtakeoff();
            if (row != null) {
                if (row["OID"] != null && row["OID"].ToString() != "") {
                    model.OID = int.Parse(row["OID"].ToString());
                }
                if (row["Item"] != null && row["Item"].ToString() != "") {
                    model.Item = int.Parse(row["Item"].ToString());
                }
                if (row["EmpNo"] != null) {
                    model.EmpNo = row["EmpNo"].ToString();
                }
                if (row["ValueDT"] != null && row["ValueDT"].ToString() != "") {
                    // The date passes through culture-dependent text, which drops fractional
                    // seconds in the default format.
                    model.ValueDT = DateTime.Parse(row["ValueDT"].ToString());
                }
                if (row["Amount"] != null && row["Amount"].ToString() != "") {
                    model.Amount = decimal.Parse(row["Amount"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere goes verbatim after "where", for example "EmpNo='E01'" to list one employee's
        /// items. A blank string returns every row, and null throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OID,Item,EmpNo,ValueDT,Amount,ShopCodeNo ");
            strSql.Append(" FROM pt_empsalarydtitemtakeoff ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据EmpNo删除该员工的全部项目金额
        /// </summary>
        public bool DeleteEmpsalarydtitemtakeoffByEmpNo(string EmpNo) {
            // Removes all rows with this EmpNo in one statement. It returns true if at least one
            // was removed, and false for an employee with no rows, which is not an error.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_empsalarydtitemtakeoff ");
            strSql.Append(" where EmpNo=@EmpNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100)			};
            parameters[0].Value = EmpNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }
    }
}
