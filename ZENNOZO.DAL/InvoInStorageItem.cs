/*
 * Maps rows of pt_invoinstorageitem, keyed by ItemID, to ZENNOZO.Model.InvoInStorageItem objects
 * and back. It uses the same insert, update, delete, list, count and paging pattern over the
 * static DbHelperMySQL. It also adds read-only joins: two GetInStorageItemRelationList overloads
 * share the RelationSelect text, which pairs each item with its pt_invoinstorage header and with
 * product, category and unit data, and GetInStorageAllList pairs items with header fields. The
 * class keeps no state, and each method builds and runs a single statement. Single-row methods
 * bind values as parameters, while the others append caller-supplied condition text as it stands.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:InvoInStorageItem
    /// </summary>
    public class InvoInStorageItem {
        /// <summary>
        /// Asks the shared helper for the maximum ItemID in pt_invoinstorageitem; how an empty
        /// table is reported is left to the helper.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("ItemID", "pt_invoinstorageitem");
        }

        /// <summary>
        /// Counts rows with this ItemID and lets the helper decide the boolean from that count.
        /// </summary>
        public bool Exists(int ItemID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_invoinstorageitem");
            strSql.Append(" where ItemID=@ItemID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ItemID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts one item line linked to its header through InStorID and returns true when the
        /// helper reports a written row. ItemID is not in the column list, so the table must supply
        /// it, and the model's ItemID is not updated.
        /// </summary>
        public bool Add(ZENNOZO.Model.InvoInStorageItem model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_invoinstorageitem(");
            strSql.Append("InStorID,PID,Count,Price,RetailPrice,TotalPrice,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@InStorID,@PID,@Count,@Price,@RetailPrice,@TotalPrice,@ShopCodeNo)");
            // The array order must match the index assignments below; moving one entry without its
            // assignment would bind a value to the wrong column.
            MySqlParameter[] parameters = {
					new MySqlParameter("@InStorID", MySqlDbType.Int32,11),
					new MySqlParameter("@PID", MySqlDbType.Int32,11),
					new MySqlParameter("@Count", MySqlDbType.Int32,11),
					new MySqlParameter("@Price", MySqlDbType.Decimal,18),
					new MySqlParameter("@RetailPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@TotalPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.InStorID;
            parameters[1].Value = model.PID;
            parameters[2].Value = model.Count;
            parameters[3].Value = model.Price;
            parameters[4].Value = model.RetailPrice;
            // TotalPrice is written exactly as the model holds it; nothing here checks that it
            // equals Count times Price.
            parameters[5].Value = model.TotalPrice;
            parameters[6].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Rewrites every data column, including InStorID, of the row whose ItemID equals
        /// model.ItemID, so an update can move an item to another header. A false result means the
        /// helper reported zero rows, for example when no row has that ItemID.
        /// </summary>
        public bool Update(ZENNOZO.Model.InvoInStorageItem model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_invoinstorageitem set ");
            strSql.Append("InStorID=@InStorID,");
            strSql.Append("PID=@PID,");
            strSql.Append("Count=@Count,");
            strSql.Append("Price=@Price,");
            strSql.Append("RetailPrice=@RetailPrice,");
            strSql.Append("TotalPrice=@TotalPrice,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where ItemID=@ItemID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@InStorID", MySqlDbType.Int32,11),
					new MySqlParameter("@PID", MySqlDbType.Int32,11),
					new MySqlParameter("@Count", MySqlDbType.Int32,11),
					new MySqlParameter("@Price", MySqlDbType.Decimal,18),
					new MySqlParameter("@RetailPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@TotalPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.InStorID;
            parameters[1].Value = model.PID;
            parameters[2].Value = model.Count;
            parameters[3].Value = model.Price;
            parameters[4].Value = model.RetailPrice;
            parameters[5].Value = model.TotalPrice;
            parameters[6].Value = model.ShopCodeNo;
            // ItemID appears only in the WHERE clause, so the key itself is never changed.
            parameters[7].Value = model.ItemID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the helper reports at least one removed row; an absent ItemID
        /// gives false.
        /// </summary>
        public bool Delete(int ItemID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invoinstorageitem ");
            strSql.Append(" where ItemID=@ItemID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ItemID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// ItemIDlist is placed verbatim inside the IN list, for example "4,9" becomes "where
        /// ItemID in (4,9)". It must contain at least one value, since an empty list leaves "in (
        /// )", which is not valid SQL.
        /// </summary>
        public bool DeleteList(string ItemIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invoinstorageitem ");
            strSql.Append(" where ItemID in (" + ItemIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Selects every column for the ItemID and converts only the first row found; returns null
        /// when the table has no such row.
        /// </summary>
        public ZENNOZO.Model.InvoInStorageItem GetModel(int ItemID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ItemID,InStorID,PID,Count,Price,RetailPrice,TotalPrice,ShopCodeNo from pt_invoinstorageitem ");
            strSql.Append(" where ItemID=@ItemID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ItemID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Builds a new model from the row. NULL numeric columns arrive as DBNull, whose ToString
        /// is empty, so they are skipped and keep their defaults, while a NULL ShopCodeNo becomes
        /// an empty string. A missing column name makes the indexer throw, so only rows that carry
        /// all eight columns fit, such as those from GetModel, GetList or GetListByPage.
        /// </summary>
        public ZENNOZO.Model.InvoInStorageItem DataRowToModel(DataRow row) {
            ZENNOZO.Model.InvoInStorageItem model = new ZENNOZO.Model.InvoInStorageItem();
            if (row != null) {
                if (row["ItemID"] != null && row["ItemID"].ToString() != "") {
                    model.ItemID = int.Parse(row["ItemID"].ToString());
                }
                if (row["InStorID"] != null && row["InStorID"].ToString() != "") {
                    model.InStorID = int.Parse(row["InStorID"].ToString());
                }
                if (row["PID"] != null && row["PID"].ToString() != "") {
                    model.PID = int.Parse(row["PID"].ToString());
                }
                // Count is parsed as int from its string form, so a stored 3 becomes 3; the prices
                // that follow use decimal.Parse in the current culture.
                if (row["Count"] != null && row["Count"].ToString() != "") {
                    model.Count = int.Parse(row["Count"].ToString());
                }
                if (row["Price"] != null && row["Price"].ToString() != "") {
                    model.Price = decimal.Parse(row["Price"].ToString());
                }
                if (row["RetailPrice"] != null && row["RetailPrice"].ToString() != "") {
                    model.RetailPrice = decimal.Parse(row["RetailPrice"].ToString());
                }
                if (row["TotalPrice"] != null && row["TotalPrice"].ToString() != "") {
                    model.TotalPrice = decimal.Parse(row["TotalPrice"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is appended after "where" as raw SQL; a blank string means no filter and null
        /// throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ItemID,InStorID,PID,Count,Price,RetailPrice,TotalPrice,ShopCodeNo ");
            strSql.Append(" FROM pt_invoinstorageitem ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// A null result from the helper is turned into 0; any other result goes through
        /// Convert.ToInt32.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_invoinstorageitem ");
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
        /// Numbers the rows that pass strWhere from 1 in the chosen order and keeps those between
        /// startIndex and endIndex inclusive, so 1 and 20 give the first twenty. The result adds a
        /// Row column to all table columns.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // The prefix "T." attaches only to the first column of orderby, so "Count desc"
            // becomes "order by T.Count desc". A blank value falls back to the highest ItemID
            // first, and null throws on Trim.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.ItemID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_invoinstorageitem T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // The inclusive bounds are formatted as integers straight into the text, and the alias
            // Row is quoted with backticks as an identifier.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 入库单的商品明细及产品信息。列的顺序即入库单表格的列顺序:
        /// PID,SupCode,Name,TypeName,Standard,Type,UnitName,Count,Price,TotalPrice
        /// </summary>
        public DataTable GetInStorageItemRelationList(int InStorID) {
            // The header id is bound as a parameter, and rows come back in ascending ItemID order.
            // A header without items gives an empty table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(RelationSelect);
            strSql.Append(" where pt_invoinstorageitem.InStorID=@InStorID order by pt_invoinstorageitem.ItemID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@InStorID", MySqlDbType.Int32,11)			};
            parameters[0].Value = InStorID;

            return DbHelperMySQL.Query(strSql.ToString(), parameters).Tables[0];
        }

        /// <summary>
        /// 入库商品明细及产品信息,条件可用入库单(pt_invoinstorage)的列
        /// </summary>
        public DataTable GetInStorageItemRelationList(string strWhere) {
            // Because InStorID exists in both the item and header tables, a condition on it must
            // name its table, for example "pt_invoinstorage.InStorID=5". This overload adds no
            // ORDER BY, so row order is left to the server. A blank string means no filter, and
            // null throws on Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(RelationSelect);
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// The inner join drops items whose InStorID has no header row, while the left joins keep
        /// items without a matching product, category or unit and leave those columns NULL.
        /// pt_systembaseinfo is joined twice, as category on TypeCode and as unit on UnitCode. The
        /// text ends in a space so a WHERE clause can follow directly.
        /// </summary>
        private const string RelationSelect =
            "select pt_invoinstorageitem.PID,supp.SupCode,supp.Name,category.Name as TypeName,supp.Standard,supp.Type,unit.Name as UnitName," +
            "pt_invoinstorageitem.Count,pt_invoinstorageitem.Price,pt_invoinstorageitem.TotalPrice " +
            " FROM pt_invoinstorageitem " +
            " inner join pt_invoinstorage on pt_invoinstorage.InStorID=pt_invoinstorageitem.InStorID " +
            " left join pt_invosuppproduct supp on supp.PID=pt_invoinstorageitem.PID " +
            " left join pt_systembaseinfo category on category.Code=supp.TypeCode " +
            " left join pt_systembaseinfo unit on unit.Code=supp.UnitCode ";

        /// <summary>
        /// 入库商品明细连同入库单信息(单号、日期、类型等)
        /// </summary>
        public DataTable GetInStorageAllList(string strWhere) {
            // IsDelete is returned but not filtered, so items under headers marked deleted appear
            // unless strWhere excludes them. Only product data is joined, so TypeName and UnitName
            // are absent here. The inner join drops items without a header, and a blank strWhere
            // returns every item.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select pt_invoinstorage.InStorID,pt_invoinstorage.No,pt_invoinstorage.InDate,pt_invoinstorage.Type,pt_invoinstorage.IsDelete,");
            strSql.Append("pt_invoinstorageitem.PID,supp.SupCode,supp.Name,pt_invoinstorageitem.Count,pt_invoinstorageitem.Price,");
            strSql.Append("pt_invoinstorageitem.TotalPrice,pt_invoinstorageitem.ShopCodeNo ");
            strSql.Append(" FROM pt_invoinstorageitem ");
            strSql.Append(" inner join pt_invoinstorage on pt_invoinstorage.InStorID=pt_invoinstorageitem.InStorID ");
            strSql.Append(" left join pt_invosuppproduct supp on supp.PID=pt_invoinstorageitem.PID ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString()).Tables[0];
        }
    }
}
