/*
 * Reads and writes rows of table pt_systemserviceitem and maps them to
 * ZENNOZO.Model.SystemServiceItem through the static DbHelperMySQL helper. Rows are found by
 * ItemID for Update, Delete and GetModel. Two further checks look up an item by Code across the
 * whole table, or by Name within one shop. Three model fields are bools that DataRowToModel
 * rebuilds from the column text, and several price and rate fields are parsed as decimals. Like
 * the other data classes, it keeps no state between calls.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SystemServiceItem
    /// </summary>
    public class SystemServiceItem {
        public int GetMaxId() {
            // Returns what DbHelperMySQL.GetMaxID computes for the ItemID column of this table.
            return DbHelperMySQL.GetMaxID("ItemID", "pt_systemserviceitem");
        }

        /// <summary>
        /// True when DbHelperMySQL.Exists counts at least one row with this ItemID.
        /// </summary>
        public bool Exists(int ItemID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_systemserviceitem");
            strSql.Append(" where ItemID=@ItemID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ItemID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Checks Code across all shops, since no ShopCodeNo condition is applied. A code used by
        /// one shop therefore counts as existing for every shop.
        /// </summary>
        public bool Exists(string Code) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_systemserviceitem");
            strSql.Append(" where Code=@Code ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Code", MySqlDbType.VarChar,100)			};
            parameters[0].Value = Code;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 本门店是否已有同名的服务项目
        /// </summary>
        public bool ItemNameExists(string name, string shopCodeNo) {
            // Unlike Exists(string), this check is scoped to one shop. For example, the same Name
            // under two different ShopCodeNo values is reported as existing only for the shop that
            // has it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_systemserviceitem");
            strSql.Append(" where Name=@Name and ShopCodeNo=@ShopCodeNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Name", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = name;
            parameters[1].Value = shopCodeNo;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts sixteen columns; ItemID is not among them, so the database sets it.
        /// </summary>
        public bool Add(ZENNOZO.Model.SystemServiceItem model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_systemserviceitem(");
            strSql.Append("Code,Name,SimpleCode,BarCode,ParentCode,RetailPrice,CostPrice,Description,RoyaltyRate,IsActive,ShopCodeNo,UnitID,ComStyleZDK,ComParaZDK,ComStyleFZDK,ComParaFZDK)");
            strSql.Append(" values (");
            strSql.Append("@Code,@Name,@SimpleCode,@BarCode,@ParentCode,@RetailPrice,@CostPrice,@Description,@RoyaltyRate,@IsActive,@ShopCodeNo,@UnitID,@ComStyleZDK,@ComParaZDK,@ComStyleFZDK,@ComParaFZDK)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Code", MySqlDbType.VarChar,100),
					new MySqlParameter("@Name", MySqlDbType.VarChar,100),
					new MySqlParameter("@SimpleCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@BarCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@ParentCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@RetailPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@CostPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@Description", MySqlDbType.VarChar,100),
					new MySqlParameter("@RoyaltyRate", MySqlDbType.Decimal,18),
					new MySqlParameter("@IsActive", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@UnitID", MySqlDbType.VarChar,100),
					new MySqlParameter("@ComStyleZDK", MySqlDbType.Int32,11),
					new MySqlParameter("@ComParaZDK", MySqlDbType.Decimal,18),
					new MySqlParameter("@ComStyleFZDK", MySqlDbType.Int32,11),
					new MySqlParameter("@ComParaFZDK", MySqlDbType.Decimal,18)};
            // Each index must match the position of its parameter in the array above. With sixteen
            // entries, inserting a new column in the middle means renumbering every later
            // assignment.
            parameters[0].Value = model.Code;
            parameters[1].Value = model.Name;
            parameters[2].Value = model.SimpleCode;
            parameters[3].Value = model.BarCode;
            parameters[4].Value = model.ParentCode;
            parameters[5].Value = model.RetailPrice;
            parameters[6].Value = model.CostPrice;
            parameters[7].Value = model.Description;
            parameters[8].Value = model.RoyaltyRate;
            // The three flags IsActive, ComStyleZDK and ComStyleFZDK are bound as Int32 parameters
            // from the model's fields.
            parameters[9].Value = model.IsActive;
            parameters[10].Value = model.ShopCodeNo;
            parameters[11].Value = model.UnitID;
            parameters[12].Value = model.ComStyleZDK;
            parameters[13].Value = model.ComParaZDK;
            parameters[14].Value = model.ComStyleFZDK;
            parameters[15].Value = model.ComParaFZDK;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            // The result is true when the insert affects at least one row.
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites all sixteen data columns, including Code and ShopCodeNo, of the row with
        /// model.ItemID. Any field left at its default is written as that default, so load the item
        /// with GetModel before changing part of it.
        /// </summary>
        public bool Update(ZENNOZO.Model.SystemServiceItem model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_systemserviceitem set ");
            strSql.Append("Code=@Code,");
            strSql.Append("Name=@Name,");
            strSql.Append("SimpleCode=@SimpleCode,");
            strSql.Append("BarCode=@BarCode,");
            strSql.Append("ParentCode=@ParentCode,");
            strSql.Append("RetailPrice=@RetailPrice,");
            strSql.Append("CostPrice=@CostPrice,");
            strSql.Append("Description=@Description,");
            strSql.Append("RoyaltyRate=@RoyaltyRate,");
            strSql.Append("IsActive=@IsActive,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("UnitID=@UnitID,");
            strSql.Append("ComStyleZDK=@ComStyleZDK,");
            strSql.Append("ComParaZDK=@ComParaZDK,");
            strSql.Append("ComStyleFZDK=@ComStyleFZDK,");
            strSql.Append("ComParaFZDK=@ComParaFZDK");
            strSql.Append(" where ItemID=@ItemID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Code", MySqlDbType.VarChar,100),
					new MySqlParameter("@Name", MySqlDbType.VarChar,100),
					new MySqlParameter("@SimpleCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@BarCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@ParentCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@RetailPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@CostPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@Description", MySqlDbType.VarChar,100),
					new MySqlParameter("@RoyaltyRate", MySqlDbType.Decimal,18),
					new MySqlParameter("@IsActive", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@UnitID", MySqlDbType.VarChar,100),
					new MySqlParameter("@ComStyleZDK", MySqlDbType.Int32,11),
					new MySqlParameter("@ComParaZDK", MySqlDbType.Decimal,18),
					new MySqlParameter("@ComStyleFZDK", MySqlDbType.Int32,11),
					new MySqlParameter("@ComParaFZDK", MySqlDbType.Decimal,18),
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.Code;
            parameters[1].Value = model.Name;
            parameters[2].Value = model.SimpleCode;
            parameters[3].Value = model.BarCode;
            parameters[4].Value = model.ParentCode;
            parameters[5].Value = model.RetailPrice;
            parameters[6].Value = model.CostPrice;
            parameters[7].Value = model.Description;
            parameters[8].Value = model.RoyaltyRate;
            parameters[9].Value = model.IsActive;
            parameters[10].Value = model.ShopCodeNo;
            parameters[11].Value = model.UnitID;
            parameters[12].Value = model.ComStyleZDK;
            parameters[13].Value = model.ComParaZDK;
            parameters[14].Value = model.ComStyleFZDK;
            parameters[15].Value = model.ComParaFZDK;
            // ItemID is bound last because it is the seventeenth array entry and is used only in
            // the WHERE clause.
            parameters[16].Value = model.ItemID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            // The result is false when no row is affected, for example when model.ItemID matches
            // nothing.
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(int ItemID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systemserviceitem ");
            strSql.Append(" where ItemID=@ItemID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ItemID;

            // The result is true only if an item with this ItemID was removed.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool DeleteList(string ItemIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systemserviceitem ");
            // ItemIDlist is inserted as raw SQL into the IN clause and must be a comma-separated
            // list, such as "5,8".
            strSql.Append(" where ItemID in (" + ItemIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public ZENNOZO.Model.SystemServiceItem GetModel(int ItemID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ItemID,Code,Name,SimpleCode,BarCode,ParentCode,RetailPrice,CostPrice,Description,RoyaltyRate,IsActive,ShopCodeNo,UnitID,ComStyleZDK,ComParaZDK,ComStyleFZDK,ComParaFZDK from pt_systemserviceitem ");
            strSql.Append(" where ItemID=@ItemID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ItemID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // Returns null when no item has this ItemID, and otherwise maps the first row.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Copies each column that has a value into the model. Numeric and flag fields whose column
        /// is NULL keep the model's defaults, and a null row gives an empty model.
        /// </summary>
        public ZENNOZO.Model.SystemServiceItem DataRowToModel(DataRow row) {
            ZENNOZO.Model.SystemServiceItem model = new ZENNOZO.Model.SystemServiceItem();
            if (row != null) {
                // DBNull.ToString() is "", so the empty test is what keeps NULL numbers away from
                // int.Parse and decimal.Parse, which would throw on "".
                if (row["ItemID"] != null && row["ItemID"].ToString() != "") {
                    model.ItemID = int.Parse(row["ItemID"].ToString());
                }
                // Text columns are only checked against null, so NULL values such as Code or
                // Description become empty strings.
                if (row["Code"] != null) {
                    model.Code = row["Code"].ToString();
                }
                if (row["Name"] != null) {
                    model.Name = row["Name"].ToString();
                }
                if (row["SimpleCode"] != null) {
                    model.SimpleCode = row["SimpleCode"].ToString();
                }
                if (row["BarCode"] != null) {
                    model.BarCode = row["BarCode"].ToString();
                }
                if (row["ParentCode"] != null) {
                    model.ParentCode = row["ParentCode"].ToString();
                }
                // RetailPrice, CostPrice, RoyaltyRate, ComParaZDK and ComParaFZDK are each parsed
                // from their text form. A NULL value leaves the model's default in place.
                if (row["RetailPrice"] != null && row["RetailPrice"].ToString() != "") {
                    model.RetailPrice = decimal.Parse(row["RetailPrice"].ToString());
                }
                if (row["CostPrice"] != null && row["CostPrice"].ToString() != "") {
                    model.CostPrice = decimal.Parse(row["CostPrice"].ToString());
                }
                if (row["Description"] != null) {
                    model.Description = row["Description"].ToString();
                }
                if (row["RoyaltyRate"] != null && row["RoyaltyRate"].ToString() != "") {
                    model.RoyaltyRate = decimal.Parse(row["RoyaltyRate"].ToString());
                }
                if (row["IsActive"] != null && row["IsActive"].ToString() != "") {
                    // The flag is true when the column text is "1" or, ignoring case, "true". Any
                    // other non-empty value is false: for example "0" gives false, and so does
                    // "2".
                    if ((row["IsActive"].ToString() == "1") || (row["IsActive"].ToString().ToLower() == "true")) {
                        model.IsActive = true;
                    } else {
                        model.IsActive = false;
                    }
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["UnitID"] != null) {
                    model.UnitID = row["UnitID"].ToString();
                }
                if (row["ComStyleZDK"] != null && row["ComStyleZDK"].ToString() != "") {
                    // ComStyleZDK follows the same rule as IsActive: "1" or "true" in any case is
                    // true, and other non-empty text is false.
                    if ((row["ComStyleZDK"].ToString() == "1") || (row["ComStyleZDK"].ToString().ToLower() == "true")) {
                        model.ComStyleZDK = true;
                    } else {
                        model.ComStyleZDK = false;
                    }
                }
                if (row["ComParaZDK"] != null && row["ComParaZDK"].ToString() != "") {
                    model.ComParaZDK = decimal.Parse(row["ComParaZDK"].ToString());
                }
                if (row["ComStyleFZDK"] != null && row["ComStyleFZDK"].ToString() != "") {
                    // ComStyleFZDK is decoded the same way; a NULL value leaves the model's
                    // default in place.
                    if ((row["ComStyleFZDK"].ToString() == "1") || (row["ComStyleFZDK"].ToString().ToLower() == "true")) {
                        model.ComStyleFZDK = true;
                    } else {
                        model.ComStyleFZDK = false;
                    }
                }
                if (row["ComParaFZDK"] != null && row["ComParaFZDK"].ToString() != "") {
                    model.ComParaFZDK = decimal.Parse(row["ComParaFZDK"].ToString());
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ItemID,Code,Name,SimpleCode,BarCode,ParentCode,RetailPrice,CostPrice,Description,RoyaltyRate,IsActive,ShopCodeNo,UnitID,ComStyleZDK,ComParaZDK,ComStyleFZDK,ComParaFZDK ");
            strSql.Append(" FROM pt_systemserviceitem ");
            // strWhere is appended after "where" as raw SQL. A blank value lists every item, and a
            // null one throws at Trim().
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_systemserviceitem ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            // A null scalar is reported as 0, and anything else is converted to int.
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
            // orderby is placed after "T." and should begin with a column name, optionally
            // followed by asc or desc. Blank orders by ItemID descending, newest first.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.ItemID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_systemserviceitem T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // Keeps the rows numbered startIndex through endIndex, both included. For example, 1
            // and 20 return the first twenty items in the chosen order.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
