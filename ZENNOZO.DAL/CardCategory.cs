/*
 * Maps the pt_cardcategory table to Model.CardCategory through DbHelperMySQL with the same pattern
 * as the card mapper. Add and Update write the model's columns with parameters and report success
 * from the affected-row count. Delete and GetModel locate a row by CategoryID, and GetList returns
 * raw rows for caller-supplied condition text. DataRowToModel turns a fetched row into a model and
 * is public for use on GetList rows.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:CardCategory
    /// </summary>
    public class CardCategory {
        /// <summary>
        /// Inserts one row with CategoryID taken from the model, so the caller must supply the id.
        /// Card rows carry a CategoryID column of the same Int32 type.
        /// </summary>
        public bool Add(ZENNOZO.Model.CardCategory model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_cardcategory(");
            strSql.Append("CategoryID,CategoryName,Times,Comment,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@CategoryID,@CategoryName,@Times,@Comment,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CategoryID", MySqlDbType.Int32,11),
					new MySqlParameter("@CategoryName", MySqlDbType.VarChar,100),
					new MySqlParameter("@Times", MySqlDbType.Int32,11),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.CategoryID;
            parameters[1].Value = model.CategoryName;
            parameters[2].Value = model.Times;
            parameters[3].Value = model.Comment;
            parameters[4].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Rewrites name, Times, comment and shop code of the row keyed by model.CategoryID. The id
        /// itself cannot be changed through this method, and false means no row had that id.
        /// </summary>
        public bool Update(ZENNOZO.Model.CardCategory model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_cardcategory set ");
            strSql.Append("CategoryName=@CategoryName,");
            strSql.Append("Times=@Times,");
            strSql.Append("Comment=@Comment,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where CategoryID=@CategoryID");
            // Values are assigned by index below, so CategoryID must stay at parameters[4] as the
            // where-clause key.
            MySqlParameter[] parameters = {
					new MySqlParameter("@CategoryName", MySqlDbType.VarChar,100),
					new MySqlParameter("@Times", MySqlDbType.Int32,11),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@CategoryID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.CategoryName;
            parameters[1].Value = model.Times;
            parameters[2].Value = model.Comment;
            parameters[3].Value = model.ShopCodeNo;
            parameters[4].Value = model.CategoryID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Removes the category with this id, and returns false when none existed.
        /// </summary>
        public bool Delete(int CategoryID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_cardcategory ");
            strSql.Append(" where CategoryID=@CategoryID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CategoryID", MySqlDbType.Int32,11)			};
            parameters[0].Value = CategoryID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns the category with this id, or null when none matches.
        /// </summary>
        public ZENNOZO.Model.CardCategory GetModel(int CategoryID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CategoryID,CategoryName,Times,Comment,ShopCodeNo from pt_cardcategory ");
            strSql.Append(" where CategoryID=@CategoryID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CategoryID", MySqlDbType.Int32,11)			};
            parameters[0].Value = CategoryID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Handles NULL the same way as the card mapping. A NULL Times is skipped because DBNull
        /// prints as an empty string, NULL text columns become empty strings, and a null row gives
        /// a default model. Every selected column must be present or the indexer throws.
        /// </summary>
        public ZENNOZO.Model.CardCategory DataRowToModel(DataRow row) {
            ZENNOZO.Model.CardCategory model = new ZENNOZO.Model.CardCategory();
            if (row != null) {
                if (row["CategoryID"] != null && row["CategoryID"].ToString() != "") {
                    model.CategoryID = int.Parse(row["CategoryID"].ToString());
                }
                if (row["CategoryName"] != null) {
                    model.CategoryName = row["CategoryName"].ToString();
                }
                if (row["Times"] != null && row["Times"].ToString() != "") {
                    model.Times = int.Parse(row["Times"].ToString());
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
        /// The filter text is appended verbatim after "where". Empty or whitespace-only text
        /// returns every category across all shops, and a null strWhere throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CategoryID,CategoryName,Times,Comment,ShopCodeNo ");
            strSql.Append(" FROM pt_cardcategory ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
