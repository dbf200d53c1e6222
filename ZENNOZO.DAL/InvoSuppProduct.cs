/*
 * Reads and writes rows of pt_invosuppproduct, keyed by PID and holding unit, purchase-unit and
 * type codes, a SupID, name fields, prices, Lower and Upper bounds, a State and a ShopCodeNo.
 * Statements are assembled in a StringBuilder and executed through DbHelperMySQL. Key and model
 * values are bound as MySqlParameter, while the where text, order text and id lists from callers
 * are spliced into the SQL. GetModel maps its first row with DataRowToModel,
 * GetSuppProductRelationList turns codes and SupID into names through left joins, and
 * ExistsProductName checks for a name within one shop. Nothing is kept between calls.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:InvoSuppProduct
    /// </summary>
    public class InvoSuppProduct {
        /// <summary>
        /// Delegates to DbHelperMySQL.GetMaxID with the PID column and the table name; the meaning
        /// of the returned number is decided by that helper.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("PID", "pt_invosuppproduct");
        }

        /// <summary>
        /// Counts rows with this PID and lets DbHelperMySQL.Exists turn the count into a bool; the
        /// PID is bound as a parameter.
        /// </summary>
        public bool Exists(int PID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_invosuppproduct");
            strSql.Append(" where PID=@PID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@PID", MySqlDbType.Int32,11)			};
            parameters[0].Value = PID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts the 21 non-key columns from the model. PID is not in the column list, so
        /// model.PID is ignored and the new row's PID is whatever the table assigns. No
        /// duplicate-name check happens here; ExistsProductName has to be called beforehand if one
        /// is wanted.
        /// </summary>
        public bool Add(ZENNOZO.Model.InvoSuppProduct model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_invosuppproduct(");
            strSql.Append("UnitCode,PpurchaseUnitCode,SupID,TypeCode,SupCode,Name,JM,TM,RetailPrice,CostPrice,Comment,Bonus,Creater,Standard,Type,Lower,Upper,ChangePercent,CreateAddress,State,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@UnitCode,@PpurchaseUnitCode,@SupID,@TypeCode,@SupCode,@Name,@JM,@TM,@RetailPrice,@CostPrice,@Comment,@Bonus,@Creater,@Standard,@Type,@Lower,@Upper,@ChangePercent,@CreateAddress,@State,@ShopCodeNo)");
            // The 21 entries, indexed 0 to 20, must stay in the same order as the Value
            // assignments below; a column added to the SQL but not here, or placed at a different
            // index, binds the wrong model field to the wrong parameter.
            MySqlParameter[] parameters = {
					new MySqlParameter("@UnitCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@PpurchaseUnitCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@SupID", MySqlDbType.Int32,11),
					new MySqlParameter("@TypeCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@SupCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@Name", MySqlDbType.VarChar,100),
					new MySqlParameter("@JM", MySqlDbType.VarChar,100),
					new MySqlParameter("@TM", MySqlDbType.VarChar,100),
					new MySqlParameter("@RetailPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@CostPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Bonus", MySqlDbType.Decimal,18),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@Standard", MySqlDbType.VarChar,100),
					new MySqlParameter("@Type", MySqlDbType.VarChar,100),
					new MySqlParameter("@Lower", MySqlDbType.Decimal,18),
					new MySqlParameter("@Upper", MySqlDbType.Decimal,18),
					new MySqlParameter("@ChangePercent", MySqlDbType.Decimal,18),
					new MySqlParameter("@CreateAddress", MySqlDbType.VarChar,100),
					new MySqlParameter("@State", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.UnitCode;
            parameters[1].Value = model.PpurchaseUnitCode;
            parameters[2].Value = model.SupID;
            parameters[3].Value = model.TypeCode;
            parameters[4].Value = model.SupCode;
            parameters[5].Value = model.Name;
            parameters[6].Value = model.JM;
            parameters[7].Value = model.TM;
            parameters[8].Value = model.RetailPrice;
            parameters[9].Value = model.CostPrice;
            parameters[10].Value = model.Comment;
            parameters[11].Value = model.Bonus;
            parameters[12].Value = model.Creater;
            parameters[13].Value = model.Standard;
            parameters[14].Value = model.Type;
            parameters[15].Value = model.Lower;
            parameters[16].Value = model.Upper;
            parameters[17].Value = model.ChangePercent;
            parameters[18].Value = model.CreateAddress;
            parameters[19].Value = model.State;
            parameters[20].Value = model.ShopCodeNo;

            // Any affected-row count above zero is reported as true; a failed insert that returns
            // 0 gives false.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites all 21 non-key columns of the row with model.PID, including State and
        /// ShopCodeNo, so a partially filled model clears the fields it leaves at their defaults.
        /// </summary>
        public bool Update(ZENNOZO.Model.InvoSuppProduct model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_invosuppproduct set ");
            strSql.Append("UnitCode=@UnitCode,");
            strSql.Append("PpurchaseUnitCode=@PpurchaseUnitCode,");
            strSql.Append("SupID=@SupID,");
            strSql.Append("TypeCode=@TypeCode,");
            strSql.Append("SupCode=@SupCode,");
            strSql.Append("Name=@Name,");
            strSql.Append("JM=@JM,");
            strSql.Append("TM=@TM,");
            strSql.Append("RetailPrice=@RetailPrice,");
            strSql.Append("CostPrice=@CostPrice,");
            strSql.Append("Comment=@Comment,");
            strSql.Append("Bonus=@Bonus,");
            strSql.Append("Creater=@Creater,");
            strSql.Append("Standard=@Standard,");
            strSql.Append("Type=@Type,");
            strSql.Append("Lower=@Lower,");
            strSql.Append("Upper=@Upper,");
            strSql.Append("ChangePercent=@ChangePercent,");
            strSql.Append("CreateAddress=@CreateAddress,");
            strSql.Append("State=@State,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where PID=@PID");
            // @PID is the 22nd entry and is bound at index 21, after the same 21 column parameters
            // Add uses.
            MySqlParameter[] parameters = {
					new MySqlParameter("@UnitCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@PpurchaseUnitCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@SupID", MySqlDbType.Int32,11),
					new MySqlParameter("@TypeCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@SupCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@Name", MySqlDbType.VarChar,100),
					new MySqlParameter("@JM", MySqlDbType.VarChar,100),
					new MySqlParameter("@TM", MySqlDbType.VarChar,100),
					new MySqlParameter("@RetailPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@CostPrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Bonus", MySqlDbType.Decimal,18),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@Standard", MySqlDbType.VarChar,100),
					new MySqlParameter("@Type", MySqlDbType.VarChar,100),
					new MySqlParameter("@Lower", MySqlDbType.Decimal,18),
					new MySqlParameter("@Upper", MySqlDbType.Decimal,18),
					new MySqlParameter("@ChangePercent", MySqlDbType.Decimal,18),
					new MySqlParameter("@CreateAddress", MySqlDbType.VarChar,100),
					new MySqlParameter("@State", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@PID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.UnitCode;
            parameters[1].Value = model.PpurchaseUnitCode;
            parameters[2].Value = model.SupID;
            parameters[3].Value = model.TypeCode;
            parameters[4].Value = model.SupCode;
            parameters[5].Value = model.Name;
            parameters[6].Value = model.JM;
            parameters[7].Value = model.TM;
            parameters[8].Value = model.RetailPrice;
            parameters[9].Value = model.CostPrice;
            parameters[10].Value = model.Comment;
            parameters[11].Value = model.Bonus;
            parameters[12].Value = model.Creater;
            parameters[13].Value = model.Standard;
            parameters[14].Value = model.Type;
            parameters[15].Value = model.Lower;
            parameters[16].Value = model.Upper;
            parameters[17].Value = model.ChangePercent;
            parameters[18].Value = model.CreateAddress;
            parameters[19].Value = model.State;
            parameters[20].Value = model.ShopCodeNo;
            parameters[21].Value = model.PID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            // An unknown PID matches nothing, so 0 rows are affected and the method returns false;
            // no row is created.
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes the one row with this PID and returns false when none matched.
        /// </summary>
        public bool Delete(int PID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invosuppproduct ");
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
        /// PIDlist goes into in (...) unchanged and must be comma-separated ids: "4,9" becomes
        /// where PID in (4,9), and true means at least one of them was removed.
        /// </summary>
        public bool DeleteList(string PIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invosuppproduct ");
            strSql.Append(" where PID in (" + PIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns null when no row matches; otherwise the first row of the first table goes
        /// through DataRowToModel.
        /// </summary>
        public ZENNOZO.Model.InvoSuppProduct GetModel(int PID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select PID,UnitCode,PpurchaseUnitCode,SupID,TypeCode,SupCode,Name,JM,TM,RetailPrice,CostPrice,Comment,Bonus,Creater,Standard,Type,Lower,Upper,ChangePercent,CreateAddress,State,ShopCodeNo from pt_invosuppproduct ");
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
        /// Also works on rows from GetList and from GetSuppProductRelationList, because both select
        /// every column read here by the same names; the extra name columns in the joined rows are
        /// ignored. Indexing a column the row lacks throws, and a null row gives an empty model.
        /// </summary>
        public ZENNOZO.Model.InvoSuppProduct DataRowToModel(DataRow row) {
            ZENNOZO.Model.InvoSuppProduct model = new ZENNOZO.Model.InvoSuppProduct();
            if (row != null) {
                // PID, SupID and State go through int.Parse, and RetailPrice, CostPrice, Bonus,
                // Lower, Upper and ChangePercent through decimal.Parse. A DBNull cell turns into
                // an empty string and is skipped, so that property keeps its default.
                if (row["PID"] != null && row["PID"].ToString() != "") {
                    model.PID = int.Parse(row["PID"].ToString());
                }
                // String columns are checked only for null, so a DBNull code or name becomes "" on
                // the model rather than null.
                if (row["UnitCode"] != null) {
                    model.UnitCode = row["UnitCode"].ToString();
                }
                if (row["PpurchaseUnitCode"] != null) {
                    model.PpurchaseUnitCode = row["PpurchaseUnitCode"].ToString();
                }
                if (row["SupID"] != null && row["SupID"].ToString() != "") {
                    model.SupID = int.Parse(row["SupID"].ToString());
                }
                if (row["TypeCode"] != null) {
                    model.TypeCode = row["TypeCode"].ToString();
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
                if (row["RetailPrice"] != null && row["RetailPrice"].ToString() != "") {
                    // The decimal is parsed from its own ToString() under the same current
                    // culture, so 12.50 read from the row stays 12.50.
                    model.RetailPrice = decimal.Parse(row["RetailPrice"].ToString());
                }
                if (row["CostPrice"] != null && row["CostPrice"].ToString() != "") {
                    model.CostPrice = decimal.Parse(row["CostPrice"].ToString());
                }
                if (row["Comment"] != null) {
                    model.Comment = row["Comment"].ToString();
                }
                if (row["Bonus"] != null && row["Bonus"].ToString() != "") {
                    model.Bonus = decimal.Parse(row["Bonus"].ToString());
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
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere must be non-null because Trim is called on it; blank text returns the whole
        /// table, and anything else follows where exactly as given.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select PID,UnitCode,PpurchaseUnitCode,SupID,TypeCode,SupCode,Name,JM,TM,RetailPrice,CostPrice,Comment,Bonus,Creater,Standard,Type,Lower,Upper,ChangePercent,CreateAddress,State,ShopCodeNo ");
            strSql.Append(" FROM pt_invosuppproduct ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// A null scalar from GetSingle becomes 0; otherwise the count goes through
        /// Convert.ToInt32.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_invosuppproduct ");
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
        /// Keeps rows whose 1-based ROW_NUMBER() lies between startIndex and endIndex inclusive, so
        /// rows 21 to 30 are page 3 at 10 per page. Neither string argument may be null.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // Only the first column of orderby gets the T. prefix, so "Name asc, PID desc" becomes
            // order by T.Name asc, PID desc. Without orderby, the highest PID comes first.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.PID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_invosuppproduct T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // The two indexes are written into the SQL as numbers, and every returned row carries
            // the extra `Row` column.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 产品及关联信息(单位、采购单位、分类名称,供应商名称)
        /// </summary>
        public DataTable GetSuppProductRelationList(string strWhere) {
            // Resolves SupID to the supplier name and UnitCode, PpurchaseUnitCode and TypeCode to
            // names by joining pt_systembaseinfo three times on Code. Because the joins are left
            // joins, a product whose code has no match is still returned, with DBNull in that name
            // column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select pt_invosuppproduct.PID,pt_invosuppproduct.SupCode,pt_invosuppproduct.Name,pt_invosuppproduct.JM,pt_invosuppproduct.TM,");
            strSql.Append("unit.Name as UnitName,pt_invosuppproduct.RetailPrice,pt_invosuppproduct.CostPrice,pt_invosuppproduct.Bonus,sup.Name as SupName,");
            strSql.Append("pt_invosuppproduct.Creater,pt_invosuppproduct.Standard,pt_invosuppproduct.Type,pt_invosuppproduct.Lower,pt_invosuppproduct.Upper,");
            strSql.Append("purchaseunit.Name as PpurchaseUnitName,pt_invosuppproduct.ChangePercent,pt_invosuppproduct.CreateAddress,category.Name as TypeName,");
            strSql.Append("pt_invosuppproduct.Comment,pt_invosuppproduct.TypeCode,pt_invosuppproduct.ShopCodeNo,pt_invosuppproduct.UnitCode,");
            strSql.Append("pt_invosuppproduct.PpurchaseUnitCode,pt_invosuppproduct.SupID,pt_invosuppproduct.State ");
            strSql.Append(" FROM pt_invosuppproduct ");
            strSql.Append(" left join pt_invosupplier sup on sup.SupID=pt_invosuppproduct.SupID ");
            strSql.Append(" left join pt_systembaseinfo unit on unit.Code=pt_invosuppproduct.UnitCode ");
            strSql.Append(" left join pt_systembaseinfo purchaseunit on purchaseunit.Code=pt_invosuppproduct.PpurchaseUnitCode ");
            strSql.Append(" left join pt_systembaseinfo category on category.Code=pt_invosuppproduct.TypeCode ");
            // Name and SupID also exist on the joined tables, so conditions on them must be
            // qualified, for example pt_invosuppproduct.ShopCodeNo='x' and
            // pt_invosuppproduct.State=1.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 本门店是否已有该名称的产品
        /// </summary>
        public bool ExistsProductName(string Name, string ShopCodeNo) {
            // True only when a row matches both Name and ShopCodeNo, so the same name in another
            // shop does not count. When renaming, a product that keeps its own name still matches
            // its own row and returns true.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_invosuppproduct");
            strSql.Append(" where Name=@Name and ShopCodeNo=@ShopCodeNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Name", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = Name;
            parameters[1].Value = ShopCodeNo;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }
    }
}
