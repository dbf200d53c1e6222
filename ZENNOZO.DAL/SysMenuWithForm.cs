/*
 * Persists rows of pt_sysmenuwithform, each tying a menu (MenuName, MenuTitle, FatherOID) to a
 * form (FormName, FormTitle) with a TypeName, an isLeaf flag and a ShopCodeNo. Rows are addressed
 * by MenuID, which Add leaves to the table. The separate integer ID is an ordinary column that
 * both Add and Update write. Writes bind parameters by index and return true when a row is
 * affected. Reads map the first matching row into ZENNOZO.Model.SysMenuWithForm or return a
 * DataSet for a condition the caller supplies.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SysMenuWithForm(菜单与窗口,MenuID 为自动编号)
    /// </summary>
    public class SysMenuWithForm {
        public bool Add(ZENNOZO.Model.SysMenuWithForm model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_sysmenuwithform(");
            // MenuID is omitted, so model.MenuID is ignored on insert, while ID is written exactly
            // as the model holds it.
            strSql.Append("ID,MenuName,MenuTitle,FatherOID,FormName,FormTitle,TypeName,isLeaf,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@ID,@MenuName,@MenuTitle,@FatherOID,@FormName,@FormTitle,@TypeName,@isLeaf,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11),
					new MySqlParameter("@MenuName", MySqlDbType.VarChar,100),
					new MySqlParameter("@MenuTitle", MySqlDbType.VarChar,100),
					new MySqlParameter("@FatherOID", MySqlDbType.Int32,11),
					new MySqlParameter("@FormName", MySqlDbType.VarChar,100),
					new MySqlParameter("@FormTitle", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@isLeaf", MySqlDbType.Bit),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            // Indexes 0 to 8 follow the array order above; isLeaf at index 7 is bound as
            // MySqlDbType.Bit.
            parameters[0].Value = model.ID;
            parameters[1].Value = model.MenuName;
            parameters[2].Value = model.MenuTitle;
            parameters[3].Value = model.FatherOID;
            parameters[4].Value = model.FormName;
            parameters[5].Value = model.FormTitle;
            parameters[6].Value = model.TypeName;
            parameters[7].Value = model.isLeaf;
            parameters[8].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Update(ZENNOZO.Model.SysMenuWithForm model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_sysmenuwithform set ");
            // ID is overwritten along with every other column, so the model must carry the row's
            // current ID as well as its MenuID, or the stored ID is replaced by whatever the model
            // holds.
            strSql.Append("ID=@ID,");
            strSql.Append("MenuName=@MenuName,");
            strSql.Append("MenuTitle=@MenuTitle,");
            strSql.Append("FatherOID=@FatherOID,");
            strSql.Append("FormName=@FormName,");
            strSql.Append("FormTitle=@FormTitle,");
            strSql.Append("TypeName=@TypeName,");
            strSql.Append("isLeaf=@isLeaf,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            // MenuID appears only in the WHERE clause, so Update can never change it; a MenuID
            // with no row returns false.
            strSql.Append(" where MenuID=@MenuID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11),
					new MySqlParameter("@MenuName", MySqlDbType.VarChar,100),
					new MySqlParameter("@MenuTitle", MySqlDbType.VarChar,100),
					new MySqlParameter("@FatherOID", MySqlDbType.Int32,11),
					new MySqlParameter("@FormName", MySqlDbType.VarChar,100),
					new MySqlParameter("@FormTitle", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@isLeaf", MySqlDbType.Bit),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@MenuID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.ID;
            parameters[1].Value = model.MenuName;
            parameters[2].Value = model.MenuTitle;
            parameters[3].Value = model.FatherOID;
            parameters[4].Value = model.FormName;
            parameters[5].Value = model.FormTitle;
            parameters[6].Value = model.TypeName;
            parameters[7].Value = model.isLeaf;
            parameters[8].Value = model.ShopCodeNo;
            // MenuID is filled at index 9, matching its last place in the array.
            parameters[9].Value = model.MenuID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(int MenuID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_sysmenuwithform ");
            strSql.Append(" where MenuID=@MenuID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@MenuID", MySqlDbType.Int32,11)			};
            parameters[0].Value = MenuID;

            // False means no row had this MenuID.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public ZENNOZO.Model.SysMenuWithForm GetModel(int MenuID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select MenuID,ID,MenuName,MenuTitle,FatherOID,FormName,FormTitle,TypeName,isLeaf,ShopCodeNo from pt_sysmenuwithform ");
            strSql.Append(" where MenuID=@MenuID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@MenuID", MySqlDbType.Int32,11)			};
            parameters[0].Value = MenuID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // Only the first row is mapped; null when the MenuID is not found.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// MenuID and ID are parsed separately as ints and keep the model's defaults when NULL;
        /// text columns holding database NULL become "", since DBNull.Value.ToString() is "".
        /// </summary>
        public ZENNOZO.Model.SysMenuWithForm DataRowToModel(DataRow row) {
            ZENNOZO.Model.SysMenuWithForm model = new ZENNOZO.Model.SysMenuWithForm();
            if (row != null) {
                if (row["MenuID"] != null && row["MenuID"].ToString() != "") {
                    model.MenuID = int.Parse(row["MenuID"].ToString());
                }
                if (row["ID"] != null && row["ID"].ToString() != "") {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["MenuName"] != null) {
                    model.MenuName = row["MenuName"].ToString();
                }
                if (row["MenuTitle"] != null) {
                    model.MenuTitle = row["MenuTitle"].ToString();
                }
                if (row["FatherOID"] != null && row["FatherOID"].ToString() != "") {
                    model.FatherOID = int.Parse(row["FatherOID"].ToString());
                }
                if (row["FormName"] != null) {
                    model.FormName = row["FormName"].ToString();
                }
                if (row["FormTitle"] != null) {
                    model.FormTitle = row["FormTitle"].ToString();
                }
                if (row["TypeName"] != null) {
                    model.TypeName = row["TypeName"].ToString();
                }
                if (row["isLeaf"] != null && row["isLeaf"].ToString() != "") {
                    // bool.Parse accepts only the text "True" or "False" (any case, surrounding
                    // whitespace allowed), so the isLeaf value must convert to one of these; text
                    // such as "1" throws FormatException.
                    model.isLeaf = bool.Parse(row["isLeaf"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select MenuID,ID,MenuName,MenuTitle,FatherOID,FormName,FormTitle,TypeName,isLeaf,ShopCodeNo ");
            strSql.Append(" FROM pt_sysmenuwithform ");
            // strWhere is appended verbatim, e.g. "FatherOID=0 and ShopCodeNo='S01'"; "" returns
            // every menu row and null throws from Trim.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

    }
}
