/*
 * Reads and writes rows of table pt_cardcollecttype (TypeID, TypeName, ShopCodeNo) as
 * ZENNOZO.Model.CardCollectType objects through the static DbHelperMySQL helper. Each method
 * builds its SQL in a StringBuilder, binds values as MySqlParameter objects and turns the helper's
 * row count or DataSet into a bool or a model. Both lookups, by ID and by name, hand their first
 * row to DataRowToModel. Update is keyed on TypeID, while Delete is keyed on TypeName. The insert
 * does not generate IDs: a caller takes GetMaxList, adds one and puts that in the model, and can
 * call CheckCardCollectTypeRepeat first to keep names distinct.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:CardCollectType
    /// </summary>
    public class CardCollectType {
        /// <summary>
        /// Writes TypeID exactly as the model holds it, so the caller must supply an ID no row has
        /// yet. Returns true when the helper reports at least one inserted row.
        /// </summary>
        public bool Add(ZENNOZO.Model.CardCollectType model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_cardcollecttype(");
            strSql.Append("TypeID,TypeName,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@TypeID,@TypeName,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeID", MySqlDbType.Int32,11),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.TypeID;
            parameters[1].Value = model.TypeName;
            parameters[2].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Finds the row by TypeID and overwrites only the name and shop code, so the ID itself
        /// never changes here. A false result means no row carried that ID.
        /// </summary>
        public bool Update(ZENNOZO.Model.CardCollectType model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_cardcollecttype set ");
            strSql.Append("TypeName=@TypeName,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where TypeID=@TypeID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.TypeName;
            parameters[1].Value = model.ShopCodeNo;
            parameters[2].Value = model.TypeID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Removes every row whose name matches, not just one, and returns true when at least one
        /// was deleted.
        /// </summary>
        public bool Delete(string TypeName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_cardcollecttype ");
            strSql.Append(" where TypeName=@TypeName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100)			};
            parameters[0].Value = TypeName;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// If several rows share the name, only the first returned row is mapped. With no ORDER BY,
        /// which row that is isn't fixed. Returns null when nothing matches.
        /// </summary>
        public ZENNOZO.Model.CardCollectType GetModel(string TypeName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TypeID,TypeName,ShopCodeNo from pt_cardcollecttype ");
            strSql.Append(" where TypeName=@TypeName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100)			};
            parameters[0].Value = TypeName;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        public ZENNOZO.Model.CardCollectType GetModel(int TypeID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TypeID,TypeName,ShopCodeNo from pt_cardcollecttype ");
            strSql.Append(" where TypeID=@TypeID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeID", MySqlDbType.Int32,11)			};
            parameters[0].Value = TypeID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// A database NULL arrives as DBNull, whose text is empty, so the empty-string test leaves
        /// TypeID at its default instead of letting int.Parse throw. In that case the text columns
        /// receive "". A null row yields an empty model, not null.
        /// </summary>
        public ZENNOZO.Model.CardCollectType DataRowToModel(DataRow row) {
            ZENNOZO.Model.CardCollectType model = new ZENNOZO.Model.CardCollectType();
            if (row != null) {
                if (row["TypeID"] != null && row["TypeID"].ToString() != "") {
                    model.TypeID = int.Parse(row["TypeID"].ToString());
                }
                if (row["TypeName"] != null) {
                    model.TypeName = row["TypeName"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select TypeID,TypeName,ShopCodeNo ");
            strSql.Append(" FROM pt_cardcollecttype ");
            // strWhere is appended unchanged as SQL after WHERE, for example "ShopCodeNo='A1'". A
            // blank string returns every row, and null cannot be passed because Trim is called on
            // it.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 当前最大编号,没有记录时为 0(调用方加一作新编号)。
        /// </summary>
        public int GetMaxList() {
            // Subtracts one from the helper's result for column TypeID. Callers that add one back
            // to get a new ID depend on this offset, so both sides must change together.
            return DbHelperMySQL.GetMaxID("TypeID", "pt_cardcollecttype") - 1;
        }

        /// <summary>
        /// 是否已有别的记录(编号不同)用了这个名称
        /// </summary>
        public bool CheckCardCollectTypeRepeat(string TypeName, int TypeID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_cardcollecttype");
            // The TypeID<>@TypeID term keeps the record being edited from matching itself. Saving
            // record 5 under its own name finds no clash, but a row 7 with the same name makes the
            // result true.
            strSql.Append(" where TypeName=@TypeName and TypeID<>@TypeID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeID", MySqlDbType.Int32,11)};
            parameters[0].Value = TypeName;
            parameters[1].Value = TypeID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }
    }
}
