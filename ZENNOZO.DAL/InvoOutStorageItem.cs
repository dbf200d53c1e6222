/*
 * Maps rows of pt_invooutstorageitem, keyed by ItemID, to ZENNOZO.Model.InvoOutStorageItem objects
 * and back, using the same statement-per-method pattern over the static DbHelperMySQL. Each
 * outbound line carries an OutStorID linking it to its pt_invooutstorage header, a StockID, a
 * count and retail-based prices, with no separate cost price column. The private RelationSelect
 * text feeds both GetOutStorageItemRelationList overloads, which add product, category and unit
 * data. GetOutStorageAllList pairs items with header fields instead. Nothing is cached between
 * calls, and only the single-row methods bind values as parameters, while the others insert caller
 * text as it stands.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:InvoOutStorageItem
    /// </summary>
    public class InvoOutStorageItem {
        /// <summary>
        /// Asks the shared helper for the maximum ItemID in pt_invooutstorageitem; the result for
        /// an empty table depends on the helper.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("ItemID", "pt_invooutstorageitem");
        }

        /// <summary>
        /// Counts rows carrying this ItemID and lets the helper turn the count into true or false.
        /// </summary>
        public bool Exists(int ItemID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_invooutstorageitem");
            strSql.Append(" where ItemID=@ItemID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ItemID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts one outbound line and returns true when the helper reports a written row. ItemID
        /// is left out, so the table must supply it, and the model's ItemID is not filled in
        /// afterwards.
        /// </summary>
        public bool Add(ZENNOZO.Model.InvoOutStorageItem model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_invooutstorageitem(");
            strSql.Append("OutStorID,PID,StockID,Count,RetailPrice,TotalPrice,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@OutStorID,@PID,@StockID,@Count,@RetailPrice,@TotalPrice,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OutStorID", MySqlDbType.Int32,11),
					new MySqlParameter("@PID", MySqlDbType.Int32,11),
					new MySqlParameter("@StockID", MySqlDbType.Int32,11),
					new MySqlParameter("@Count", MySqlDbType.Int32,11),
					new MySqlParameter("@RetailPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@TotalPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.OutStorID;
            parameters[1].Value = model.PID;
            // StockID is stored as given; nothing in this method checks it against any stock
            // table.
            parameters[2].Value = model.StockID;
            parameters[3].Value = model.Count;
            parameters[4].Value = model.RetailPrice;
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
        /// Rewrites every data column of the row whose ItemID equals model.ItemID, including
        /// OutStorID and StockID. A false result means the helper reported zero rows, for example
        /// when that ItemID is absent.
        /// </summary>
        public bool Update(ZENNOZO.Model.InvoOutStorageItem model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_invooutstorageitem set ");
            strSql.Append("OutStorID=@OutStorID,");
            strSql.Append("PID=@PID,");
            strSql.Append("StockID=@StockID,");
            strSql.Append("Count=@Count,");
            strSql.Append("RetailPrice=@RetailPrice,");
            strSql.Append("TotalPrice=@TotalPrice,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where ItemID=@ItemID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OutStorID", MySqlDbType.Int32,11),
					new MySqlParameter("@PID", MySqlDbType.Int32,11),
					new MySqlParameter("@StockID", MySqlDbType.Int32,11),
					new MySqlParameter("@Count", MySqlDbType.Int32,11),
					new MySqlParameter("@RetailPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@TotalPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.OutStorID;
            parameters[1].Value = model.PID;
            parameters[2].Value = model.StockID;
            parameters[3].Value = model.Count;
            parameters[4].Value = model.RetailPrice;
            parameters[5].Value = model.TotalPrice;
            parameters[6].Value = model.ShopCodeNo;
            // ItemID is bound last and used only to find the row, so updates never change the key.
            parameters[7].Value = model.ItemID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Removes the single row with this ItemID; false means the helper reported no removed row.
        /// </summary>
        public bool Delete(int ItemID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invooutstorageitem ");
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
        /// ItemIDlist goes verbatim into the IN list, so "2,7,11" deletes up to three rows. It
        /// needs at least one value, because "in ( )" with nothing inside is not valid SQL.
        /// </summary>
        public bool DeleteList(string ItemIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invooutstorageitem ");
            strSql.Append(" where ItemID in (" + ItemIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Reads the eight columns for this ItemID and converts only the first row; returns null
        /// when nothing matches.
        /// </summary>
        public ZENNOZO.Model.InvoOutStorageItem GetModel(int ItemID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ItemID,OutStorID,PID,StockID,Count,RetailPrice,TotalPrice,ShopCodeNo from pt_invooutstorageitem ");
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
        /// Fills a new model column by column. DBNull gives an empty string from ToString, so NULL
        /// numeric columns are skipped and keep defaults, while a NULL ShopCodeNo becomes empty. A
        /// null row returns a model of defaults, and a row missing any named column makes the
        /// indexer throw.
        /// </summary>
        public ZENNOZO.Model.InvoOutStorageItem DataRowToModel(DataRow row) {
            ZENNOZO.Model.InvoOutStorageItem model = new ZENNOZO.Model.InvoOutStorageItem();
            if (row != null) {
                if (row["ItemID"] != null && row["ItemID"].ToString() != "") {
                    model.ItemID = int.Parse(row["ItemID"].ToString());
                }
                if (row["OutStorID"] != null && row["OutStorID"].ToString() != "") {
                    model.OutStorID = int.Parse(row["OutStorID"].ToString());
                }
                if (row["PID"] != null && row["PID"].ToString() != "") {
                    model.PID = int.Parse(row["PID"].ToString());
                }
                // StockID is parsed from its string form like the other integer columns, so a
                // stored 42 becomes 42.
                if (row["StockID"] != null && row["StockID"].ToString() != "") {
                    model.StockID = int.Parse(row["StockID"].ToString());
                }
                if (row["Count"] != null && row["Count"].ToString() != "") {
                    model.Count = int.Parse(row["Count"].ToString());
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
        /// strWhere is added after "where" as raw SQL; a blank string returns every row, and null
        /// throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ItemID,OutStorID,PID,StockID,Count,RetailPrice,TotalPrice,ShopCodeNo ");
            strSql.Append(" FROM pt_invooutstorageitem ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Counts rows under the same raw condition text and returns 0 when the helper gives back
        /// null.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_invooutstorageitem ");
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
        /// ROW_NUMBER counts filtered rows from 1 in the chosen order, and the outer query keeps
        /// numbers startIndex to endIndex inclusive, so 21 and 30 give the third page of ten. Each
        /// row holds all table columns plus Row.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // "T." is put only before the first orderby column, so "RetailPrice desc" becomes
            // "order by T.RetailPrice desc". A blank value orders by the highest ItemID first, and
            // null throws on Trim.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.ItemID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_invooutstorageitem T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // The bounds go straight into the text as integers, and the alias Row is
            // backtick-quoted so it is read as an identifier.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 出库单的商品明细及产品信息。列的顺序即出库单表格的列顺序:
        /// PID,SupCode,Name,TypeName,Standard,Type,UnitName,Count,RetailPrice,TotalPrice
        /// </summary>
        public DataTable GetOutStorageItemRelationList(int OutStorID) {
            // The header id is bound as a parameter, and rows follow ascending ItemID. An outbound
            // header with no items yields an empty table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(RelationSelect);
            strSql.Append(" where pt_invooutstorageitem.OutStorID=@OutStorID order by pt_invooutstorageitem.ItemID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OutStorID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OutStorID;

            return DbHelperMySQL.Query(strSql.ToString(), parameters).Tables[0];
        }

        /// <summary>
        /// 出库商品明细及产品信息,条件可用出库单(pt_invooutstorage)的列
        /// </summary>
        public DataTable GetOutStorageItemRelationList(string strWhere) {
            // OutStorID exists in both joined tables, so a condition on it must name its table,
            // for example "pt_invooutstorage.OutStorID=5". This overload has no ORDER BY, and a
            // null strWhere throws on Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(RelationSelect);
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// The inner join keeps only items whose OutStorID has a header row, while the left joins
        /// keep items lacking a product, category or unit and leave those columns NULL.
        /// pt_systembaseinfo appears twice, as category matched on TypeCode and as unit matched on
        /// UnitCode. The trailing space lets a WHERE clause be appended directly.
        /// </summary>
        private const string RelationSelect =
            "select pt_invooutstorageitem.PID,supp.SupCode,supp.Name,category.Name as TypeName,supp.Standard,supp.Type,unit.Name as UnitName," +
            "pt_invooutstorageitem.Count,pt_invooutstorageitem.RetailPrice,pt_invooutstorageitem.TotalPrice " +
            " FROM pt_invooutstorageitem " +
            " inner join pt_invooutstorage on pt_invooutstorage.OutStorID=pt_invooutstorageitem.OutStorID " +
            " left join pt_invosuppproduct supp on supp.PID=pt_invooutstorageitem.PID " +
            " left join pt_systembaseinfo category on category.Code=supp.TypeCode " +
            " left join pt_systembaseinfo unit on unit.Code=supp.UnitCode ";

        /// <summary>
        /// 出库商品明细连同出库单信息(单号、日期、类型等)
        /// </summary>
        public DataTable GetOutStorageAllList(string strWhere) {
            // Header fields No, OutDate, Type and IsDelete are returned next to each line's
            // product code, name, count and prices. IsDelete is not filtered here, so lines of
            // headers marked deleted are included unless strWhere excludes them. No category or
            // unit join is made, so TypeName and UnitName are not in this result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select pt_invooutstorage.OutStorID,pt_invooutstorage.No,pt_invooutstorage.OutDate,pt_invooutstorage.Type,pt_invooutstorage.IsDelete,");
            strSql.Append("pt_invooutstorageitem.PID,supp.SupCode,supp.Name,pt_invooutstorageitem.Count,pt_invooutstorageitem.RetailPrice,");
            strSql.Append("pt_invooutstorageitem.TotalPrice,pt_invooutstorageitem.ShopCodeNo ");
            strSql.Append(" FROM pt_invooutstorageitem ");
            strSql.Append(" inner join pt_invooutstorage on pt_invooutstorage.OutStorID=pt_invooutstorageitem.OutStorID ");
            strSql.Append(" left join pt_invosuppproduct supp on supp.PID=pt_invooutstorageitem.PID ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString()).Tables[0];
        }
    }
}
