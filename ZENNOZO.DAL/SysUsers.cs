/*
 * Maps the pt_sysusers login table to and from the SysUsers model, using UserAccount as the key
 * for Update, Delete and GetModel. Writes bind every model field as a MySqlParameter, pass the
 * statement to DbHelperMySQL.ExecuteSql, and turn the affected-row count into a bool. Reads go
 * through DbHelperMySQL.Query; for single records, DataRowToModel turns the untyped row values
 * back into typed model fields. GetList and GetRecordCount take a raw condition string, and GetMax
 * hands field and table names straight to the helper.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SysUsers(登录账户,以账号 UserAccount 为键,ID 为自动编号;Pwd 存密码的 MD5 十六进制串)
    /// </summary>
    public class SysUsers {
        /// <summary>
        /// Inserts a full account row. ID is left out so the database assigns it. No hashing
        /// happens here: Pwd is written exactly as it stands in the model.
        /// </summary>
        public bool Add(ZENNOZO.Model.SysUsers model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_sysusers(");
            strSql.Append("UserAccount,Pwd,TrueName,DeptName,IsRemPwd,ShopCodeNo,IsLock,IsAdmin,IsNotFree,StartDate,EndDate,Identifies)");
            strSql.Append(" values (");
            strSql.Append("@UserAccount,@Pwd,@TrueName,@DeptName,@IsRemPwd,@ShopCodeNo,@IsLock,@IsAdmin,@IsNotFree,@StartDate,@EndDate,@Identifies)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@UserAccount", MySqlDbType.VarChar,50),
					new MySqlParameter("@Pwd", MySqlDbType.VarChar,50),
					new MySqlParameter("@TrueName", MySqlDbType.VarChar,50),
					new MySqlParameter("@DeptName", MySqlDbType.VarChar,50),
					new MySqlParameter("@IsRemPwd", MySqlDbType.Bit),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,50),
					new MySqlParameter("@IsLock", MySqlDbType.Bit),
					new MySqlParameter("@IsAdmin", MySqlDbType.Int32,11),
					new MySqlParameter("@IsNotFree", MySqlDbType.Bit),
					new MySqlParameter("@StartDate", MySqlDbType.DateTime),
					new MySqlParameter("@EndDate", MySqlDbType.DateTime),
					new MySqlParameter("@Identifies", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.UserAccount;
            parameters[1].Value = model.Pwd;
            parameters[2].Value = model.TrueName;
            parameters[3].Value = model.DeptName;
            parameters[4].Value = model.IsRemPwd;
            parameters[5].Value = model.ShopCodeNo;
            parameters[6].Value = model.IsLock;
            parameters[7].Value = model.IsAdmin;
            parameters[8].Value = model.IsNotFree;
            parameters[9].Value = model.StartDate;
            parameters[10].Value = model.EndDate;
            parameters[11].Value = model.Identifies;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites every column except ID and UserAccount on the row whose UserAccount matches.
        /// The account name itself cannot be changed here, and any field left unset in the model
        /// replaces the stored value. Returns false when no account matches.
        /// </summary>
        public bool Update(ZENNOZO.Model.SysUsers model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_sysusers set ");
            strSql.Append("Pwd=@Pwd,");
            strSql.Append("TrueName=@TrueName,");
            strSql.Append("DeptName=@DeptName,");
            strSql.Append("IsRemPwd=@IsRemPwd,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("IsLock=@IsLock,");
            strSql.Append("IsAdmin=@IsAdmin,");
            strSql.Append("IsNotFree=@IsNotFree,");
            strSql.Append("StartDate=@StartDate,");
            strSql.Append("EndDate=@EndDate,");
            strSql.Append("Identifies=@Identifies");
            strSql.Append(" where UserAccount=@UserAccount");
            // Parameters are matched by name, so the key @UserAccount can sit last. The index
            // assignments below must follow this same array order.
            MySqlParameter[] parameters = {
					new MySqlParameter("@Pwd", MySqlDbType.VarChar,50),
					new MySqlParameter("@TrueName", MySqlDbType.VarChar,50),
					new MySqlParameter("@DeptName", MySqlDbType.VarChar,50),
					new MySqlParameter("@IsRemPwd", MySqlDbType.Bit),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,50),
					new MySqlParameter("@IsLock", MySqlDbType.Bit),
					new MySqlParameter("@IsAdmin", MySqlDbType.Int32,11),
					new MySqlParameter("@IsNotFree", MySqlDbType.Bit),
					new MySqlParameter("@StartDate", MySqlDbType.DateTime),
					new MySqlParameter("@EndDate", MySqlDbType.DateTime),
					new MySqlParameter("@Identifies", MySqlDbType.VarChar,100),
					new MySqlParameter("@UserAccount", MySqlDbType.VarChar,50)};
            parameters[0].Value = model.Pwd;
            parameters[1].Value = model.TrueName;
            parameters[2].Value = model.DeptName;
            parameters[3].Value = model.IsRemPwd;
            parameters[4].Value = model.ShopCodeNo;
            parameters[5].Value = model.IsLock;
            parameters[6].Value = model.IsAdmin;
            parameters[7].Value = model.IsNotFree;
            parameters[8].Value = model.StartDate;
            parameters[9].Value = model.EndDate;
            parameters[10].Value = model.Identifies;
            parameters[11].Value = model.UserAccount;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes by account name. Returns false when no such account exists.
        /// </summary>
        public bool Delete(string UserAccount) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_sysusers ");
            strSql.Append(" where UserAccount=@UserAccount ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@UserAccount", MySqlDbType.VarChar,50)			};
            parameters[0].Value = UserAccount;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Looks up one account by name and converts only the first returned row. Returns null when
        /// none is found, so callers must check before use.
        /// </summary>
        public ZENNOZO.Model.SysUsers GetModel(string UserAccount) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,UserAccount,Pwd,TrueName,DeptName,IsRemPwd,ShopCodeNo,IsLock,IsAdmin,IsNotFree,StartDate,EndDate,Identifies from pt_sysusers ");
            strSql.Append(" where UserAccount=@UserAccount ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@UserAccount", MySqlDbType.VarChar,50)			};
            parameters[0].Value = UserAccount;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Builds a model from a row that must contain all thirteen selected columns, since
        /// indexing a missing column throws. A database NULL arrives as DBNull, whose ToString is
        /// empty. Text fields then become empty strings, while ID, the flags, IsAdmin and the dates
        /// skip assignment and keep the model's defaults.
        /// </summary>
        public ZENNOZO.Model.SysUsers DataRowToModel(DataRow row) {
            ZENNOZO.Model.SysUsers model = new ZENNOZO.Model.SysUsers();
            // A null row yields a model holding default values rather than an exception.
            if (row != null) {
                if (row["ID"] != null && row["ID"].ToString() != "") {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["UserAccount"] != null) {
                    model.UserAccount = row["UserAccount"].ToString();
                }
                if (row["Pwd"] != null) {
                    model.Pwd = row["Pwd"].ToString();
                }
                if (row["TrueName"] != null) {
                    model.TrueName = row["TrueName"].ToString();
                }
                if (row["DeptName"] != null) {
                    model.DeptName = row["DeptName"].ToString();
                }
                if (row["IsRemPwd"] != null && row["IsRemPwd"].ToString() != "") {
                    // A bit column may surface as a number or as a Boolean, so both text forms are
                    // accepted. "1" and "True" give true; "0" or "False" give false.
                    model.IsRemPwd = row["IsRemPwd"].ToString() == "1" || row["IsRemPwd"].ToString().ToLower() == "true";
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["IsLock"] != null && row["IsLock"].ToString() != "") {
                    model.IsLock = row["IsLock"].ToString() == "1" || row["IsLock"].ToString().ToLower() == "true";
                }
                if (row["IsAdmin"] != null && row["IsAdmin"].ToString() != "") {
                    // IsAdmin is an integer column, not a flag, so it is parsed rather than
                    // compared with "1". A non-numeric value makes int.Parse throw.
                    model.IsAdmin = int.Parse(row["IsAdmin"].ToString());
                }
                if (row["IsNotFree"] != null && row["IsNotFree"].ToString() != "") {
                    model.IsNotFree = row["IsNotFree"].ToString() == "1" || row["IsNotFree"].ToString().ToLower() == "true";
                }
                if (row["StartDate"] != null && row["StartDate"].ToString() != "") {
                    // The date is round-tripped through its text form, which DateTime.Parse reads
                    // back under the current culture.
                    model.StartDate = DateTime.Parse(row["StartDate"].ToString());
                }
                if (row["EndDate"] != null && row["EndDate"].ToString() != "") {
                    model.EndDate = DateTime.Parse(row["EndDate"].ToString());
                }
                if (row["Identifies"] != null) {
                    model.Identifies = row["Identifies"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// Returns every column, Pwd included, for rows matching strWhere. The condition is
        /// appended verbatim and must not be null; a blank string returns the whole table.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,UserAccount,Pwd,TrueName,DeptName,IsRemPwd,ShopCodeNo,IsLock,IsAdmin,IsNotFree,StartDate,EndDate,Identifies ");
            strSql.Append(" FROM pt_sysusers ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Counts rows matching strWhere under the same rules as GetList. A null result from the
        /// helper is reported as 0; otherwise Convert.ToInt32 narrows whatever numeric type the
        /// server returns for count(1).
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_sysusers ");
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
        /// 下一个可用编号:表中该字段的最大值加一,表空时为 1
        /// </summary>
        public int GetMax(string FieldName, string TableName) {
            // Both names are passed through unchanged, so they must be real column and table
            // names.
            return DbHelperMySQL.GetMaxID(FieldName, TableName);
        }
    }
}
