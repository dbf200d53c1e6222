/*
 * Reads and writes rows of pt_systemshop for the SystemShop model, identified by the ShopCodeNo
 * string rather than a numeric id. Add, Update, Delete, Exists and GetModel bind the code and
 * fields as VarChar parameters and pass the SQL to DbHelperMySQL, while DeleteList and GetList
 * splice caller text into the statement. GetModel maps its first result row through
 * DataRowToModel, which callers can also apply to rows returned by GetList. The write methods
 * report success as at least one affected row.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SystemShop
    /// </summary>
    public class SystemShop {
        /// <summary>
        /// Matches the code exactly through a parameter; DbHelperMySQL.Exists turns the count(1)
        /// result into the bool.
        /// </summary>
        public bool Exists(string ShopCodeNo) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_systemshop");
            strSql.Append(" where ShopCodeNo=@ShopCodeNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)			};
            parameters[0].Value = ShopCodeNo;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// All ten columns, the shop code included, come from the model, so the caller must supply
        /// ShopCodeNo; the column list and the values list must stay in the same order.
        /// </summary>
        public bool Add(ZENNOZO.Model.SystemShop model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_systemshop(");
            strSql.Append("SerialNo,City,Province,ShopCodeNo,ShopName,Addr,LinkMan,Phone,Fax,E_Mail)");
            strSql.Append(" values (");
            strSql.Append("@SerialNo,@City,@Province,@ShopCodeNo,@ShopName,@Addr,@LinkMan,@Phone,@Fax,@E_Mail)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SerialNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@City", MySqlDbType.VarChar,100),
					new MySqlParameter("@Province", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopName", MySqlDbType.VarChar,100),
					new MySqlParameter("@Addr", MySqlDbType.VarChar,100),
					new MySqlParameter("@LinkMan", MySqlDbType.VarChar,100),
					new MySqlParameter("@Phone", MySqlDbType.VarChar,100),
					new MySqlParameter("@Fax", MySqlDbType.VarChar,100),
					new MySqlParameter("@E_Mail", MySqlDbType.VarChar,100)};
            // Each index must match its parameter's position in the array above; a shifted index
            // would store a value in the wrong column.
            parameters[0].Value = model.SerialNo;
            parameters[1].Value = model.City;
            parameters[2].Value = model.Province;
            parameters[3].Value = model.ShopCodeNo;
            parameters[4].Value = model.ShopName;
            parameters[5].Value = model.Addr;
            parameters[6].Value = model.LinkMan;
            parameters[7].Value = model.Phone;
            parameters[8].Value = model.Fax;
            parameters[9].Value = model.E_Mail;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// ShopCodeNo is only the match key in the where clause, so a shop's code cannot be changed
        /// through this method; the other nine columns are overwritten from the model.
        /// </summary>
        public bool Update(ZENNOZO.Model.SystemShop model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_systemshop set ");
            strSql.Append("SerialNo=@SerialNo,");
            strSql.Append("City=@City,");
            strSql.Append("Province=@Province,");
            strSql.Append("ShopName=@ShopName,");
            strSql.Append("Addr=@Addr,");
            strSql.Append("LinkMan=@LinkMan,");
            strSql.Append("Phone=@Phone,");
            strSql.Append("Fax=@Fax,");
            strSql.Append("E_Mail=@E_Mail");
            strSql.Append(" where ShopCodeNo=@ShopCodeNo");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SerialNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@City", MySqlDbType.VarChar,100),
					new MySqlParameter("@Province", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopName", MySqlDbType.VarChar,100),
					new MySqlParameter("@Addr", MySqlDbType.VarChar,100),
					new MySqlParameter("@LinkMan", MySqlDbType.VarChar,100),
					new MySqlParameter("@Phone", MySqlDbType.VarChar,100),
					new MySqlParameter("@Fax", MySqlDbType.VarChar,100),
					new MySqlParameter("@E_Mail", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.SerialNo;
            parameters[1].Value = model.City;
            parameters[2].Value = model.Province;
            parameters[3].Value = model.ShopName;
            parameters[4].Value = model.Addr;
            parameters[5].Value = model.LinkMan;
            parameters[6].Value = model.Phone;
            parameters[7].Value = model.Fax;
            parameters[8].Value = model.E_Mail;
            // The key sits last here, at index 9, unlike Add where ShopCodeNo is index 3; binding
            // is by @ name, so it is the array index that must line up.
            parameters[9].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns false when no shop has that code.
        /// </summary>
        public bool Delete(string ShopCodeNo) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systemshop ");
            strSql.Append(" where ShopCodeNo=@ShopCodeNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)			};
            parameters[0].Value = ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool DeleteList(string ShopCodeNolist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systemshop ");
            // The list is inserted verbatim, so the caller must quote string codes, e.g.
            // "'S01','S02'"; an unquoted S01 would be read as a column name and the statement
            // would fail.
            strSql.Append(" where ShopCodeNo in (" + ShopCodeNolist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns the first matching row mapped through DataRowToModel, or null when no shop has
        /// the code.
        /// </summary>
        public ZENNOZO.Model.SystemShop GetModel(string ShopCodeNo) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SerialNo,City,Province,ShopCodeNo,ShopName,Addr,LinkMan,Phone,Fax,E_Mail from pt_systemshop ");
            strSql.Append(" where ShopCodeNo=@ShopCodeNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)			};
            parameters[0].Value = ShopCodeNo;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// A null row gives a model with all properties unset. Every column is text, so there are
        /// no empty checks: a database NULL arrives as DBNull, whose ToString() is empty, and
        /// becomes an empty string. A row missing any of the ten columns makes the DataRow indexer
        /// throw.
        /// </summary>
        public ZENNOZO.Model.SystemShop DataRowToModel(DataRow row) {
            ZENNOZO.Model.SystemShop model = new ZENNOZO.Model.SystemShop();
            if (row != null) {
                if (row["SerialNo"] != null) {
                    model.SerialNo = row["SerialNo"].ToString();
                }
                if (row["City"] != null) {
                    model.City = row["City"].ToString();
                }
                if (row["Province"] != null) {
                    model.Province = row["Province"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["ShopName"] != null) {
                    model.ShopName = row["ShopName"].ToString();
                }
                if (row["Addr"] != null) {
                    model.Addr = row["Addr"].ToString();
                }
                if (row["LinkMan"] != null) {
                    model.LinkMan = row["LinkMan"].ToString();
                }
                if (row["Phone"] != null) {
                    model.Phone = row["Phone"].ToString();
                }
                if (row["Fax"] != null) {
                    model.Fax = row["Fax"].ToString();
                }
                if (row["E_Mail"] != null) {
                    model.E_Mail = row["E_Mail"].ToString();
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SerialNo,City,Province,ShopCodeNo,ShopName,Addr,LinkMan,Phone,Fax,E_Mail ");
            strSql.Append(" FROM pt_systemshop ");
            // A whitespace-only strWhere returns every shop, and null throws on Trim; the text
            // after where is not parameterised, so the caller must quote literal values.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
