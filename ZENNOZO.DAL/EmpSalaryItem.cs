/*
 * Reads and writes the salary item definitions in pt_empsalaryitem through DbHelperMySQL, keyed by
 * the integer Item. Add leaves Item out of the insert, so the table supplies it, while Update,
 * Delete, GetModel and Exists find a row by Item. ID is an ordinary column that is written like
 * the others. GetList, GetRecordCount, GetListByPage and DeleteList put caller-supplied SQL text
 * into the statement, and ExistsItemName looks up a name within one shop.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:EmpSalaryItem
    /// </summary>
    public class EmpSalaryItem {
        /// <summary>
        /// Passes the Item key column and the table name to DbHelperMySQL.GetMaxID.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("Item", "pt_empsalaryitem");
        }

        /// <summary>
        /// Counts the rows with this Item, and DbHelperMySQL.Exists turns that count into the bool.
        /// </summary>
        public bool Exists(int Item) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_empsalaryitem");
            strSql.Append(" where Item=@Item ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Item", MySqlDbType.Int32,11)			};
            parameters[0].Value = Item;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        public bool Add(ZENNOZO.Model.EmpSalaryItem model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_empsalaryitem(");
            // Item is not in the column list, so the table supplies its value and Add does not
            // report it back. The result is only whether a row was inserted.
            strSql.Append("ShopCodeNo,Code,ItemName,ItemType,Amount,ID,IsActive)");
            strSql.Append(" values (");
            strSql.Append("@ShopCodeNo,@Code,@ItemName,@ItemType,@Amount,@ID,@IsActive)");
            // There are seven parameters in column order. IsActive is bound as Int32, not as a
            // boolean type.
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Code", MySqlDbType.VarChar,100),
					new MySqlParameter("@ItemName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ItemType", MySqlDbType.VarChar,100),
					new MySqlParameter("@Amount", MySqlDbType.Decimal,18),
					new MySqlParameter("@ID", MySqlDbType.Int32,11),
					new MySqlParameter("@IsActive", MySqlDbType.Int32,11)};
            parameters[0].Value = model.ShopCodeNo;
            parameters[1].Value = model.Code;
            parameters[2].Value = model.ItemName;
            parameters[3].Value = model.ItemType;
            parameters[4].Value = model.Amount;
            parameters[5].Value = model.ID;
            parameters[6].Value = model.IsActive;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Rewrites every column, ShopCodeNo included, on the row with the model's Item. The model
        /// must therefore carry all current values, not only the changed ones. False means no row
        /// had that Item.
        /// </summary>
        public bool Update(ZENNOZO.Model.EmpSalaryItem model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_empsalaryitem set ");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("Code=@Code,");
            strSql.Append("ItemName=@ItemName,");
            strSql.Append("ItemType=@ItemType,");
            strSql.Append("Amount=@Amount,");
            strSql.Append("ID=@ID,");
            strSql.Append("IsActive=@IsActive");
            strSql.Append(" where Item=@Item");
            // @Item is last because it only feeds the WHERE clause, so parameters[7] must stay the
            // key.
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Code", MySqlDbType.VarChar,100),
					new MySqlParameter("@ItemName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ItemType", MySqlDbType.VarChar,100),
					new MySqlParameter("@Amount", MySqlDbType.Decimal,18),
					new MySqlParameter("@ID", MySqlDbType.Int32,11),
					new MySqlParameter("@IsActive", MySqlDbType.Int32,11),
					new MySqlParameter("@Item", MySqlDbType.Int32,11)};
            parameters[0].Value = model.ShopCodeNo;
            parameters[1].Value = model.Code;
            parameters[2].Value = model.ItemName;
            parameters[3].Value = model.ItemType;
            parameters[4].Value = model.Amount;
            parameters[5].Value = model.ID;
            parameters[6].Value = model.IsActive;
            parameters[7].Value = model.Item;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(int Item) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_empsalaryitem ");
            strSql.Append(" where Item=@Item ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Item", MySqlDbType.Int32,11)			};
            parameters[0].Value = Item;

            // Deletes only the definition row. False means no row had this Item.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool DeleteList(string Itemlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_empsalaryitem ");
            // Itemlist is inserted as text into the IN clause; for example "2,6" gives where Item
            // in (2,6). An empty string produces in (), which MySQL rejects.
            strSql.Append(" where Item in (" + Itemlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public ZENNOZO.Model.EmpSalaryItem GetModel(int Item) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Item,ShopCodeNo,Code,ItemName,ItemType,Amount,ID,IsActive from pt_empsalaryitem ");
            strSql.Append(" where Item=@Item ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Item", MySqlDbType.Int32,11)			};
            parameters[0].Value = Item;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // Null means no row has this Item; otherwise the first row is converted by
            // DataRowToModel.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Needs a row with all eight columns, because a missing column makes the indexer throw. A
        /// null row gives an empty model.
        /// </summary>
        public ZENNOZO.Model.EmpSalaryItem DataRowToModel(DataRow row) {
            ZENNOZO.Model.EmpSalaryItem model = new ZENNOZO.Model.EmpSalaryItem();
            if (row != null) {
                // NULL arrives as DBNull with empty text, so Item, Amount, ID and IsActive keep
                // the model's defaults, while ShopCodeNo, Code, ItemName and ItemType become empty
                // strings.
                if (row["Item"] != null && row["Item"].ToString() != "") {
                    model.Item = int.Parse(row["Item"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["Code"] != null) {
                    model.Code = row["Code"].ToString();
                }
                if (row["ItemName"] != null) {
                    model.ItemName = row["ItemName"].ToString();
                }
                if (row["ItemType"] != null) {
                    model.ItemType = row["ItemType"].ToString();
                }
                if (row["Amount"] != null && row["Amount"].ToString() != "") {
                    model.Amount = decimal.Parse(row["Amount"].ToString());
                }
                if (row["ID"] != null && row["ID"].ToString() != "") {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["IsActive"] != null && row["IsActive"].ToString() != "") {
                    model.IsActive = int.Parse(row["IsActive"].ToString());
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Item,ShopCodeNo,Code,ItemName,ItemType,Amount,ID,IsActive ");
            strSql.Append(" FROM pt_empsalaryitem ");
            // strWhere is appended after WHERE as given, e.g. "ShopCodeNo='S1' and IsActive=1". A
            // blank string returns all rows, and null makes Trim throw.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_empsalaryitem ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            // A null scalar is reported as 0.
            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            if (obj == null) {
                return 0;
            } else {
                return Convert.ToInt32(obj);
            }
        }

        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // The default order is Item descending. Only the first column of orderby gets the T.
            // prefix, and both orderby and strWhere must be non-null.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.Item desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_empsalaryitem T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // Bounds are 1-based and inclusive: rows 1 to 20 need startIndex 1 and endIndex 20.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 门店内是否已有该名称的工资项目(项目名称在门店内作为查找键和列名)
        /// </summary>
        public bool ExistsItemName(string ItemName, string ShopCodeNo) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_empsalaryitem");
            // The match uses name and shop together, so the same ItemName can exist in other
            // shops. Whether case is ignored depends on the column's MySQL collation.
            strSql.Append(" where ItemName=@ItemName and ShopCodeNo=@ShopCodeNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ItemName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = ItemName;
            parameters[1].Value = ShopCodeNo;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }
    }
}
