/*
 * Records rows of pt_customerstore, each linking a CustomerCode to a store name, date, operator
 * and StorePlace within a shop. The CRUD methods build parameterised SQL through DbHelperMySQL,
 * map affected-row counts to bool, and map the first result row with DataRowToModel. GetCusList
 * returns filtered raw rows. ExitsCustomerStoreStorePlace checks whether a StorePlace is already
 * used within one shop.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:CustomerStore
    /// </summary>
    public class CustomerStore {
        /// <summary>
        /// Inserts a row without StoreID, leaving that value to the table. Operater is bound as
        /// Int32, while the text fields are declared VarChar with size 100.
        /// </summary>
        public bool Add(ZENNOZO.Model.CustomerStore model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_customerstore(");
            strSql.Append("CustomerCode,StoreName,StoreDate,Operater,StorePlace,Comment,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@CustomerCode,@StoreName,@StoreDate,@Operater,@StorePlace,@Comment,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@StoreName", MySqlDbType.VarChar,100),
					new MySqlParameter("@StoreDate", MySqlDbType.DateTime),
					new MySqlParameter("@Operater", MySqlDbType.Int32,11),
					new MySqlParameter("@StorePlace", MySqlDbType.VarChar,100),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.CustomerCode;
            parameters[1].Value = model.StoreName;
            parameters[2].Value = model.StoreDate;
            parameters[3].Value = model.Operater;
            parameters[4].Value = model.StorePlace;
            parameters[5].Value = model.Comment;
            parameters[6].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites all seven data columns of the row matching model.StoreID, including
        /// CustomerCode and ShopCodeNo, so a partly filled model writes its unset properties too.
        /// Returns false when the id is not found.
        /// </summary>
        public bool Update(ZENNOZO.Model.CustomerStore model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_customerstore set ");
            strSql.Append("CustomerCode=@CustomerCode,");
            strSql.Append("StoreName=@StoreName,");
            strSql.Append("StoreDate=@StoreDate,");
            strSql.Append("Operater=@Operater,");
            strSql.Append("StorePlace=@StorePlace,");
            strSql.Append("Comment=@Comment,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where StoreID=@StoreID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@StoreName", MySqlDbType.VarChar,100),
					new MySqlParameter("@StoreDate", MySqlDbType.DateTime),
					new MySqlParameter("@Operater", MySqlDbType.Int32,11),
					new MySqlParameter("@StorePlace", MySqlDbType.VarChar,100),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@StoreID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.CustomerCode;
            parameters[1].Value = model.StoreName;
            parameters[2].Value = model.StoreDate;
            parameters[3].Value = model.Operater;
            parameters[4].Value = model.StorePlace;
            parameters[5].Value = model.Comment;
            parameters[6].Value = model.ShopCodeNo;
            parameters[7].Value = model.StoreID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes one row by StoreID; false means none matched.
        /// </summary>
        public bool Delete(int StoreID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_customerstore ");
            strSql.Append(" where StoreID=@StoreID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@StoreID", MySqlDbType.Int32,11)			};
            parameters[0].Value = StoreID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns null when StoreID matches no row.
        /// </summary>
        public ZENNOZO.Model.CustomerStore GetModel(int StoreID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select StoreID,CustomerCode,StoreName,StoreDate,Operater,StorePlace,Comment,ShopCodeNo from pt_customerstore ");
            strSql.Append(" where StoreID=@StoreID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@StoreID", MySqlDbType.Int32,11)			};
            parameters[0].Value = StoreID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Needs all eight selected columns in the row, since the DataRow indexer throws for a
        /// missing one; a null row gives a default model.
        /// </summary>
        public ZENNOZO.Model.CustomerStore DataRowToModel(DataRow row) {
            ZENNOZO.Model.CustomerStore model = new ZENNOZO.Model.CustomerStore();
            if (row != null) {
                if (row["StoreID"] != null && row["StoreID"].ToString() != "") {
                    model.StoreID = int.Parse(row["StoreID"].ToString());
                }
                if (row["CustomerCode"] != null) {
                    model.CustomerCode = row["CustomerCode"].ToString();
                }
                if (row["StoreName"] != null) {
                    model.StoreName = row["StoreName"].ToString();
                }
                if (row["StoreDate"] != null && row["StoreDate"].ToString() != "") {
                    model.StoreDate = DateTime.Parse(row["StoreDate"].ToString());
                }
                // Operater is parsed as an integer. A NULL value, seen as the empty string, keeps
                // the default instead of throwing.
                if (row["Operater"] != null && row["Operater"].ToString() != "") {
                    model.Operater = int.Parse(row["Operater"].ToString());
                }
                if (row["StorePlace"] != null) {
                    model.StorePlace = row["StorePlace"].ToString();
                }
                if (row["Comment"] != null) {
                    model.Comment = row["Comment"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// No ORDER BY is added, so the row order is not fixed. A blank strWhere returns every row
        /// of every shop, and a null strWhere throws on Trim.
        /// </summary>
        public DataSet GetCusList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select StoreID,CustomerCode,StoreName,StoreDate,Operater,StorePlace,Comment,ShopCodeNo ");
            strSql.Append(" FROM pt_customerstore ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 本门店是否已有这个办卡地
        /// </summary>
        public bool ExitsCustomerStoreStorePlace(string StorePlace, string shopCodeNo) {
            // Counts rows with this StorePlace in this shop only; the same place in another shop
            // does not count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_customerstore");
            strSql.Append(" where StorePlace=@StorePlace and ShopCodeNo=@ShopCodeNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@StorePlace", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = StorePlace;
            parameters[1].Value = shopCodeNo;

            // The count query goes to DbHelperMySQL.Exists, and its bool is returned as it is.
            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }
    }
}
