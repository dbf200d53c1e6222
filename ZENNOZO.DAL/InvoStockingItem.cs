/*
 * Reads and writes rows of pt_invostockingitem, each keyed by ItemID and holding a PID, a StockID,
 * a recorded Count, a StockingCount, prices and a ShopCodeNo. Every method builds its SQL in a
 * StringBuilder and runs it through DbHelperMySQL. Single-row methods bind their values as
 * MySqlParameter, while the list, count, page and delete-list methods splice the caller's text
 * into the statement. GetModel maps its first row with DataRowToModel, which callers can also
 * apply to rows from GetList. No state is kept between calls, so the methods can be called in any
 * order.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:InvoStockingItem
    /// </summary>
    public class InvoStockingItem {
        /// <summary>
        /// Delegates to DbHelperMySQL.GetMaxID with the ItemID column and the table name; the
        /// meaning of the returned number is decided by that helper.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("ItemID", "pt_invostockingitem");
        }

        /// <summary>
        /// Counts rows with the given ItemID and lets DbHelperMySQL.Exists turn that count into a
        /// bool; the id is bound as a parameter rather than written into the SQL text.
        /// </summary>
        public bool Exists(int ItemID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_invostockingitem");
            strSql.Append(" where ItemID=@ItemID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ItemID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts one row from the model; ItemID is not in the column list, so model.ItemID is not
        /// written and the new row's ItemID is whatever the table assigns.
        /// </summary>
        public bool Add(ZENNOZO.Model.InvoStockingItem model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_invostockingitem(");
            strSql.Append("StockingCount,StockID,PID,Count,Price,TotalPrice,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@StockingCount,@StockID,@PID,@Count,@Price,@TotalPrice,@ShopCodeNo)");
            // Each parameter's position here must match the index used in the Value assignments
            // below; adding a column means adding it to the SQL text, to this array and to the
            // assignments at the same position.
            MySqlParameter[] parameters = {
					new MySqlParameter("@StockingCount", MySqlDbType.Int32,11),
					new MySqlParameter("@StockID", MySqlDbType.Int32,11),
					new MySqlParameter("@PID", MySqlDbType.Int32,11),
					new MySqlParameter("@Count", MySqlDbType.Int32,11),
					new MySqlParameter("@Price", MySqlDbType.Decimal,18),
					new MySqlParameter("@TotalPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.StockingCount;
            parameters[1].Value = model.StockID;
            parameters[2].Value = model.PID;
            parameters[3].Value = model.Count;
            parameters[4].Value = model.Price;
            parameters[5].Value = model.TotalPrice;
            parameters[6].Value = model.ShopCodeNo;

            // ExecuteSql reports the affected-row count, and any count above zero is treated as
            // success, so a one-row insert returns true.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose ItemID equals model.ItemID; model
        /// fields left at their defaults are written as those defaults, not skipped.
        /// </summary>
        public bool Update(ZENNOZO.Model.InvoStockingItem model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_invostockingitem set ");
            strSql.Append("StockingCount=@StockingCount,");
            strSql.Append("StockID=@StockID,");
            strSql.Append("PID=@PID,");
            strSql.Append("Count=@Count,");
            strSql.Append("Price=@Price,");
            strSql.Append("TotalPrice=@TotalPrice,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where ItemID=@ItemID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@StockingCount", MySqlDbType.Int32,11),
					new MySqlParameter("@StockID", MySqlDbType.Int32,11),
					new MySqlParameter("@PID", MySqlDbType.Int32,11),
					new MySqlParameter("@Count", MySqlDbType.Int32,11),
					new MySqlParameter("@Price", MySqlDbType.Decimal,18),
					new MySqlParameter("@TotalPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.StockingCount;
            parameters[1].Value = model.StockID;
            parameters[2].Value = model.PID;
            parameters[3].Value = model.Count;
            parameters[4].Value = model.Price;
            parameters[5].Value = model.TotalPrice;
            parameters[6].Value = model.ShopCodeNo;
            parameters[7].Value = model.ItemID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            // When no row has that ItemID, 0 rows are affected and the method returns false; it
            // does not insert a missing row.
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(int ItemID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invostockingitem ");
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
        /// ItemIDlist is placed inside in (...) unchanged, so it must already be comma-separated
        /// ids: "3,5,8" gives where ItemID in (3,5,8), and true means at least one of them was
        /// deleted.
        /// </summary>
        public bool DeleteList(string ItemIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invostockingitem ");
            strSql.Append(" where ItemID in (" + ItemIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns null when nothing matches; otherwise only the first row of the first table is
        /// mapped, which for a key lookup is the single match.
        /// </summary>
        public ZENNOZO.Model.InvoStockingItem GetModel(int ItemID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select StockingCount,ItemID,StockID,PID,Count,Price,TotalPrice,ShopCodeNo from pt_invostockingitem ");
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
        /// The row must contain all eight columns read here, because indexing a missing column
        /// throws. A database NULL arrives as DBNull, whose ToString() is empty, so NULL numbers
        /// are skipped and keep the model's defaults, while ShopCodeNo, checked only for null,
        /// becomes an empty string. A null row returns an empty model rather than null.
        /// </summary>
        public ZENNOZO.Model.InvoStockingItem DataRowToModel(DataRow row) {
            ZENNOZO.Model.InvoStockingItem model = new ZENNOZO.Model.InvoStockingItem();
            if (row != null) {
                if (row["StockingCount"] != null && row["StockingCount"].ToString() != "") {
                    model.StockingCount = int.Parse(row["StockingCount"].ToString());
                }
                if (row["ItemID"] != null && row["ItemID"].ToString() != "") {
                    model.ItemID = int.Parse(row["ItemID"].ToString());
                }
                if (row["StockID"] != null && row["StockID"].ToString() != "") {
                    model.StockID = int.Parse(row["StockID"].ToString());
                }
                if (row["PID"] != null && row["PID"].ToString() != "") {
                    model.PID = int.Parse(row["PID"].ToString());
                }
                if (row["Count"] != null && row["Count"].ToString() != "") {
                    model.Count = int.Parse(row["Count"].ToString());
                }
                if (row["Price"] != null && row["Price"].ToString() != "") {
                    model.Price = decimal.Parse(row["Price"].ToString());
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
        /// strWhere is appended after where exactly as given and must be non-null, because Trim is
        /// called on it; an empty or whitespace-only string returns every row.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select StockingCount,ItemID,StockID,PID,Count,Price,TotalPrice,ShopCodeNo ");
            strSql.Append(" FROM pt_invostockingitem ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// A null scalar from GetSingle is reported as 0; any other value goes through
        /// Convert.ToInt32.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_invostockingitem ");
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
        /// Numbers the filtered rows with ROW_NUMBER() starting at 1 and keeps those numbered from
        /// startIndex to endIndex inclusive, so page 2 with 10 rows per page needs 11 and 20.
        /// strWhere and orderby must both be non-null.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby is prefixed with T., so only its first column is qualified: "PID asc"
            // becomes order by T.PID asc. With no orderby, the highest ItemID comes first.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.ItemID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_invostockingitem T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // Each returned row also carries the extra `Row` column next to the table's own
            // columns.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 盘点商品:产品、盘点时库存、盘点结果
        /// </summary>
        public DataTable GetStockingItem(string strWhere) {
            // Returns only PID, Count and StockingCount as the first table of the result, filtered
            // by the same verbatim strWhere rule as GetList.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select PID,Count,StockingCount ");
            strSql.Append(" FROM pt_invostockingitem ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 盘点商品及产品信息(单位、采购单位、供应商名称)
        /// </summary>
        public DataTable GetStockingItemRelationList(string strWhere) {
            // Left joins keep every stocking item even when no product, supplier or unit row
            // matches; those columns then come back as DBNull. pt_systembaseinfo is joined twice,
            // once for each code column, under the aliases unit and purchaseunit.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select pt_invostockingitem.PID,p.SupCode,p.Name,p.JM,p.TM,p.Standard,p.Type,pt_invostockingitem.Count,");
            strSql.Append("pt_invostockingitem.StockingCount,unit.Name as UnitName,purchaseunit.Name as PpurchaseUnitName,sup.Name as SupName,");
            strSql.Append("p.Creater,p.ChangePercent,p.CreateAddress,pt_invostockingitem.ShopCodeNo ");
            strSql.Append(" FROM pt_invostockingitem ");
            strSql.Append(" left join pt_invoproduct p on p.PID=pt_invostockingitem.PID ");
            strSql.Append(" left join pt_invosupplier sup on sup.SupID=p.SupID ");
            strSql.Append(" left join pt_systembaseinfo unit on unit.Code=p.UnitCode ");
            strSql.Append(" left join pt_systembaseinfo purchaseunit on purchaseunit.Code=p.PpurchaseUnitCode ");
            // Columns in strWhere that exist in more than one joined table, such as PID or Name,
            // must be qualified, for example pt_invostockingitem.StockID=5 or p.Name='x'.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString()).Tables[0];
        }
    }
}
