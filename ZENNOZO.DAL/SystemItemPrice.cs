/*
 * Reads and writes rows of table pt_systemitemprice through the static DbHelperMySQL helper,
 * mapping each row to and from a ZENNOZO.Model.SystemItemPrice. The single-row methods bind their
 * values as MySqlParameter objects and find rows by the ID column. The list, count and page
 * methods add caller-supplied SQL text for the filter and the ordering. DataRowToModel is where
 * column text becomes typed model fields, and GetModel passes its row through it. The class keeps
 * no state, so each call builds its own SQL and calls can come in any order.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SystemItemPrice
    /// </summary>
    public class SystemItemPrice {
        /// <summary>
        /// Passes the key column name and the table name to DbHelperMySQL.GetMaxID and returns
        /// whatever that helper computes for them.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("ID", "pt_systemitemprice");
        }

        public bool Exists(int ID) {
            StringBuilder strSql = new StringBuilder();
            // count(1) under the ID filter yields 0 or 1 for a key column, and
            // DbHelperMySQL.Exists turns that count into the returned bool.
            strSql.Append("select count(1) from pt_systemitemprice");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        public bool Add(ZENNOZO.Model.SystemItemPrice model) {
            StringBuilder strSql = new StringBuilder();
            // ID is not in the column list, so the new row's ID is set by the database and
            // model.ID is ignored here.
            strSql.Append("insert into pt_systemitemprice(");
            strSql.Append("Price,ShopCodeNo,ItemID,Code,TypeName,CardID)");
            strSql.Append(" values (");
            strSql.Append("@Price,@ShopCodeNo,@ItemID,@Code,@TypeName,@CardID)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Price", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11),
					new MySqlParameter("@Code", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardID", MySqlDbType.Int32,11)};
            // Values are bound by array index, so each index must match that parameter's position
            // in the array above. Reordering one without the other sends values to the wrong
            // columns.
            parameters[0].Value = model.Price;
            parameters[1].Value = model.ShopCodeNo;
            parameters[2].Value = model.ItemID;
            parameters[3].Value = model.Code;
            parameters[4].Value = model.TypeName;
            parameters[5].Value = model.CardID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            // The result is true when at least one row was inserted, and false otherwise.
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites all six data columns of the row whose ID equals model.ID. Any model field
        /// left at its default is written as that default, so load the model with GetModel first
        /// when changing only some fields.
        /// </summary>
        public bool Update(ZENNOZO.Model.SystemItemPrice model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_systemitemprice set ");
            strSql.Append("Price=@Price,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("ItemID=@ItemID,");
            strSql.Append("Code=@Code,");
            strSql.Append("TypeName=@TypeName,");
            strSql.Append("CardID=@CardID");
            strSql.Append(" where ID=@ID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Price", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11),
					new MySqlParameter("@Code", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardID", MySqlDbType.Int32,11),
					new MySqlParameter("@ID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.Price;
            parameters[1].Value = model.ShopCodeNo;
            parameters[2].Value = model.ItemID;
            parameters[3].Value = model.Code;
            parameters[4].Value = model.TypeName;
            parameters[5].Value = model.CardID;
            // The key is bound last because @ID is the seventh array entry and is used only in the
            // WHERE clause.
            parameters[6].Value = model.ID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            // The method returns false when the statement affects no rows, for example when no row
            // has model.ID.
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(int ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systemitemprice ");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ID;

            // The result is true only if a row with this ID existed and was removed.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool DeleteList(string IDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systemitemprice ");
            // IDlist is placed into the IN clause as raw SQL text, so it must already be a
            // comma-separated list. For example, "3,7,12" deletes up to three rows and returns
            // true if any of them existed.
            strSql.Append(" where ID in (" + IDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public ZENNOZO.Model.SystemItemPrice GetModel(int ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Price,ShopCodeNo,ItemID,Code,TypeName,CardID from pt_systemitemprice ");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // With no match the method returns null. If several rows come back, only the first one
            // is mapped.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Builds a model from one row and copies only the columns that hold a value. Fields whose
        /// column is NULL keep the model's defaults. A null row gives an empty model instead of
        /// null.
        /// </summary>
        public ZENNOZO.Model.SystemItemPrice DataRowToModel(DataRow row) {
            ZENNOZO.Model.SystemItemPrice model = new ZENNOZO.Model.SystemItemPrice();
            if (row != null) {
                // A database NULL arrives as DBNull.Value, not null, and its ToString() is empty.
                // The empty-string test is therefore what skips NULLs before int.Parse, which
                // would throw on "".
                if (row["ID"] != null && row["ID"].ToString() != "") {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["Price"] != null && row["Price"].ToString() != "") {
                    model.Price = decimal.Parse(row["Price"].ToString());
                }
                // Text columns are only checked against null, so a NULL ShopCodeNo becomes an
                // empty string instead of staying null.
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["ItemID"] != null && row["ItemID"].ToString() != "") {
                    model.ItemID = int.Parse(row["ItemID"].ToString());
                }
                if (row["Code"] != null) {
                    model.Code = row["Code"].ToString();
                }
                if (row["TypeName"] != null) {
                    model.TypeName = row["TypeName"].ToString();
                }
                if (row["CardID"] != null && row["CardID"].ToString() != "") {
                    model.CardID = int.Parse(row["CardID"].ToString());
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Price,ShopCodeNo,ItemID,Code,TypeName,CardID ");
            strSql.Append(" FROM pt_systemitemprice ");
            // strWhere is appended after "where" as raw SQL. Pass an empty or blank string to get
            // every row; a null strWhere throws at Trim().
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_systemitemprice ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            // A null scalar is reported as 0, and any other result is converted to int.
            if (obj == null) {
                return 0;
            } else {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// Numbers the filtered rows 1, 2, 3 and so on with ROW_NUMBER() in the chosen order. It
        /// then keeps the rows whose number lies between startIndex and endIndex. For example, 11
        /// and 20 return the second page of ten.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby is placed right after "T.", so it should start with a column name and may
            // end with asc or desc. A blank value falls back to the highest ID first.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.ID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_systemitemprice T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // Both bounds are inclusive. The outer SELECT * also returns the computed Row column
            // alongside the table's own columns.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
