/*
 * Maps rows of pt_sysgrouprights, each linking a GroupNo to a MenuID for a ShopCodeNo, to and from
 * ZENNOZO.Model.SysGroupRights through DbHelperMySQL. Add, Update and Delete bind parameters and
 * return true when at least one row is affected. GetModel reads back by the integer ID and GetList
 * by a condition the caller supplies. No state is kept between calls.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SysGroupRights
    /// </summary>
    public class SysGroupRights {
        public bool Add(ZENNOZO.Model.SysGroupRights model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_sysgrouprights(");
            // ID is not in the column list, so model.ID is ignored; nothing here checks for an
            // existing row with the same GroupNo and MenuID, so calling Add twice stores two rows
            // unless the table itself forbids it.
            strSql.Append("GroupNo,MenuID,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@GroupNo,@MenuID,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@GroupNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@MenuID", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.GroupNo;
            parameters[1].Value = model.MenuID;
            parameters[2].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Update(ZENNOZO.Model.SysGroupRights model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_sysgrouprights set ");
            strSql.Append("GroupNo=@GroupNo,");
            strSql.Append("MenuID=@MenuID,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            // Rows are found by ID, so GroupNo, MenuID and ShopCodeNo can all be changed; a model
            // whose ID matches no row returns false.
            strSql.Append(" where ID=@ID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@GroupNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@MenuID", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ID", MySqlDbType.Int32,11)};
            // Index order must follow the array above, with ID last at index 3 because it is bound
            // to the WHERE clause.
            parameters[0].Value = model.GroupNo;
            parameters[1].Value = model.MenuID;
            parameters[2].Value = model.ShopCodeNo;
            parameters[3].Value = model.ID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(int ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_sysgrouprights ");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ID;

            // False means no row had this ID; rights are removed one ID at a time, never by group.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public ZENNOZO.Model.SysGroupRights GetModel(int ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,GroupNo,MenuID,ShopCodeNo from pt_sysgrouprights ");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // Only the first row is mapped; null comes back when the ID is not found.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// A database NULL in GroupNo or ShopCodeNo becomes "", because DBNull.Value.ToString() is
        /// "", while a NULL ID or MenuID fails the empty-string test and keeps the model's default.
        /// </summary>
        public ZENNOZO.Model.SysGroupRights DataRowToModel(DataRow row) {
            ZENNOZO.Model.SysGroupRights model = new ZENNOZO.Model.SysGroupRights();
            if (row != null) {
                if (row["ID"] != null && row["ID"].ToString() != "") {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["GroupNo"] != null) {
                    model.GroupNo = row["GroupNo"].ToString();
                }
                if (row["MenuID"] != null && row["MenuID"].ToString() != "") {
                    model.MenuID = int.Parse(row["MenuID"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,GroupNo,MenuID,ShopCodeNo ");
            strSql.Append(" FROM pt_sysgrouprights ");
            // strWhere is appended verbatim, so it must be a full condition such as "GroupNo='01'
            // and MenuID=4"; "" returns all rows and null throws from Trim.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
