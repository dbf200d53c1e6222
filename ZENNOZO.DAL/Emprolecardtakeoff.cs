/*
 * Reads and writes rows of pt_emprolecardtakeoff, each holding a role code, percent and fixed
 * amounts for active and inject cards, a make time, a shop code and card and category IDs, and
 * maps them to and from Model.Emprolecardtakeoff. Every method builds its SQL in a StringBuilder
 * and runs it through DbHelperMySQL. IDs and model fields are bound as named MySqlParameter
 * values, while the list and condition lookups paste caller text straight after "where". The class
 * has no fields, so its methods can be called in any order. On a miss, the ID lookup returns a
 * default-filled model, while the condition lookup returns null.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;


namespace ZENNOZO.DAL {
    /// <summary>
    /// 数据访问类:Emprolecardtakeoff
    /// </summary>
    public class Emprolecardtakeoff {
        /// <summary>
        /// 返回员工角色卡提取实体
        /// </summary>
        public Model.Emprolecardtakeoff GetEmprolecardtakeoffByID(int ID) {
            // The model is created before the query, so an ID with no row still returns an object
            // whose properties keep the model's defaults; callers needing to tell a miss apart can
            // call Exists first or use GetEmprolecardtakeoffByWhere, which returns null instead.
            Model.Emprolecardtakeoff model = new Model.Emprolecardtakeoff();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,RoleCode,ActiveCardTOPercent,ActiveCardTOFixed,InjectCardTOFixed,InjectCardTOPercent,MakeDT,ShopCodeNo,CardID,CategoryID ");
            strSql.Append(" FROM pt_emprolecardtakeoff ");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32)			};
            parameters[0].Value = ID;
            // Only the first table of the result is read, and only its row 0 is mapped even if
            // more rows come back.
            DataSet ds = ZENNOZO.DBUtility.DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                // A database NULL arrives as DBNull.Value, which is not null but whose ToString()
                // is an empty string, so the != "" test is what skips NULL columns and leaves the
                // property untouched; int.Parse then only sees non-empty text.
                if (ds.Tables[0].Rows[0]["ID"] != null && ds.Tables[0].Rows[0]["ID"].ToString() != "") {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                // RoleCode has no empty-string test, so a NULL column sets it to an empty string
                // rather than leaving the default.
                if (ds.Tables[0].Rows[0]["RoleCode"] != null) {
                    model.RoleCode = ds.Tables[0].Rows[0]["RoleCode"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ActiveCardTOPercent"] != null && ds.Tables[0].Rows[0]["ActiveCardTOPercent"].ToString() != "") {
                    model.ActiveCardTOPercent = int.Parse(ds.Tables[0].Rows[0]["ActiveCardTOPercent"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ActiveCardTOFixed"] != null && ds.Tables[0].Rows[0]["ActiveCardTOFixed"].ToString() != "") {
                    model.ActiveCardTOFixed = int.Parse(ds.Tables[0].Rows[0]["ActiveCardTOFixed"].ToString());
                }
                if (ds.Tables[0].Rows[0]["InjectCardTOFixed"] != null && ds.Tables[0].Rows[0]["InjectCardTOFixed"].ToString() != "") {
                    model.InjectCardTOFixed = int.Parse(ds.Tables[0].Rows[0]["InjectCardTOFixed"].ToString());
                }
                if (ds.Tables[0].Rows[0]["InjectCardTOPercent"] != null && ds.Tables[0].Rows[0]["InjectCardTOPercent"].ToString() != "") {
                    model.InjectCardTOPercent = int.Parse(ds.Tables[0].Rows[0]["InjectCardTOPercent"].ToString());
                }
                if (ds.Tables[0].Rows[0]["MakeDT"] != null && ds.Tables[0].Rows[0]["MakeDT"].ToString() != "") {
                    // MakeDT goes through its string form and back, so DateTime.Parse reads text
                    // that ToString produced under the same current culture.
                    model.MakeDT = DateTime.Parse(ds.Tables[0].Rows[0]["MakeDT"].ToString());
                }
                // Same as RoleCode: a NULL column maps to an empty string.
                if (ds.Tables[0].Rows[0]["ShopCodeNo"] != null) {
                    model.ShopCodeNo = ds.Tables[0].Rows[0]["ShopCodeNo"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CardID"] != null && ds.Tables[0].Rows[0]["CardID"].ToString() != "") {
                    model.CardID = int.Parse(ds.Tables[0].Rows[0]["CardID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CategoryID"] != null && ds.Tables[0].Rows[0]["CategoryID"].ToString() != "") {
                    model.CategoryID = int.Parse(ds.Tables[0].Rows[0]["CategoryID"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID) {
            // Only a count is fetched for the given ID; DbHelperMySQL.Exists decides the bool from
            // it, and no row is loaded.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_emprolecardtakeoff");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32)			};
            parameters[0].Value = ID;

            return ZENNOZO.DBUtility.DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model.Emprolecardtakeoff model) {
            // ID is not in the column list, so any ID set on the model plays no part in the
            // insert.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_emprolecardtakeoff (");
            strSql.Append("RoleCode,ActiveCardTOPercent,ActiveCardTOFixed,InjectCardTOFixed,InjectCardTOPercent,MakeDT,ShopCodeNo,CardID,CategoryID)");
            strSql.Append(" values (");
            strSql.Append("@RoleCode,@ActiveCardTOPercent,@ActiveCardTOFixed,@InjectCardTOFixed,@InjectCardTOPercent,@MakeDT,@ShopCodeNo,@CardID,@CategoryID)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@RoleCode", MySqlDbType.VarChar,50),
					new MySqlParameter("@ActiveCardTOPercent", MySqlDbType.Int32,11),
					new MySqlParameter("@ActiveCardTOFixed", MySqlDbType.Int32,11),
					new MySqlParameter("@InjectCardTOFixed", MySqlDbType.Int32,11),
					new MySqlParameter("@InjectCardTOPercent", MySqlDbType.Int32,11),
					new MySqlParameter("@MakeDT", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,50),
					new MySqlParameter("@CardID", MySqlDbType.Int32,11),
					new MySqlParameter("@CategoryID", MySqlDbType.Int32,11)};
            // Values are set by array index, so each index must stay matched to the parameter
            // declared at that position; the names, not the order, tie the parameters to the
            // placeholders in the SQL.
            parameters[0].Value = model.RoleCode;
            parameters[1].Value = model.ActiveCardTOPercent;
            parameters[2].Value = model.ActiveCardTOFixed;
            parameters[3].Value = model.InjectCardTOFixed;
            parameters[4].Value = model.InjectCardTOPercent;
            parameters[5].Value = model.MakeDT;
            parameters[6].Value = model.ShopCodeNo;
            parameters[7].Value = model.CardID;
            parameters[8].Value = model.CategoryID;

            // True when the helper reports at least one affected row; the new row and its ID are
            // not read back.
            int rows = ZENNOZO.DBUtility.DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else
                return false;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Emprolecardtakeoff model) {
            // Every listed column is overwritten from the model, so a caller should load the full
            // record first, for example with GetEmprolecardtakeoffByID, and change only what it
            // needs, or unset properties are written as their defaults.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_emprolecardtakeoff set ");
            strSql.Append("RoleCode=@RoleCode,");
            strSql.Append("ActiveCardTOPercent=@ActiveCardTOPercent,");
            strSql.Append("ActiveCardTOFixed=@ActiveCardTOFixed,");
            strSql.Append("InjectCardTOFixed=@InjectCardTOFixed,");
            strSql.Append("InjectCardTOPercent=@InjectCardTOPercent,");
            strSql.Append("MakeDT=@MakeDT,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("CardID=@CardID,");
            strSql.Append("CategoryID=@CategoryID");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@RoleCode", MySqlDbType.VarChar,50),
					new MySqlParameter("@ActiveCardTOPercent", MySqlDbType.Int32,11),
					new MySqlParameter("@ActiveCardTOFixed", MySqlDbType.Int32,11),
					new MySqlParameter("@InjectCardTOFixed", MySqlDbType.Int32,11),
					new MySqlParameter("@InjectCardTOPercent", MySqlDbType.Int32,11),
					new MySqlParameter("@MakeDT", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,50),
					new MySqlParameter("@CardID", MySqlDbType.Int32,11),
					new MySqlParameter("@CategoryID", MySqlDbType.Int32,11),
					new MySqlParameter("@ID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.RoleCode;
            parameters[1].Value = model.ActiveCardTOPercent;
            parameters[2].Value = model.ActiveCardTOFixed;
            parameters[3].Value = model.InjectCardTOFixed;
            parameters[4].Value = model.InjectCardTOPercent;
            parameters[5].Value = model.MakeDT;
            parameters[6].Value = model.ShopCodeNo;
            parameters[7].Value = model.CardID;
            parameters[8].Value = model.CategoryID;
            // ID is bound last and used only in the where clause to pick the row; its value is
            // never changed.
            parameters[9].Value = model.ID;

            // False means no row was reported as affected, for example when no row has this ID.
            int rows = ZENNOZO.DBUtility.DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID) {

            // Removes the row with this ID; false when none was reported as removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_emprolecardtakeoff ");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32)			};
            parameters[0].Value = ID;

            int rows = ZENNOZO.DBUtility.DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere) {
            // strWhere is appended as raw SQL after "where" and must not be null, because Trim()
            // is called on it; empty or whitespace-only text returns the whole table. For example,
            // RoleCode='R1' yields select * FROM pt_emprolecardtakeoff where RoleCode='R1'.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM pt_emprolecardtakeoff ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return ZENNOZO.DBUtility.DbHelperMySQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 根据员工角色卡提筹，获取对应的选项卡信息，配置操作
        /// </summary>
        public DataSet EmpTackeAndRoleCard(string strWhere) {
            // Lists cards with their category by joining pt_cardcategory (alias gory) to pt_card
            // (alias card) on CategoryID. card.state=1 sits in the join condition, so only cards
            // with state 1 appear, and a category with no such card drops out of the inner join. A
            // caller's condition must use these aliases, for example gory.CategoryID=3, and must
            // not be null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("   select  card.CardID,gory.CategoryName,card.CardName,gory.CategoryID     ");
            strSql.Append("    ");
            strSql.Append("     from     pt_cardcategory  as gory     ");
            strSql.Append("   INNER JOIN  pt_card  as  card on card.CategoryID=gory.CategoryID  and card.state=1   ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return ZENNOZO.DBUtility.DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 返回员工角色卡提取实体
        /// </summary>
        /// <param name="where">where条件，生成实体的</param>
        public Model.Emprolecardtakeoff GetEmprolecardtakeoffByWhere(string @where) {
            // Unlike the ID lookup, the model stays null unless a row is found, so callers must
            // check the result for null.
            Model.Emprolecardtakeoff model = null;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,RoleCode,ActiveCardTOPercent,ActiveCardTOFixed,InjectCardTOFixed,InjectCardTOPercent,MakeDT,ShopCodeNo,CardID,CategoryID ");
            strSql.Append(" FROM pt_emprolecardtakeoff ");
            // A null or empty condition selects the whole table, and with no ORDER BY, which row
            // comes first is up to the database.
            if (!string.IsNullOrEmpty(@where)) {
                strSql.Append("   where  " + @where);
            }
            DataSet ds = ZENNOZO.DBUtility.DbHelperMySQL.Query(strSql.ToString());
            // When several rows match, only the first is mapped and the rest are discarded.
            if (ds.Tables[0].Rows.Count > 0) {
                model = new Model.Emprolecardtakeoff();
                // This mapping repeats the one in GetEmprolecardtakeoffByID field for field, so a
                // column added to the table must be handled in both places.
                if (ds.Tables[0].Rows[0]["ID"] != null && ds.Tables[0].Rows[0]["ID"].ToString() != "") {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RoleCode"] != null) {
                    model.RoleCode = ds.Tables[0].Rows[0]["RoleCode"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ActiveCardTOPercent"] != null && ds.Tables[0].Rows[0]["ActiveCardTOPercent"].ToString() != "") {
                    model.ActiveCardTOPercent = int.Parse(ds.Tables[0].Rows[0]["ActiveCardTOPercent"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ActiveCardTOFixed"] != null && ds.Tables[0].Rows[0]["ActiveCardTOFixed"].ToString() != "") {
                    model.ActiveCardTOFixed = int.Parse(ds.Tables[0].Rows[0]["ActiveCardTOFixed"].ToString());
                }
                if (ds.Tables[0].Rows[0]["InjectCardTOFixed"] != null && ds.Tables[0].Rows[0]["InjectCardTOFixed"].ToString() != "") {
                    model.InjectCardTOFixed = int.Parse(ds.Tables[0].Rows[0]["InjectCardTOFixed"].ToString());
                }
                if (ds.Tables[0].Rows[0]["InjectCardTOPercent"] != null && ds.Tables[0].Rows[0]["InjectCardTOPercent"].ToString() != "") {
                    model.InjectCardTOPercent = int.Parse(ds.Tables[0].Rows[0]["InjectCardTOPercent"].ToString());
                }
                if (ds.Tables[0].Rows[0]["MakeDT"] != null && ds.Tables[0].Rows[0]["MakeDT"].ToString() != "") {
                    model.MakeDT = DateTime.Parse(ds.Tables[0].Rows[0]["MakeDT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ShopCodeNo"] != null) {
                    model.ShopCodeNo = ds.Tables[0].Rows[0]["ShopCodeNo"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CardID"] != null && ds.Tables[0].Rows[0]["CardID"].ToString() != "") {
                    model.CardID = int.Parse(ds.Tables[0].Rows[0]["CardID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CategoryID"] != null && ds.Tables[0].Rows[0]["CategoryID"].ToString() != "") {
                    model.CategoryID = int.Parse(ds.Tables[0].Rows[0]["CategoryID"].ToString());
                }
            }
            return model;
        }
    }
}
