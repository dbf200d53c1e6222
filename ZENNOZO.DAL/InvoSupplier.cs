/*
 * Reads and writes supplier rows in table pt_invosupplier, one ZENNOZO.Model.InvoSupplier per row.
 * Each write method builds a fixed SQL text and binds the model's properties to MySqlParameter
 * objects by array index. It then passes both to DbHelperMySQL and turns the returned affected-row
 * count into a bool. GetModel reads one row back and GetList returns a DataSet; DataRowToModel is
 * the one place that maps a DataRow onto the model, so a new column must be added to the insert,
 * update and select lists and to the mapper together. Add does no duplicate check of its own, and
 * exitsSupplier answers that question for one name in one shop.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:InvoSupplier
    /// </summary>
    public class InvoSupplier {
        /// <summary>
        /// Passes the key column SupID and the table name to DbHelperMySQL.GetMaxID and returns its
        /// int result unchanged. Whether that number is the highest key or the next free one is
        /// decided inside the helper.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("SupID", "pt_invosupplier");
        }

        /// <summary>
        /// Inserts one supplier and returns true when the helper reports at least one affected row,
        /// false otherwise. SupID is not in the column list, so any SupID set on the model is not
        /// written.
        /// </summary>
        public bool Add(ZENNOZO.Model.InvoSupplier model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_invosupplier(");
            strSql.Append("SupCode,Name,Address,LinkMan,Tel,Manager,ManagerTel,Account,PostCode,Fax,Comment,Suspend,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@SupCode,@Name,@Address,@LinkMan,@Tel,@Manager,@ManagerTel,@Account,@PostCode,@Fax,@Comment,@Suspend,@ShopCodeNo)");
            // Values are assigned below by array index, so this order must stay in step with those
            // assignments. Moving an entry would put a value on the wrong placeholder name.
            // Suspend at index 11 is the only Int32 here.
            MySqlParameter[] parameters = {
					new MySqlParameter("@SupCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@Name", MySqlDbType.VarChar,100),
					new MySqlParameter("@Address", MySqlDbType.VarChar,100),
					new MySqlParameter("@LinkMan", MySqlDbType.VarChar,100),
					new MySqlParameter("@Tel", MySqlDbType.VarChar,100),
					new MySqlParameter("@Manager", MySqlDbType.VarChar,100),
					new MySqlParameter("@ManagerTel", MySqlDbType.VarChar,100),
					new MySqlParameter("@Account", MySqlDbType.VarChar,100),
					new MySqlParameter("@PostCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@Fax", MySqlDbType.VarChar,100),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Suspend", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.SupCode;
            parameters[1].Value = model.Name;
            parameters[2].Value = model.Address;
            parameters[3].Value = model.LinkMan;
            parameters[4].Value = model.Tel;
            parameters[5].Value = model.Manager;
            parameters[6].Value = model.ManagerTel;
            parameters[7].Value = model.Account;
            parameters[8].Value = model.PostCode;
            parameters[9].Value = model.Fax;
            parameters[10].Value = model.Comment;
            parameters[11].Value = model.Suspend;
            parameters[12].Value = model.ShopCodeNo;

            // rows is the count returned by ExecuteSql for this single-row insert. Nothing in this
            // method catches exceptions, so anything the helper throws reaches the caller instead
            // of becoming false.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites every column except SupID with the model's current values. A caller changing
        /// one field should start from a full model, for example from GetModel, because any
        /// property left at its default is written over the stored value.
        /// </summary>
        public bool Update(ZENNOZO.Model.InvoSupplier model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_invosupplier set ");
            strSql.Append("SupCode=@SupCode,");
            strSql.Append("Name=@Name,");
            strSql.Append("Address=@Address,");
            strSql.Append("LinkMan=@LinkMan,");
            strSql.Append("Tel=@Tel,");
            strSql.Append("Manager=@Manager,");
            strSql.Append("ManagerTel=@ManagerTel,");
            strSql.Append("Account=@Account,");
            strSql.Append("PostCode=@PostCode,");
            strSql.Append("Fax=@Fax,");
            strSql.Append("Comment=@Comment,");
            strSql.Append("Suspend=@Suspend,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            // SupID is bound last, at index 13, and is used only in the WHERE clause. When no row
            // has that SupID the update changes nothing and the method returns false.
            strSql.Append(" where SupID=@SupID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SupCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@Name", MySqlDbType.VarChar,100),
					new MySqlParameter("@Address", MySqlDbType.VarChar,100),
					new MySqlParameter("@LinkMan", MySqlDbType.VarChar,100),
					new MySqlParameter("@Tel", MySqlDbType.VarChar,100),
					new MySqlParameter("@Manager", MySqlDbType.VarChar,100),
					new MySqlParameter("@ManagerTel", MySqlDbType.VarChar,100),
					new MySqlParameter("@Account", MySqlDbType.VarChar,100),
					new MySqlParameter("@PostCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@Fax", MySqlDbType.VarChar,100),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Suspend", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@SupID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.SupCode;
            parameters[1].Value = model.Name;
            parameters[2].Value = model.Address;
            parameters[3].Value = model.LinkMan;
            parameters[4].Value = model.Tel;
            parameters[5].Value = model.Manager;
            parameters[6].Value = model.ManagerTel;
            parameters[7].Value = model.Account;
            parameters[8].Value = model.PostCode;
            parameters[9].Value = model.Fax;
            parameters[10].Value = model.Comment;
            parameters[11].Value = model.Suspend;
            parameters[12].Value = model.ShopCodeNo;
            parameters[13].Value = model.SupID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes by primary key. A false result only means no row had that SupID.
        /// </summary>
        public bool Delete(int SupID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invosupplier ");
            strSql.Append(" where SupID=@SupID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SupID", MySqlDbType.Int32,11)			};
            parameters[0].Value = SupID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Reads only Tables[0] of the returned DataSet and hands its first row to DataRowToModel.
        /// Returns null when the query finds no row.
        /// </summary>
        public ZENNOZO.Model.InvoSupplier GetModel(int SupID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SupID,SupCode,Name,Address,LinkMan,Tel,Manager,ManagerTel,Account,PostCode,Fax,Comment,Suspend,ShopCodeNo from pt_invosupplier ");
            strSql.Append(" where SupID=@SupID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SupID", MySqlDbType.Int32,11)			};
            parameters[0].Value = SupID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// The row must carry all fourteen columns read here, because the DataRow indexer throws
        /// for an unknown column name. A null row yields a model with default values, not null.
        /// </summary>
        public ZENNOZO.Model.InvoSupplier DataRowToModel(DataRow row) {
            ZENNOZO.Model.InvoSupplier model = new ZENNOZO.Model.InvoSupplier();
            if (row != null) {
                // A database NULL arrives as DBNull.Value, which is not null but whose ToString()
                // is an empty string. The empty-string test skips int.Parse in that case, so SupID
                // keeps its default instead of throwing.
                if (row["SupID"] != null && row["SupID"].ToString() != "") {
                    model.SupID = int.Parse(row["SupID"].ToString());
                }
                // String columns are only tested against null, so a database NULL becomes an empty
                // string on the model rather than null.
                if (row["SupCode"] != null) {
                    model.SupCode = row["SupCode"].ToString();
                }
                if (row["Name"] != null) {
                    model.Name = row["Name"].ToString();
                }
                if (row["Address"] != null) {
                    model.Address = row["Address"].ToString();
                }
                if (row["LinkMan"] != null) {
                    model.LinkMan = row["LinkMan"].ToString();
                }
                if (row["Tel"] != null) {
                    model.Tel = row["Tel"].ToString();
                }
                if (row["Manager"] != null) {
                    model.Manager = row["Manager"].ToString();
                }
                if (row["ManagerTel"] != null) {
                    model.ManagerTel = row["ManagerTel"].ToString();
                }
                if (row["Account"] != null) {
                    model.Account = row["Account"].ToString();
                }
                if (row["PostCode"] != null) {
                    model.PostCode = row["PostCode"].ToString();
                }
                if (row["Fax"] != null) {
                    model.Fax = row["Fax"].ToString();
                }
                if (row["Comment"] != null) {
                    model.Comment = row["Comment"].ToString();
                }
                // Suspend gets the same DBNull guard as SupID; text that is not an integer would
                // still make int.Parse throw.
                if (row["Suspend"] != null && row["Suspend"].ToString() != "") {
                    model.Suspend = int.Parse(row["Suspend"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is appended verbatim after " where ", so it must be a complete SQL condition,
        /// for example "Suspend=0 and ShopCodeNo='A1'". A blank string returns every supplier.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SupID,SupCode,Name,Address,LinkMan,Tel,Manager,ManagerTel,Account,PostCode,Fax,Comment,Suspend,ShopCodeNo ");
            strSql.Append(" FROM pt_invosupplier ");
            // Trim is called without a null check, so a null strWhere throws
            // NullReferenceException instead of meaning no filter.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 本门店是否已有该名称的供应商
        /// </summary>
        public bool exitsSupplier(string supplierName, string shopCodeNo) {
            // Counts rows that have both the same Name and the same ShopCodeNo, so equal names in
            // different shops do not count. DbHelperMySQL.Exists turns the count into the bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_invosupplier");
            strSql.Append(" where Name=@Name and ShopCodeNo=@ShopCodeNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Name", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = supplierName;
            parameters[1].Value = shopCodeNo;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }
    }
}
