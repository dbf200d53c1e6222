/*
 * Maps the pt_card table to Model.Card through DbHelperMySQL. Add and Update write the twenty
 * non-key columns from the model. Delete and the two GetModel overloads locate rows by CardID or
 * CardName, GetList returns raw rows filtered by caller text, and GetCardCode reads the next
 * numeric card code. Each write builds a parameterised statement and turns the affected-row count
 * into a bool. Each single-row read passes its first row through DataRowToModel, which is public
 * so callers can also convert rows from GetList. No state is kept between calls.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:Card
    /// </summary>
    public class Card {
        /// <summary>
        /// Inserts one pt_card row. CardID is absent from the column list, so the model's CardID is
        /// ignored and the table sets the row's id. Returns true when the statement reports at
        /// least one affected row.
        /// </summary>
        public bool Add(ZENNOZO.Model.Card model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_card(");
            strSql.Append("TypeName,RefName,CategoryID,CardCode,CardName,Discount,Price,EndDate,SharingCoefficient,NO,Comment,IntegralRatio,LessMoney,CardType,FrequencyMoney,FrequencyTimes,State,AddMaster,ShopCodeNo,AllowWithdrawal)");
            strSql.Append(" values (");
            strSql.Append("@TypeName,@RefName,@CategoryID,@CardCode,@CardName,@Discount,@Price,@EndDate,@SharingCoefficient,@NO,@Comment,@IntegralRatio,@LessMoney,@CardType,@FrequencyMoney,@FrequencyTimes,@State,@AddMaster,@ShopCodeNo,@AllowWithdrawal)");
            // Values are assigned by array index below, so this array and those assignments must
            // stay in the same order. The driver binds parameters to the SQL by name, so the
            // column list itself need not follow this order.
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@RefName", MySqlDbType.VarChar,100),
					new MySqlParameter("@CategoryID", MySqlDbType.Int32,11),
					new MySqlParameter("@CardCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardName", MySqlDbType.VarChar,100),
					new MySqlParameter("@Discount", MySqlDbType.Decimal,18),
					new MySqlParameter("@Price", MySqlDbType.Decimal,18),
					new MySqlParameter("@EndDate", MySqlDbType.Int32,11),
					new MySqlParameter("@SharingCoefficient", MySqlDbType.Decimal,18),
					new MySqlParameter("@NO", MySqlDbType.Int32,11),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@IntegralRatio", MySqlDbType.Decimal,18),
					new MySqlParameter("@LessMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@CardType", MySqlDbType.Int32,11),
					new MySqlParameter("@FrequencyMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@FrequencyTimes", MySqlDbType.Int32,11),
					new MySqlParameter("@State", MySqlDbType.Int32,11),
					new MySqlParameter("@AddMaster", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@AllowWithdrawal", MySqlDbType.Int32,11)};
            parameters[0].Value = model.TypeName;
            parameters[1].Value = model.RefName;
            parameters[2].Value = model.CategoryID;
            parameters[3].Value = model.CardCode;
            parameters[4].Value = model.CardName;
            parameters[5].Value = model.Discount;
            parameters[6].Value = model.Price;
            parameters[7].Value = model.EndDate;
            parameters[8].Value = model.SharingCoefficient;
            parameters[9].Value = model.NO;
            parameters[10].Value = model.Comment;
            parameters[11].Value = model.IntegralRatio;
            parameters[12].Value = model.LessMoney;
            parameters[13].Value = model.CardType;
            parameters[14].Value = model.FrequencyMoney;
            parameters[15].Value = model.FrequencyTimes;
            parameters[16].Value = model.State;
            parameters[17].Value = model.AddMaster;
            parameters[18].Value = model.ShopCodeNo;
            parameters[19].Value = model.AllowWithdrawal;

            // A count of zero maps to false.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose CardID equals model.CardID, so a field
        /// left unset on the model is written back as whatever value the model holds. Returns false
        /// when no row matched that CardID.
        /// </summary>
        public bool Update(ZENNOZO.Model.Card model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_card set ");
            strSql.Append("TypeName=@TypeName,");
            strSql.Append("RefName=@RefName,");
            strSql.Append("CategoryID=@CategoryID,");
            strSql.Append("CardCode=@CardCode,");
            strSql.Append("CardName=@CardName,");
            strSql.Append("Discount=@Discount,");
            strSql.Append("Price=@Price,");
            strSql.Append("EndDate=@EndDate,");
            strSql.Append("SharingCoefficient=@SharingCoefficient,");
            strSql.Append("NO=@NO,");
            strSql.Append("Comment=@Comment,");
            strSql.Append("IntegralRatio=@IntegralRatio,");
            strSql.Append("LessMoney=@LessMoney,");
            strSql.Append("CardType=@CardType,");
            strSql.Append("FrequencyMoney=@FrequencyMoney,");
            strSql.Append("FrequencyTimes=@FrequencyTimes,");
            strSql.Append("State=@State,");
            strSql.Append("AddMaster=@AddMaster,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("AllowWithdrawal=@AllowWithdrawal");
            strSql.Append(" where CardID=@CardID");
            // CardID comes last because it feeds the where clause; parameters[20] must stay the
            // key.
            MySqlParameter[] parameters = {
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@RefName", MySqlDbType.VarChar,100),
					new MySqlParameter("@CategoryID", MySqlDbType.Int32,11),
					new MySqlParameter("@CardCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardName", MySqlDbType.VarChar,100),
					new MySqlParameter("@Discount", MySqlDbType.Decimal,18),
					new MySqlParameter("@Price", MySqlDbType.Decimal,18),
					new MySqlParameter("@EndDate", MySqlDbType.Int32,11),
					new MySqlParameter("@SharingCoefficient", MySqlDbType.Decimal,18),
					new MySqlParameter("@NO", MySqlDbType.Int32,11),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@IntegralRatio", MySqlDbType.Decimal,18),
					new MySqlParameter("@LessMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@CardType", MySqlDbType.Int32,11),
					new MySqlParameter("@FrequencyMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@FrequencyTimes", MySqlDbType.Int32,11),
					new MySqlParameter("@State", MySqlDbType.Int32,11),
					new MySqlParameter("@AddMaster", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@AllowWithdrawal", MySqlDbType.Int32,11),
					new MySqlParameter("@CardID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.TypeName;
            parameters[1].Value = model.RefName;
            parameters[2].Value = model.CategoryID;
            parameters[3].Value = model.CardCode;
            parameters[4].Value = model.CardName;
            parameters[5].Value = model.Discount;
            parameters[6].Value = model.Price;
            parameters[7].Value = model.EndDate;
            parameters[8].Value = model.SharingCoefficient;
            parameters[9].Value = model.NO;
            parameters[10].Value = model.Comment;
            parameters[11].Value = model.IntegralRatio;
            parameters[12].Value = model.LessMoney;
            parameters[13].Value = model.CardType;
            parameters[14].Value = model.FrequencyMoney;
            parameters[15].Value = model.FrequencyTimes;
            parameters[16].Value = model.State;
            parameters[17].Value = model.AddMaster;
            parameters[18].Value = model.ShopCodeNo;
            parameters[19].Value = model.AllowWithdrawal;
            parameters[20].Value = model.CardID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Removes the row with this CardID, and returns false when no such row existed.
        /// </summary>
        public bool Delete(int CardID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_card ");
            strSql.Append(" where CardID=@CardID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CardID", MySqlDbType.Int32,11)			};
            parameters[0].Value = CardID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Reads one card by its id. It returns null when none matches, so callers must null-check
        /// the result.
        /// </summary>
        public ZENNOZO.Model.Card GetModel(int CardID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CardID,TypeName,RefName,CategoryID,CardCode,CardName,Discount,Price,EndDate,SharingCoefficient,NO,Comment,IntegralRatio,LessMoney,CardType,FrequencyMoney,FrequencyTimes,State,AddMaster,ShopCodeNo,AllowWithdrawal from pt_card ");
            strSql.Append(" where CardID=@CardID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CardID", MySqlDbType.Int32,11)			};
            parameters[0].Value = CardID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Looks the card up by CardName. Nothing in this query keeps names unique, filters by
        /// ShopCodeNo or orders the rows. When several cards share a name, which one is returned is
        /// therefore not fixed. Null means no match.
        /// </summary>
        public ZENNOZO.Model.Card GetModel(string CardName) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CardID,TypeName,RefName,CategoryID,CardCode,CardName,Discount,Price,EndDate,SharingCoefficient,NO,Comment,IntegralRatio,LessMoney,CardType,FrequencyMoney,FrequencyTimes,State,AddMaster,ShopCodeNo,AllowWithdrawal from pt_card ");
            strSql.Append(" where CardName=@CardName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CardName", MySqlDbType.VarChar,100)			};
            parameters[0].Value = CardName;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Converts a pt_card row to a model. A null row yields a model holding only its
        /// constructor defaults. The indexer throws for a column the row lacks, so the row must
        /// carry all twenty-one columns selected by the queries here.
        /// </summary>
        public ZENNOZO.Model.Card DataRowToModel(DataRow row) {
            ZENNOZO.Model.Card model = new ZENNOZO.Model.Card();
            if (row != null) {
                // For a database NULL the indexer returns DBNull, not null, and DBNull.ToString()
                // is empty. The empty-string test is therefore what skips NULL numeric columns.
                // For example, a NULL Discount leaves model.Discount at its default, while a
                // stored 0.85 becomes 0.85m.
                if (row["CardID"] != null && row["CardID"].ToString() != "") {
                    model.CardID = int.Parse(row["CardID"].ToString());
                }
                // Text columns have no empty-string test, so a NULL TypeName becomes an empty
                // string rather than null.
                if (row["TypeName"] != null) {
                    model.TypeName = row["TypeName"].ToString();
                }
                if (row["RefName"] != null) {
                    model.RefName = row["RefName"].ToString();
                }
                if (row["CategoryID"] != null && row["CategoryID"].ToString() != "") {
                    model.CategoryID = int.Parse(row["CategoryID"].ToString());
                }
                if (row["CardCode"] != null) {
                    model.CardCode = row["CardCode"].ToString();
                }
                if (row["CardName"] != null) {
                    model.CardName = row["CardName"].ToString();
                }
                if (row["Discount"] != null && row["Discount"].ToString() != "") {
                    model.Discount = decimal.Parse(row["Discount"].ToString());
                }
                if (row["Price"] != null && row["Price"].ToString() != "") {
                    model.Price = decimal.Parse(row["Price"].ToString());
                }
                if (row["EndDate"] != null && row["EndDate"].ToString() != "") {
                    // EndDate is parsed as an int; a stored value that is not a whole number makes
                    // int.Parse throw.
                    model.EndDate = int.Parse(row["EndDate"].ToString());
                }
                if (row["SharingCoefficient"] != null && row["SharingCoefficient"].ToString() != "") {
                    model.SharingCoefficient = decimal.Parse(row["SharingCoefficient"].ToString());
                }
                if (row["NO"] != null && row["NO"].ToString() != "") {
                    model.NO = int.Parse(row["NO"].ToString());
                }
                if (row["Comment"] != null) {
                    model.Comment = row["Comment"].ToString();
                }
                if (row["IntegralRatio"] != null && row["IntegralRatio"].ToString() != "") {
                    model.IntegralRatio = decimal.Parse(row["IntegralRatio"].ToString());
                }
                if (row["LessMoney"] != null && row["LessMoney"].ToString() != "") {
                    model.LessMoney = decimal.Parse(row["LessMoney"].ToString());
                }
                if (row["CardType"] != null && row["CardType"].ToString() != "") {
                    model.CardType = int.Parse(row["CardType"].ToString());
                }
                if (row["FrequencyMoney"] != null && row["FrequencyMoney"].ToString() != "") {
                    model.FrequencyMoney = decimal.Parse(row["FrequencyMoney"].ToString());
                }
                if (row["FrequencyTimes"] != null && row["FrequencyTimes"].ToString() != "") {
                    model.FrequencyTimes = int.Parse(row["FrequencyTimes"].ToString());
                }
                if (row["State"] != null && row["State"].ToString() != "") {
                    model.State = int.Parse(row["State"].ToString());
                }
                if (row["AddMaster"] != null && row["AddMaster"].ToString() != "") {
                    model.AddMaster = int.Parse(row["AddMaster"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["AllowWithdrawal"] != null && row["AllowWithdrawal"].ToString() != "") {
                    model.AllowWithdrawal = int.Parse(row["AllowWithdrawal"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// Returns the selected pt_card columns, with the table aliased c, for rows matching
        /// strWhere. The filter is appended verbatim after "where", so it must be a complete
        /// condition and may use the c alias. Empty or whitespace-only text returns all rows, and a
        /// null strWhere throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CardID,TypeName,RefName,CategoryID,CardCode,CardName,Discount,Price,EndDate,SharingCoefficient,NO,Comment,IntegralRatio,LessMoney,CardType,FrequencyMoney,FrequencyTimes,State,AddMaster,ShopCodeNo,AllowWithdrawal ");
            strSql.Append(" FROM pt_card c ");
            // Only the emptiness test uses the trimmed text; the original, untrimmed text is what
            // gets appended.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 下一个卡类型编号:最大编号加一,没有卡类型时为 1。
        /// </summary>
        public string GetCardCode() {
            // Adding 0 to CardCode makes MySQL compare codes as numbers. With codes "9" and "10"
            // the max is 10 and the result is "11", whereas a text max would be "9". A code with
            // no leading digits counts as 0. The value is only read, so two calls with no insert
            // in between return the same code.
            return DbHelperMySQL.GetSingle("select ifnull(max(CardCode+0),0)+1 from pt_card").ToString();
        }
    }
}
