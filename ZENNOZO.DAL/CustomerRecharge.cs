/*
 * Reads and writes rows of the pt_customerrecharge table through the static DbHelperMySQL helper,
 * one SQL statement per method. Add, Update and Delete build parameterised SQL, run it with
 * ExecuteSql, and turn the affected-row count into a bool. GetModel and
 * GetCustomerRechargeInfoByCustomerCard run Query and pass the first row to DataRowToModel, which
 * fills a ZENNOZO.Model.CustomerRecharge. GetCustomerRecharge instead returns a raw DataSet joined
 * with the card and customer tables and filtered by a WHERE fragment the caller writes. The class
 * keeps no state, so its methods can be called in any order.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:CustomerRecharge
    /// </summary>
    public class CustomerRecharge {
        /// <summary>
        /// Passes the id column and table name to DbHelperMySQL.GetMaxID and returns the result
        /// unchanged. CustomerRechargeType.GetMax subtracts one from the same helper's result, so
        /// the two methods do not give comparable numbers.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("RechargeID", "pt_customerrecharge");
        }

        /// <summary>
        /// Inserts one recharge row and returns true when the database reports at least one
        /// affected row. RechargeID is not in the column list, so the table's own default or
        /// auto-increment supplies it, and this method does not return the new id.
        /// </summary>
        public bool Add(ZENNOZO.Model.CustomerRecharge model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_customerrecharge(");
            strSql.Append("UserAccount,RechargeType,TypeName,CustomerCard,CustomerCode,ActReCharge,ReCharge,CreditBalance,Pay,ShopCodeNo,PayDate,PrepaidNumber,RemainTimes,Creator,CreateDate,Balance)");
            strSql.Append(" values (");
            strSql.Append("@UserAccount,@RechargeType,@TypeName,@CustomerCard,@CustomerCode,@ActReCharge,@ReCharge,@CreditBalance,@Pay,@ShopCodeNo,@PayDate,@PrepaidNumber,@RemainTimes,@Creator,@CreateDate,@Balance)");
            // Parameters are matched to the SQL by name, but values are assigned below by array
            // index. Adding or reordering an entry here means shifting every index that follows
            // it.
            MySqlParameter[] parameters = {
					new MySqlParameter("@UserAccount", MySqlDbType.VarChar,100),
					new MySqlParameter("@RechargeType", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@ActReCharge", MySqlDbType.Decimal,18),
					new MySqlParameter("@ReCharge", MySqlDbType.Decimal,18),
					new MySqlParameter("@CreditBalance", MySqlDbType.Decimal,18),
					new MySqlParameter("@Pay", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@PayDate", MySqlDbType.DateTime),
					new MySqlParameter("@PrepaidNumber", MySqlDbType.Int32,11),
					new MySqlParameter("@RemainTimes", MySqlDbType.Int32,11),
					new MySqlParameter("@Creator", MySqlDbType.VarChar,100),
					new MySqlParameter("@CreateDate", MySqlDbType.DateTime),
					new MySqlParameter("@Balance", MySqlDbType.Decimal,18)};
            // Each model property is bound as it is, with no range, null or format checks in this
            // class; for example, a negative ReCharge is written unchanged.
            parameters[0].Value = model.UserAccount;
            parameters[1].Value = model.RechargeType;
            parameters[2].Value = model.TypeName;
            parameters[3].Value = model.CustomerCard;
            parameters[4].Value = model.CustomerCode;
            parameters[5].Value = model.ActReCharge;
            parameters[6].Value = model.ReCharge;
            parameters[7].Value = model.CreditBalance;
            parameters[8].Value = model.Pay;
            parameters[9].Value = model.ShopCodeNo;
            parameters[10].Value = model.PayDate;
            parameters[11].Value = model.PrepaidNumber;
            parameters[12].Value = model.RemainTimes;
            parameters[13].Value = model.Creator;
            parameters[14].Value = model.CreateDate;
            parameters[15].Value = model.Balance;

            // rows is the affected-row count from ExecuteSql; any positive count maps to true and
            // zero maps to false.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites every column of the row whose RechargeID equals model.RechargeID, including
        /// CreateDate and Creator, so properties the caller never set are written too. Load the row
        /// with GetModel, change it, then pass it back. Returns false when no row has that id.
        /// </summary>
        public bool Update(ZENNOZO.Model.CustomerRecharge model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_customerrecharge set ");
            strSql.Append("UserAccount=@UserAccount,");
            strSql.Append("RechargeType=@RechargeType,");
            strSql.Append("TypeName=@TypeName,");
            strSql.Append("CustomerCard=@CustomerCard,");
            strSql.Append("CustomerCode=@CustomerCode,");
            strSql.Append("ActReCharge=@ActReCharge,");
            strSql.Append("ReCharge=@ReCharge,");
            strSql.Append("CreditBalance=@CreditBalance,");
            strSql.Append("Pay=@Pay,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("PayDate=@PayDate,");
            strSql.Append("PrepaidNumber=@PrepaidNumber,");
            strSql.Append("RemainTimes=@RemainTimes,");
            strSql.Append("Creator=@Creator,");
            strSql.Append("CreateDate=@CreateDate,");
            strSql.Append("Balance=@Balance");
            // RechargeID only selects the row and is not in the SET list, so this method cannot
            // change the key itself.
            strSql.Append(" where RechargeID=@RechargeID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@UserAccount", MySqlDbType.VarChar,100),
					new MySqlParameter("@RechargeType", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@ActReCharge", MySqlDbType.Decimal,18),
					new MySqlParameter("@ReCharge", MySqlDbType.Decimal,18),
					new MySqlParameter("@CreditBalance", MySqlDbType.Decimal,18),
					new MySqlParameter("@Pay", MySqlDbType.Decimal,18),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@PayDate", MySqlDbType.DateTime),
					new MySqlParameter("@PrepaidNumber", MySqlDbType.Int32,11),
					new MySqlParameter("@RemainTimes", MySqlDbType.Int32,11),
					new MySqlParameter("@Creator", MySqlDbType.VarChar,100),
					new MySqlParameter("@CreateDate", MySqlDbType.DateTime),
					new MySqlParameter("@Balance", MySqlDbType.Decimal,18),
					new MySqlParameter("@RechargeID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.UserAccount;
            parameters[1].Value = model.RechargeType;
            parameters[2].Value = model.TypeName;
            parameters[3].Value = model.CustomerCard;
            parameters[4].Value = model.CustomerCode;
            parameters[5].Value = model.ActReCharge;
            parameters[6].Value = model.ReCharge;
            parameters[7].Value = model.CreditBalance;
            parameters[8].Value = model.Pay;
            parameters[9].Value = model.ShopCodeNo;
            parameters[10].Value = model.PayDate;
            parameters[11].Value = model.PrepaidNumber;
            parameters[12].Value = model.RemainTimes;
            parameters[13].Value = model.Creator;
            parameters[14].Value = model.CreateDate;
            parameters[15].Value = model.Balance;
            parameters[16].Value = model.RechargeID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Removes the row with this RechargeID and returns whether one was deleted; a missing id
        /// gives false rather than an error. Rows in pt_customerrechargetakeoff that carry the same
        /// RechargeID are left untouched here.
        /// </summary>
        public bool Delete(int RechargeID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_customerrecharge ");
            strSql.Append(" where RechargeID=@RechargeID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@RechargeID", MySqlDbType.Int32,11)			};
            parameters[0].Value = RechargeID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Looks up one recharge by id and returns null when no row matches, so callers must check
        /// for null before using the result.
        /// </summary>
        public ZENNOZO.Model.CustomerRecharge GetModel(int RechargeID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select UserAccount,RechargeType,RechargeID,TypeName,CustomerCard,CustomerCode,ActReCharge,ReCharge,CreditBalance,Pay,ShopCodeNo,PayDate,PrepaidNumber,RemainTimes,Creator,CreateDate,Balance from pt_customerrecharge ");
            strSql.Append(" where RechargeID=@RechargeID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@RechargeID", MySqlDbType.Int32,11)			};
            parameters[0].Value = RechargeID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // The select lists every column that DataRowToModel reads. Dropping one from that list
            // would make the DataRow indexer throw there, because the column would be missing.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Builds a model from a row that holds all seventeen columns of the GetModel select; a
        /// null row yields a model with default values rather than null. The DataRow indexer throws
        /// ArgumentException for an absent column, so rows from GetCustomerRecharge, which lack
        /// UserAccount, cannot be passed here.
        /// </summary>
        public ZENNOZO.Model.CustomerRecharge DataRowToModel(DataRow row) {
            ZENNOZO.Model.CustomerRecharge model = new ZENNOZO.Model.CustomerRecharge();
            if (row != null) {
                // A database NULL arrives as DBNull.Value, which is not null. String columns that
                // are NULL therefore become the empty string through DBNull.ToString().
                if (row["UserAccount"] != null) {
                    model.UserAccount = row["UserAccount"].ToString();
                }
                if (row["RechargeType"] != null) {
                    model.RechargeType = row["RechargeType"].ToString();
                }
                // Numeric and date columns also test for the empty string, which is what
                // DBNull.ToString() returns. A NULL RechargeID therefore keeps the model's default
                // instead of making int.Parse throw.
                if (row["RechargeID"] != null && row["RechargeID"].ToString() != "") {
                    model.RechargeID = int.Parse(row["RechargeID"].ToString());
                }
                if (row["TypeName"] != null) {
                    model.TypeName = row["TypeName"].ToString();
                }
                if (row["CustomerCard"] != null) {
                    model.CustomerCard = row["CustomerCard"].ToString();
                }
                if (row["CustomerCode"] != null) {
                    model.CustomerCode = row["CustomerCode"].ToString();
                }
                if (row["ActReCharge"] != null && row["ActReCharge"].ToString() != "") {
                    model.ActReCharge = decimal.Parse(row["ActReCharge"].ToString());
                }
                if (row["ReCharge"] != null && row["ReCharge"].ToString() != "") {
                    model.ReCharge = decimal.Parse(row["ReCharge"].ToString());
                }
                if (row["CreditBalance"] != null && row["CreditBalance"].ToString() != "") {
                    model.CreditBalance = decimal.Parse(row["CreditBalance"].ToString());
                }
                if (row["Pay"] != null && row["Pay"].ToString() != "") {
                    model.Pay = decimal.Parse(row["Pay"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                // The date round-trips through text: ToString and DateTime.Parse both use the
                // current culture, and the default format prints no fractional seconds, so any
                // milliseconds are lost.
                if (row["PayDate"] != null && row["PayDate"].ToString() != "") {
                    model.PayDate = DateTime.Parse(row["PayDate"].ToString());
                }
                if (row["PrepaidNumber"] != null && row["PrepaidNumber"].ToString() != "") {
                    model.PrepaidNumber = int.Parse(row["PrepaidNumber"].ToString());
                }
                if (row["RemainTimes"] != null && row["RemainTimes"].ToString() != "") {
                    model.RemainTimes = int.Parse(row["RemainTimes"].ToString());
                }
                if (row["Creator"] != null) {
                    model.Creator = row["Creator"].ToString();
                }
                if (row["CreateDate"] != null && row["CreateDate"].ToString() != "") {
                    model.CreateDate = DateTime.Parse(row["CreateDate"].ToString());
                }
                if (row["Balance"] != null && row["Balance"].ToString() != "") {
                    model.Balance = decimal.Parse(row["Balance"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 充值账单:cc 充值记录,带卡类型名称和会员姓名
        /// </summary>
        public DataSet GetCustomerRecharge(string strWhere) {
            // Returns report rows as a DataSet rather than models, because CardName and
            // CustomerName come from other tables and DataRowToModel does not read them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select cc.RechargeID,cc.CustomerCard,cd.CardName,cust.CustomerName,cc.ActReCharge,cc.ReCharge,cc.PrepaidNumber,");
            strSql.Append("cc.Balance,cc.RemainTimes,cc.Creator,cc.CreateDate,cc.TypeName,cc.RechargeType ");
            strSql.Append(" FROM pt_customerrecharge cc ");
            // The card name is reached in two steps: the customer card is matched on both
            // CustomerCard and ShopCodeNo, then pt_card is matched on CardID. The left joins keep
            // every recharge row, and CardName is NULL when nothing matches. If one card-and-shop
            // pair appears in pt_customercard more than once, the recharge row appears once per
            // match.
            strSql.Append(" left join pt_customercard c on c.CustomerCard=cc.CustomerCard and c.ShopCodeNo=cc.ShopCodeNo ");
            strSql.Append(" left join pt_card cd on cd.CardID=c.CardID ");
            // The customer name is matched on CustomerCode alone, without the shop. Several
            // pt_customer rows with the same code would repeat the recharge row.
            strSql.Append(" left join pt_customer cust on cust.CustomerCode=cc.CustomerCode ");
            // strWhere is appended verbatim after WHERE, so it must use the aliases cc, c, cd and
            // cust. An unqualified ShopCodeNo is ambiguous, because both cc and c have that
            // column. A blank string returns all rows, while null throws on Trim.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            // The ordering is ascending by RechargeID and comes after the optional filter, so any
            // condition text must not end the statement itself.
            strSql.Append(" order by cc.RechargeID");
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 本门店这张卡最近的一条充值记录
        /// </summary>
        public ZENNOZO.Model.CustomerRecharge GetCustomerRechargeInfoByCustomerCard(string CustomerCard, string shopCodeNo) {
            // The column list matches GetModel's, so the row can go through DataRowToModel.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select UserAccount,RechargeType,RechargeID,TypeName,CustomerCard,CustomerCode,ActReCharge,ReCharge,CreditBalance,Pay,ShopCodeNo,PayDate,PrepaidNumber,RemainTimes,Creator,CreateDate,Balance from pt_customerrecharge ");
            // Picks the row with the highest RechargeID for this card in this shop. For example,
            // with recharges 12, 15 and 40 on the same card and shop, row 40 comes back. Recharges
            // on the same card in another shop are ignored.
            strSql.Append(" where CustomerCard=@CustomerCard and ShopCodeNo=@ShopCodeNo order by RechargeID desc limit 1 ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = CustomerCard;
            parameters[1].Value = shopCodeNo;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // The method returns null when the card has no recharge in this shop.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }
    }
}
