/*
 * Reads and writes rows of the pt_invoproduct table through the static DbHelperMySQL helper,
 * converting between DataRow values and ZENNOZO.Model.InvoProduct objects. The single-row methods
 * bind the key and field values as MySqlParameter objects. The list, count, paging and filter
 * methods instead append a caller-supplied where text directly to the SQL. GetModel hands its
 * first row to DataRowToModel, and both relation queries start from the shared RelationSelect join
 * text and add their own where clause after it. No state is kept between calls, so the methods can
 * be called singly and in any order.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:InvoProduct
    /// </summary>
    public class InvoProduct {
        /// <summary>
        /// Delegates to DbHelperMySQL.GetMaxID with the PID column and the table name; the number
        /// returned is whatever that helper derives from those two arguments.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("PID", "pt_invoproduct");
        }

        /// <summary>
        /// Counts rows whose PID matches the argument; DbHelperMySQL.Exists turns that count into
        /// the boolean result.
        /// </summary>
        public bool Exists(int PID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_invoproduct");
            strSql.Append(" where PID=@PID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@PID", MySqlDbType.Int32,11)			};
            parameters[0].Value = PID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts one row with PID in the column list, so the caller must supply the key. The
        /// column list, the placeholder list, the parameter array and the index numbers below are
        /// tied together by position, so adding or moving a column means changing all four. Returns
        /// true when at least one row was written.
        /// </summary>
        public bool Add(ZENNOZO.Model.InvoProduct model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_invoproduct(");
            strSql.Append("PID,SupID,ItemID,UnitCode,PpurchaseUnitCode,SupCode,Name,JM,TM,Count,RetailPrice,CostPrice,Comment,Creater,Standard,Type,Lower,Upper,ChangePercent,CreateAddress,State,InCreater,InCreaterDate,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@PID,@SupID,@ItemID,@UnitCode,@PpurchaseUnitCode,@SupCode,@Name,@JM,@TM,@Count,@RetailPrice,@CostPrice,@Comment,@Creater,@Standard,@Type,@Lower,@Upper,@ChangePercent,@CreateAddress,@State,@InCreater,@InCreaterDate,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@PID", MySqlDbType.Int32,11),
					new MySqlParameter("@SupID", MySqlDbType.Int32,11),
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11),
					new MySqlParameter("@UnitCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@PpurchaseUnitCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@SupCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@Name", MySqlDbType.VarChar,100),
					new MySqlParameter("@JM", MySqlDbType.VarChar,100),
					new MySqlParameter("@TM", MySqlDbType.VarChar,100),
					new MySqlParameter("@Count", MySqlDbType.Int32,11),
					new MySqlParameter("@RetailPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@CostPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@Standard", MySqlDbType.VarChar,100),
					new MySqlParameter("@Type", MySqlDbType.VarChar,100),
					new MySqlParameter("@Lower", MySqlDbType.Decimal,18),
					new MySqlParameter("@Upper", MySqlDbType.Decimal,18),
					new MySqlParameter("@ChangePercent", MySqlDbType.Decimal,18),
					new MySqlParameter("@CreateAddress", MySqlDbType.VarChar,100),
					new MySqlParameter("@State", MySqlDbType.Int32,11),
					new MySqlParameter("@InCreater", MySqlDbType.VarChar,100),
					new MySqlParameter("@InCreaterDate", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            // Index n sets the nth entry of the array above; for example, index 9 is @Count.
            // Reordering the array without renumbering here would bind values to the wrong
            // placeholders.
            parameters[0].Value = model.PID;
            parameters[1].Value = model.SupID;
            parameters[2].Value = model.ItemID;
            parameters[3].Value = model.UnitCode;
            parameters[4].Value = model.PpurchaseUnitCode;
            parameters[5].Value = model.SupCode;
            parameters[6].Value = model.Name;
            parameters[7].Value = model.JM;
            parameters[8].Value = model.TM;
            parameters[9].Value = model.Count;
            parameters[10].Value = model.RetailPrice;
            parameters[11].Value = model.CostPrice;
            parameters[12].Value = model.Comment;
            parameters[13].Value = model.Creater;
            parameters[14].Value = model.Standard;
            parameters[15].Value = model.Type;
            parameters[16].Value = model.Lower;
            parameters[17].Value = model.Upper;
            parameters[18].Value = model.ChangePercent;
            parameters[19].Value = model.CreateAddress;
            parameters[20].Value = model.State;
            parameters[21].Value = model.InCreater;
            parameters[22].Value = model.InCreaterDate;
            parameters[23].Value = model.ShopCodeNo;

            // ExecuteSql returns the affected row count; any positive count maps to true.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites every column except PID for the row whose PID equals model.PID, so model
        /// fields left at their defaults also replace the stored values. The key parameter is last
        /// in this array (index 23), whereas Add puts it first, so every index below is one lower
        /// than in Add.
        /// </summary>
        public bool Update(ZENNOZO.Model.InvoProduct model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_invoproduct set ");
            strSql.Append("SupID=@SupID,");
            strSql.Append("ItemID=@ItemID,");
            strSql.Append("UnitCode=@UnitCode,");
            strSql.Append("PpurchaseUnitCode=@PpurchaseUnitCode,");
            strSql.Append("SupCode=@SupCode,");
            strSql.Append("Name=@Name,");
            strSql.Append("JM=@JM,");
            strSql.Append("TM=@TM,");
            strSql.Append("Count=@Count,");
            strSql.Append("RetailPrice=@RetailPrice,");
            strSql.Append("CostPrice=@CostPrice,");
            strSql.Append("Comment=@Comment,");
            strSql.Append("Creater=@Creater,");
            strSql.Append("Standard=@Standard,");
            strSql.Append("Type=@Type,");
            strSql.Append("Lower=@Lower,");
            strSql.Append("Upper=@Upper,");
            strSql.Append("ChangePercent=@ChangePercent,");
            strSql.Append("CreateAddress=@CreateAddress,");
            strSql.Append("State=@State,");
            strSql.Append("InCreater=@InCreater,");
            strSql.Append("InCreaterDate=@InCreaterDate,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where PID=@PID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SupID", MySqlDbType.Int32,11),
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11),
					new MySqlParameter("@UnitCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@PpurchaseUnitCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@SupCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@Name", MySqlDbType.VarChar,100),
					new MySqlParameter("@JM", MySqlDbType.VarChar,100),
					new MySqlParameter("@TM", MySqlDbType.VarChar,100),
					new MySqlParameter("@Count", MySqlDbType.Int32,11),
					new MySqlParameter("@RetailPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@CostPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@Standard", MySqlDbType.VarChar,100),
					new MySqlParameter("@Type", MySqlDbType.VarChar,100),
					new MySqlParameter("@Lower", MySqlDbType.Decimal,18),
					new MySqlParameter("@Upper", MySqlDbType.Decimal,18),
					new MySqlParameter("@ChangePercent", MySqlDbType.Decimal,18),
					new MySqlParameter("@CreateAddress", MySqlDbType.VarChar,100),
					new MySqlParameter("@State", MySqlDbType.Int32,11),
					new MySqlParameter("@InCreater", MySqlDbType.VarChar,100),
					new MySqlParameter("@InCreaterDate", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@PID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.SupID;
            parameters[1].Value = model.ItemID;
            parameters[2].Value = model.UnitCode;
            parameters[3].Value = model.PpurchaseUnitCode;
            parameters[4].Value = model.SupCode;
            parameters[5].Value = model.Name;
            parameters[6].Value = model.JM;
            parameters[7].Value = model.TM;
            parameters[8].Value = model.Count;
            parameters[9].Value = model.RetailPrice;
            parameters[10].Value = model.CostPrice;
            parameters[11].Value = model.Comment;
            parameters[12].Value = model.Creater;
            parameters[13].Value = model.Standard;
            parameters[14].Value = model.Type;
            parameters[15].Value = model.Lower;
            parameters[16].Value = model.Upper;
            parameters[17].Value = model.ChangePercent;
            parameters[18].Value = model.CreateAddress;
            parameters[19].Value = model.State;
            parameters[20].Value = model.InCreater;
            parameters[21].Value = model.InCreaterDate;
            parameters[22].Value = model.ShopCodeNo;
            // The key goes in the final slot to match its position in the parameter array.
            parameters[23].Value = model.PID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            // When no row has this PID, the count is zero and the result is false.
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Removes the single row with this PID; returns false when no such row existed.
        /// </summary>
        public bool Delete(int PID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invoproduct ");
            strSql.Append(" where PID=@PID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@PID", MySqlDbType.Int32,11)			};
            parameters[0].Value = PID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// PIDlist is placed as-is inside the IN parentheses rather than bound as a parameter. It
        /// must therefore be a comma-separated id list such as "3,5,8", which gives where PID in
        /// (3,5,8), and it must hold at least one id for the statement to be valid SQL.
        /// </summary>
        public bool DeleteList(string PIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invoproduct ");
            strSql.Append(" where PID in (" + PIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Loads the row for this PID and maps it with DataRowToModel. When the query returns no
        /// rows, the result is null rather than an empty model, so callers must check for null.
        /// </summary>
        public ZENNOZO.Model.InvoProduct GetModel(int PID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select PID,SupID,ItemID,UnitCode,PpurchaseUnitCode,SupCode,Name,JM,TM,Count,RetailPrice,CostPrice,Comment,Creater,Standard,Type,Lower,Upper,ChangePercent,CreateAddress,State,InCreater,InCreaterDate,ShopCodeNo from pt_invoproduct ");
            strSql.Append(" where PID=@PID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@PID", MySqlDbType.Int32,11)			};
            parameters[0].Value = PID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Works only on a row that carries every column read here, because the DataRow indexer
        /// throws for a missing column. Rows from GetList and GetModel qualify; rows from
        /// RelationSelect lack SupID, ItemID and UnitCode, among others, and do not. A null row
        /// yields a model with all defaults.
        /// </summary>
        public ZENNOZO.Model.InvoProduct DataRowToModel(DataRow row) {
            ZENNOZO.Model.InvoProduct model = new ZENNOZO.Model.InvoProduct();
            if (row != null) {
                // A database NULL arrives as DBNull, whose text is empty. Numeric and date columns
                // are therefore parsed only when the text is non-empty; otherwise the model keeps
                // its default value.
                if (row["PID"] != null && row["PID"].ToString() != "") {
                    model.PID = int.Parse(row["PID"].ToString());
                }
                if (row["SupID"] != null && row["SupID"].ToString() != "") {
                    model.SupID = int.Parse(row["SupID"].ToString());
                }
                if (row["ItemID"] != null && row["ItemID"].ToString() != "") {
                    model.ItemID = int.Parse(row["ItemID"].ToString());
                }
                // Text columns skip the empty-text test, so a NULL value becomes an empty string
                // rather than null.
                if (row["UnitCode"] != null) {
                    model.UnitCode = row["UnitCode"].ToString();
                }
                if (row["PpurchaseUnitCode"] != null) {
                    model.PpurchaseUnitCode = row["PpurchaseUnitCode"].ToString();
                }
                if (row["SupCode"] != null) {
                    model.SupCode = row["SupCode"].ToString();
                }
                if (row["Name"] != null) {
                    model.Name = row["Name"].ToString();
                }
                if (row["JM"] != null) {
                    model.JM = row["JM"].ToString();
                }
                if (row["TM"] != null) {
                    model.TM = row["TM"].ToString();
                }
                if (row["Count"] != null && row["Count"].ToString() != "") {
                    model.Count = int.Parse(row["Count"].ToString());
                }
                if (row["RetailPrice"] != null && row["RetailPrice"].ToString() != "") {
                    model.RetailPrice = decimal.Parse(row["RetailPrice"].ToString());
                }
                if (row["CostPrice"] != null && row["CostPrice"].ToString() != "") {
                    model.CostPrice = decimal.Parse(row["CostPrice"].ToString());
                }
                if (row["Comment"] != null) {
                    model.Comment = row["Comment"].ToString();
                }
                if (row["Creater"] != null) {
                    model.Creater = row["Creater"].ToString();
                }
                if (row["Standard"] != null) {
                    model.Standard = row["Standard"].ToString();
                }
                if (row["Type"] != null) {
                    model.Type = row["Type"].ToString();
                }
                if (row["Lower"] != null && row["Lower"].ToString() != "") {
                    model.Lower = decimal.Parse(row["Lower"].ToString());
                }
                if (row["Upper"] != null && row["Upper"].ToString() != "") {
                    model.Upper = decimal.Parse(row["Upper"].ToString());
                }
                if (row["ChangePercent"] != null && row["ChangePercent"].ToString() != "") {
                    model.ChangePercent = decimal.Parse(row["ChangePercent"].ToString());
                }
                if (row["CreateAddress"] != null) {
                    model.CreateAddress = row["CreateAddress"].ToString();
                }
                if (row["State"] != null && row["State"].ToString() != "") {
                    model.State = int.Parse(row["State"].ToString());
                }
                if (row["InCreater"] != null) {
                    model.InCreater = row["InCreater"].ToString();
                }
                // The date goes through its text form and back with DateTime.Parse, which uses the
                // current culture in both directions.
                if (row["InCreaterDate"] != null && row["InCreaterDate"].ToString() != "") {
                    model.InCreaterDate = DateTime.Parse(row["InCreaterDate"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// Returns all listed columns for rows matching strWhere, which is appended raw after
        /// where. An empty or whitespace-only string returns every row, while null throws on Trim,
        /// so pass "" for no filter.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select PID,SupID,ItemID,UnitCode,PpurchaseUnitCode,SupCode,Name,JM,TM,Count,RetailPrice,CostPrice,Comment,Creater,Standard,Type,Lower,Upper,ChangePercent,CreateAddress,State,InCreater,InCreaterDate,ShopCodeNo ");
            strSql.Append(" FROM pt_invoproduct ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Counts rows under the same filter rules as GetList. A null result from GetSingle becomes
        /// 0; any other value is converted with Convert.ToInt32.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_invoproduct ");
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
        /// An inner query numbers the filtered rows with ROW_NUMBER, starting from 1, and the outer
        /// query keeps those numbered from startIndex to endIndex inclusive. For example,
        /// startIndex 11 and endIndex 20 return the second page of ten. The where filter sits
        /// inside the inner query, so the numbering counts only matching rows. Results carry an
        /// extra Row column alongside the table's own columns.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby gets a T. prefix, so it should begin with a column name; for example, "Name
            // asc" becomes order by T.Name asc. An empty or blank value falls back to PID
            // descending, and null throws on Trim.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.PID desc");
            }
            // Row is wrapped in backticks because ROW is a reserved word in MySQL.
            strSql.Append(")AS `Row`, T.*  from pt_invoproduct T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // Both indexes are formatted into the text as plain integers.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 是否存在符合条件的库存产品
        /// </summary>
        public bool Exists(string strWhere) {
            // Uses the same filter rules as GetList; a blank strWhere checks whether the table
            // holds any row at all.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_invoproduct");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Exists(strSql.ToString());
        }

        /// <summary>
        /// 库存产品及关联信息(单位、采购单位、分类名称,供应商名称,提成率)
        /// </summary>
        public DataTable GetProductRelationList(string strWhere) {
            // Starts from the shared join text and appends strWhere after it. PID and Name occur
            // in more than one joined table, so filter columns should be qualified (for example,
            // pt_invoproduct.Name) or MySQL reports them as ambiguous. Only the first table of the
            // result set is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(RelationSelect);
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 一个库存产品及其关联信息
        /// </summary>
        public DataTable ProGetProductTable(int PID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(RelationSelect);
            // PID is qualified with the table name because the joined pt_invosuppproduct also has
            // a PID column.
            strSql.Append(" where pt_invoproduct.PID=@PID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@PID", MySqlDbType.Int32,11)			};
            parameters[0].Value = PID;

            return DbHelperMySQL.Query(strSql.ToString(), parameters).Tables[0];
        }

        /// <summary>
        /// Join text shared by both relation queries. The left joins keep every product even when
        /// no supplier, unit or category row matches, leaving those name columns NULL.
        /// pt_systembaseinfo is joined three times under separate aliases, matched by code to the
        /// unit, the purchase unit and the supp row's TypeCode, so the category comes from
        /// pt_invosuppproduct rather than from the product's own Type. A product with several
        /// pt_invosuppproduct rows appears once for each of them.
        /// </summary>
        private const string RelationSelect =
            "select pt_invoproduct.PID,pt_invoproduct.SupCode,pt_invoproduct.Name,pt_invoproduct.JM,pt_invoproduct.TM,pt_invoproduct.Standard," +
            "pt_invoproduct.Type,pt_invoproduct.Count,unit.Name as UnitName,pt_invoproduct.RetailPrice,pt_invoproduct.CostPrice,supp.Bonus," +
            "pt_invoproduct.Upper,pt_invoproduct.Lower,sup.Name as SupName,pt_invoproduct.Creater,purchaseunit.Name as PpurchaseUnitName," +
            "pt_invoproduct.ChangePercent,pt_invoproduct.CreateAddress,pt_invoproduct.InCreater,pt_invoproduct.InCreaterDate," +
            "pt_invoproduct.ShopCodeNo,pt_invoproduct.State,category.Name as TypeName " +
            " FROM pt_invoproduct " +
            " left join pt_invosuppproduct supp on supp.PID=pt_invoproduct.PID " +
            " left join pt_invosupplier sup on sup.SupID=pt_invoproduct.SupID " +
            " left join pt_systembaseinfo unit on unit.Code=pt_invoproduct.UnitCode " +
            " left join pt_systembaseinfo purchaseunit on purchaseunit.Code=pt_invoproduct.PpurchaseUnitCode " +
            " left join pt_systembaseinfo category on category.Code=supp.TypeCode ";
    }
}
