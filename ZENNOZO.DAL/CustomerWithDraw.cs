/*
 * Stores and reads withdrawal records in pt_customerwithdraw, each identified by WithdrawID and
 * carrying the account, card, shop, amounts and creator. Add, Update and Delete send parameterized
 * statements through DbHelperMySQL and report whether any row was affected. GetModel loads one
 * record through DataRowToModel. GetCustomerWithdraw builds a report by joining withdrawals to the
 * card, card type and customer tables, with the caller's filter spliced in as SQL text. No
 * connection or other state is held between calls.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:CustomerWithDraw
    /// </summary>
    public class CustomerWithDraw {
        /// <summary>
        /// WithdrawID is not in the column list, so its value comes from the table itself, and Add
        /// reports only success or failure, not the new ID.
        /// </summary>
        public bool Add(ZENNOZO.Model.CustomerWithDraw model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_customerwithdraw(");
            strSql.Append("UserAccount,Money,Moneytype,Creator,CustomerCard,Withdraw,CreateDate,ShopCodeNo,Balance)");
            strSql.Append(" values (");
            strSql.Append("@UserAccount,@Money,@Moneytype,@Creator,@CustomerCard,@Withdraw,@CreateDate,@ShopCodeNo,@Balance)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@UserAccount", MySqlDbType.VarChar,100),
					new MySqlParameter("@Money", MySqlDbType.Decimal,18),
					new MySqlParameter("@Moneytype", MySqlDbType.VarChar,100),
					new MySqlParameter("@Creator", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@Withdraw", MySqlDbType.Decimal,18),
					new MySqlParameter("@CreateDate", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Balance", MySqlDbType.Decimal,18)};
            // A null string property is sent as SQL NULL, because PrepareCommand replaces null
            // values with DBNull.Value before adding each parameter.
            parameters[0].Value = model.UserAccount;
            parameters[1].Value = model.Money;
            parameters[2].Value = model.Moneytype;
            parameters[3].Value = model.Creator;
            parameters[4].Value = model.CustomerCard;
            parameters[5].Value = model.Withdraw;
            parameters[6].Value = model.CreateDate;
            parameters[7].Value = model.ShopCodeNo;
            parameters[8].Value = model.Balance;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Every column is overwritten from the model. A model loaded with GetModel and then partly
        /// changed therefore keeps its other values, while one built from scratch overwrites them
        /// with whatever it holds. The row is found by WithdrawID, which is itself never changed.
        /// </summary>
        public bool Update(ZENNOZO.Model.CustomerWithDraw model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_customerwithdraw set ");
            strSql.Append("UserAccount=@UserAccount,");
            strSql.Append("Money=@Money,");
            strSql.Append("Moneytype=@Moneytype,");
            strSql.Append("Creator=@Creator,");
            strSql.Append("CustomerCard=@CustomerCard,");
            strSql.Append("Withdraw=@Withdraw,");
            strSql.Append("CreateDate=@CreateDate,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("Balance=@Balance");
            strSql.Append(" where WithdrawID=@WithdrawID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@UserAccount", MySqlDbType.VarChar,100),
					new MySqlParameter("@Money", MySqlDbType.Decimal,18),
					new MySqlParameter("@Moneytype", MySqlDbType.VarChar,100),
					new MySqlParameter("@Creator", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@Withdraw", MySqlDbType.Decimal,18),
					new MySqlParameter("@CreateDate", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Balance", MySqlDbType.Decimal,18),
					new MySqlParameter("@WithdrawID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.UserAccount;
            parameters[1].Value = model.Money;
            parameters[2].Value = model.Moneytype;
            parameters[3].Value = model.Creator;
            parameters[4].Value = model.CustomerCard;
            parameters[5].Value = model.Withdraw;
            parameters[6].Value = model.CreateDate;
            parameters[7].Value = model.ShopCodeNo;
            parameters[8].Value = model.Balance;
            parameters[9].Value = model.WithdrawID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Removes one withdrawal by its ID; an ID with no row gives false.
        /// </summary>
        public bool Delete(int WithdrawID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_customerwithdraw ");
            strSql.Append(" where WithdrawID=@WithdrawID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@WithdrawID", MySqlDbType.Int32,11)			};
            parameters[0].Value = WithdrawID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// When nothing matches the result is null; otherwise the first row is mapped.
        /// </summary>
        public ZENNOZO.Model.CustomerWithDraw GetModel(int WithdrawID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select UserAccount,Money,Moneytype,Creator,WithdrawID,CustomerCard,Withdraw,CreateDate,ShopCodeNo,Balance from pt_customerwithdraw ");
            strSql.Append(" where WithdrawID=@WithdrawID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@WithdrawID", MySqlDbType.Int32,11)			};
            parameters[0].Value = WithdrawID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// For numeric and date columns, a database NULL comes back as DBNull, whose ToString() is
        /// empty, so the empty-string test skips parsing and leaves the model's own value for that
        /// field. For example, a row with a NULL Balance yields a model whose Balance is untouched
        /// while Money still parses. Text columns get an empty string instead of null. Every listed
        /// column must be in the row, which holds for GetModel's rows but not for
        /// GetCustomerWithdraw's: those lack UserAccount and ShopCodeNo, and carry Moneytype as
        /// TypeName.
        /// </summary>
        public ZENNOZO.Model.CustomerWithDraw DataRowToModel(DataRow row) {
            ZENNOZO.Model.CustomerWithDraw model = new ZENNOZO.Model.CustomerWithDraw();
            if (row != null) {
                if (row["UserAccount"] != null) {
                    model.UserAccount = row["UserAccount"].ToString();
                }
                if (row["Money"] != null && row["Money"].ToString() != "") {
                    model.Money = decimal.Parse(row["Money"].ToString());
                }
                if (row["Moneytype"] != null) {
                    model.Moneytype = row["Moneytype"].ToString();
                }
                if (row["Creator"] != null) {
                    model.Creator = row["Creator"].ToString();
                }
                if (row["WithdrawID"] != null && row["WithdrawID"].ToString() != "") {
                    model.WithdrawID = int.Parse(row["WithdrawID"].ToString());
                }
                if (row["CustomerCard"] != null) {
                    model.CustomerCard = row["CustomerCard"].ToString();
                }
                if (row["Withdraw"] != null && row["Withdraw"].ToString() != "") {
                    model.Withdraw = decimal.Parse(row["Withdraw"].ToString());
                }
                if (row["CreateDate"] != null && row["CreateDate"].ToString() != "") {
                    model.CreateDate = DateTime.Parse(row["CreateDate"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["Balance"] != null && row["Balance"].ToString() != "") {
                    model.Balance = decimal.Parse(row["Balance"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 取款账单:cc 取款记录,带卡类型名称和会员姓名;结算方式(Moneytype)列名 TypeName
        /// </summary>
        public DataSet GetCustomerWithdraw(string strWhere) {
            // Card details are matched on both CustomerCard and ShopCodeNo, so the same card
            // number in another shop is not picked up. The card type name then comes through
            // CardID, and the customer's name through the card row's CustomerCode. Because all
            // joins are left joins, a withdrawal with no matching card still appears, with
            // CardName and CustomerName as DBNull. A withdrawal that matches several card rows
            // appears once per match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select cc.WithdrawID,cc.CustomerCard,cd.CardName,cust.CustomerName,cc.Withdraw,cc.Money,cc.Balance,");
            strSql.Append("cc.Creator,cc.CreateDate,cc.Moneytype as TypeName ");
            strSql.Append(" FROM pt_customerwithdraw cc ");
            strSql.Append(" left join pt_customercard c on c.CustomerCard=cc.CustomerCard and c.ShopCodeNo=cc.ShopCodeNo ");
            strSql.Append(" left join pt_card cd on cd.CardID=c.CardID ");
            strSql.Append(" left join pt_customer cust on cust.CustomerCode=c.CustomerCode ");
            // The filter goes after WHERE verbatim and must name columns through the aliases cc,
            // c, cd and cust. A blank filter returns all withdrawals, still ordered by WithdrawID
            // ascending.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by cc.WithdrawID");
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
