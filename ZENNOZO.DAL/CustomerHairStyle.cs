/*
 * Maps pt_customerhairstyle to the CustomerHairStyle model through DbHelperMySQL. Add and Update
 * bind properties to MySqlParameters by index, and Update matches rows on StyleID. Delete and
 * GetModel take no key and act on the whole table or on one row of it. GetList, GetRecordCount and
 * GetListByPage append a caller-written condition as raw SQL, and GetListByPage numbers the rows
 * with ROW_NUMBER to cut out a page.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:CustomerHairStyle
    /// </summary>
    public class CustomerHairStyle {
        /// <summary>
        /// Inserts one style row with a StyleID supplied by the caller and returns true when at
        /// least one row is affected.
        /// </summary>
        public bool Add(ZENNOZO.Model.CustomerHairStyle model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_customerhairstyle(");
            strSql.Append("StyleID,HairName,Image,Price,Comment,CreateDate,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@StyleID,@HairName,@Image,@Price,@Comment,@CreateDate,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@StyleID", MySqlDbType.Int32,11),
					new MySqlParameter("@HairName", MySqlDbType.VarChar,100),
					new MySqlParameter("@Image", MySqlDbType.VarChar,100),
					new MySqlParameter("@Price", MySqlDbType.Decimal,18),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@CreateDate", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.StyleID;
            parameters[1].Value = model.HairName;
            parameters[2].Value = model.Image;
            parameters[3].Value = model.Price;
            parameters[4].Value = model.Comment;
            parameters[5].Value = model.CreateDate;
            parameters[6].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites every other column of the rows whose StyleID equals the model's, ShopCodeNo
        /// and CreateDate included, so this can move a style to another shop. It returns false when
        /// no row has that StyleID.
        /// </summary>
        public bool Update(ZENNOZO.Model.CustomerHairStyle model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_customerhairstyle set ");
            strSql.Append("HairName=@HairName,");
            strSql.Append("Image=@Image,");
            strSql.Append("Price=@Price,");
            strSql.Append("Comment=@Comment,");
            strSql.Append("CreateDate=@CreateDate,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where StyleID=@StyleID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@HairName", MySqlDbType.VarChar,100),
					new MySqlParameter("@Image", MySqlDbType.VarChar,100),
					new MySqlParameter("@Price", MySqlDbType.Decimal,18),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@CreateDate", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@StyleID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.HairName;
            parameters[1].Value = model.Image;
            parameters[2].Value = model.Price;
            parameters[3].Value = model.Comment;
            parameters[4].Value = model.CreateDate;
            parameters[5].Value = model.ShopCodeNo;
            // StyleID is last because it feeds the where clause.
            parameters[6].Value = model.StyleID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 表没有主键,不带条件:删除全部发型设计
        /// </summary>
        public bool Delete() {
            // With no where clause this empties pt_customerhairstyle for every shop, and it
            // returns false if the table was already empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_customerhairstyle ");

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 表没有主键,不带条件:取第一条发型设计
        /// </summary>
        public ZENNOZO.Model.CustomerHairStyle GetModel() {
            StringBuilder strSql = new StringBuilder();
            // limit 1 without order by returns whichever row the database yields first, so the
            // result is not tied to any style or shop. The method returns null when the table is
            // empty.
            strSql.Append("select StyleID,HairName,Image,Price,Comment,CreateDate,ShopCodeNo from pt_customerhairstyle limit 1 ");

            DataSet ds = DbHelperMySQL.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Follows the same pattern as the card mapper: empty column text leaves the default,
        /// strings are copied as they come, and a null row yields a blank model.
        /// </summary>
        public ZENNOZO.Model.CustomerHairStyle DataRowToModel(DataRow row) {
            ZENNOZO.Model.CustomerHairStyle model = new ZENNOZO.Model.CustomerHairStyle();
            if (row != null) {
                if (row["StyleID"] != null && row["StyleID"].ToString() != "") {
                    model.StyleID = int.Parse(row["StyleID"].ToString());
                }
                if (row["HairName"] != null) {
                    model.HairName = row["HairName"].ToString();
                }
                if (row["Image"] != null) {
                    model.Image = row["Image"].ToString();
                }
                if (row["Price"] != null && row["Price"].ToString() != "") {
                    model.Price = decimal.Parse(row["Price"].ToString());
                }
                if (row["Comment"] != null) {
                    model.Comment = row["Comment"].ToString();
                }
                if (row["CreateDate"] != null && row["CreateDate"].ToString() != "") {
                    model.CreateDate = DateTime.Parse(row["CreateDate"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is inserted verbatim after where. A blank string returns every row, and null
        /// throws at Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select StyleID,HairName,Image,Price,Comment,CreateDate,ShopCodeNo ");
            strSql.Append(" FROM pt_customerhairstyle ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Counts rows with the same raw condition, and a null from GetSingle becomes 0.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_customerhairstyle ");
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
        /// Numbers the matching rows in the given order and keeps those numbered from startIndex to
        /// endIndex, both inclusive and counted from 1. Example: 11 and 20 return the second page
        /// of ten. orderby is placed after "T.", so only its first column gets that prefix. A blank
        /// orderby falls back to StyleID desc, and a null one throws at Trim.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.StyleID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_customerhairstyle T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // The bounds are formatted into the text as integers. The where filter sits inside the
            // subquery, so the numbering runs over the filtered rows only, and the result carries
            // the number as a Row column beside T.*.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
