/*
 * Stores and reads rows of pt_chanagehistory, each of which records an operation on a customer
 * card: shop, card, OperateBody text, date, new card and operator, keyed by CHID. Add leaves CHID
 * out of the insert, while Update, Delete, Exists and GetModel all locate a row by CHID. GetModel
 * and each row of GetList can be turned into ZENNOZO.Model.ChanageHistory by DataRowToModel.
 * DeleteList and GetList take raw SQL fragments rather than parameters.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:ChanageHistory
    /// </summary>
    public class ChanageHistory {
        /// <summary>
        /// Counts rows with this CHID and hands the query to DbHelperMySQL.Exists for the yes/no
        /// answer.
        /// </summary>
        public bool Exists(int CHID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_chanagehistory");
            strSql.Append(" where CHID=@CHID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CHID", MySqlDbType.Int32,11)			};
            parameters[0].Value = CHID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// CHID is absent from both the column list and the parameters, so any value in model.CHID
        /// is ignored on insert. The other six fields are bound in the same order as the columns.
        /// </summary>
        public bool Add(ZENNOZO.Model.ChanageHistory model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_chanagehistory(");
            strSql.Append("ShopCodeNo,CustomerCard,OperateBody,OperateDate,NewCard,Operater)");
            strSql.Append(" values (");
            strSql.Append("@ShopCodeNo,@CustomerCard,@OperateBody,@OperateDate,@NewCard,@Operater)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@OperateBody", MySqlDbType.VarChar,100),
					new MySqlParameter("@OperateDate", MySqlDbType.DateTime),
					new MySqlParameter("@NewCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@Operater", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.ShopCodeNo;
            parameters[1].Value = model.CustomerCard;
            parameters[2].Value = model.OperateBody;
            parameters[3].Value = model.OperateDate;
            parameters[4].Value = model.NewCard;
            parameters[5].Value = model.Operater;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// All six data columns are overwritten from the model, including OperateDate, so a caller
        /// editing one field must pass the rest unchanged. CHID is bound last to match the WHERE
        /// clause.
        /// </summary>
        public bool Update(ZENNOZO.Model.ChanageHistory model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_chanagehistory set ");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("CustomerCard=@CustomerCard,");
            strSql.Append("OperateBody=@OperateBody,");
            strSql.Append("OperateDate=@OperateDate,");
            strSql.Append("NewCard=@NewCard,");
            strSql.Append("Operater=@Operater");
            strSql.Append(" where CHID=@CHID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@OperateBody", MySqlDbType.VarChar,100),
					new MySqlParameter("@OperateDate", MySqlDbType.DateTime),
					new MySqlParameter("@NewCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@Operater", MySqlDbType.VarChar,100),
					new MySqlParameter("@CHID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.ShopCodeNo;
            parameters[1].Value = model.CustomerCard;
            parameters[2].Value = model.OperateBody;
            parameters[3].Value = model.OperateDate;
            parameters[4].Value = model.NewCard;
            parameters[5].Value = model.Operater;
            parameters[6].Value = model.CHID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes at most the single row with this CHID; false when the ID is unknown.
        /// </summary>
        public bool Delete(int CHID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_chanagehistory ");
            strSql.Append(" where CHID=@CHID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CHID", MySqlDbType.Int32,11)			};
            parameters[0].Value = CHID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// CHIDlist is spliced into IN (...) as text, so it must be a comma-separated list of
        /// numbers such as "3,7,9", which gives "where CHID in (3,7,9)". It needs at least one
        /// value, because "in ()" is not valid SQL. The call passes no parameters.
        /// </summary>
        public bool DeleteList(string CHIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_chanagehistory ");
            strSql.Append(" where CHID in (" + CHIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// The column order here differs from the insert, but DataRowToModel reads by column name,
        /// so the order does not matter.
        /// </summary>
        public ZENNOZO.Model.ChanageHistory GetModel(int CHID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ShopCodeNo,CustomerCard,OperateBody,CHID,OperateDate,NewCard,Operater from pt_chanagehistory ");
            strSql.Append(" where CHID=@CHID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CHID", MySqlDbType.Int32,11)			};
            parameters[0].Value = CHID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Text columns are copied as strings. CHID and OperateDate are parsed only when their text
        /// is non-empty, so a NULL date leaves the model's default DateTime. DateTime.Parse reads
        /// the text with the current culture.
        /// </summary>
        public ZENNOZO.Model.ChanageHistory DataRowToModel(DataRow row) {
            ZENNOZO.Model.ChanageHistory model = new ZENNOZO.Model.ChanageHistory();
            if (row != null) {
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["CustomerCard"] != null) {
                    model.CustomerCard = row["CustomerCard"].ToString();
                }
                if (row["OperateBody"] != null) {
                    model.OperateBody = row["OperateBody"].ToString();
                }
                if (row["CHID"] != null && row["CHID"].ToString() != "") {
                    model.CHID = int.Parse(row["CHID"].ToString());
                }
                if (row["OperateDate"] != null && row["OperateDate"].ToString() != "") {
                    model.OperateDate = DateTime.Parse(row["OperateDate"].ToString());
                }
                if (row["NewCard"] != null) {
                    model.NewCard = row["NewCard"].ToString();
                }
                if (row["Operater"] != null) {
                    model.Operater = row["Operater"].ToString();
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ShopCodeNo,CustomerCard,OperateBody,CHID,OperateDate,NewCard,Operater ");
            strSql.Append(" FROM pt_chanagehistory ");
            // A blank strWhere lists the whole history. Otherwise the text must be a valid
            // condition on these columns, for example "CustomerCard='1001' order by OperateDate".
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
