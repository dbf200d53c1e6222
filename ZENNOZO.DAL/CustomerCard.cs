/*
 * Reads and writes member card rows of pt_customercard through DbHelperMySQL, identified by card
 * number together with shop code. Add and both Update overloads bind each model property to a
 * typed MySqlParameter by array index. The parameter declarations and the value assignments must
 * therefore stay in the same order. GetModel fetches one row and hands it to DataRowToModel, which
 * callers of GetList can also use on their own rows. The list and count queries append a
 * caller-written where clause as raw SQL text. getEmpCardTakeOff sums commission per employee from
 * a separate table.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:CustomerCard
    /// </summary>
    public class CustomerCard {
        /// <summary>
        /// Inserts one card row with all 25 columns, CustomerCard and ShopCodeNo included, and
        /// returns true only when ExecuteSql reports more than zero affected rows.
        /// </summary>
        public bool Add(ZENNOZO.Model.CustomerCard model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_customercard(");
            strSql.Append("IsMasterCard,CustomerCard,CustomerCode,CardID,TypeName,CategoryID,Credits,RemainTimes,EndDate,SaleType,CreditMoney,PWD,DepositPaid,Recharge,Comment,StateType,State,ShopCodeNo,Creater,Editer,CreateDate,EditDate,Discount,FrequencyMoney,FrequencyTimes)");
            strSql.Append(" values (");
            strSql.Append("@IsMasterCard,@CustomerCard,@CustomerCode,@CardID,@TypeName,@CategoryID,@Credits,@RemainTimes,@EndDate,@SaleType,@CreditMoney,@PWD,@DepositPaid,@Recharge,@Comment,@StateType,@State,@ShopCodeNo,@Creater,@Editer,@CreateDate,@EditDate,@Discount,@FrequencyMoney,@FrequencyTimes)");
            // Positions 0 to 24 follow the column list of the insert, and the value assignments
            // below rely on that order. The declared sizes are 100 for VarChar, 11 for Int32 and
            // 18 for Decimal.
            MySqlParameter[] parameters = {
					new MySqlParameter("@IsMasterCard", MySqlDbType.Bit),
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardID", MySqlDbType.Int32,11),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@CategoryID", MySqlDbType.Int32,11),
					new MySqlParameter("@Credits", MySqlDbType.Int32,11),
					new MySqlParameter("@RemainTimes", MySqlDbType.Int32,11),
					new MySqlParameter("@EndDate", MySqlDbType.DateTime),
					new MySqlParameter("@SaleType", MySqlDbType.VarChar,100),
					new MySqlParameter("@CreditMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@PWD", MySqlDbType.VarChar,100),
					new MySqlParameter("@DepositPaid", MySqlDbType.Decimal,18),
					new MySqlParameter("@Recharge", MySqlDbType.Decimal,18),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@StateType", MySqlDbType.Int32,11),
					new MySqlParameter("@State", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@Editer", MySqlDbType.VarChar,100),
					new MySqlParameter("@CreateDate", MySqlDbType.DateTime),
					new MySqlParameter("@EditDate", MySqlDbType.DateTime),
					new MySqlParameter("@Discount", MySqlDbType.Decimal,18),
					new MySqlParameter("@FrequencyMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@FrequencyTimes", MySqlDbType.Int32,11)};
            // Values are set by index, so adding a column means adding it at the same position in
            // the SQL, the parameter array and this list. model.Customercard supplies the
            // CustomerCard column.
            parameters[0].Value = model.IsMasterCard;
            parameters[1].Value = model.Customercard;
            parameters[2].Value = model.CustomerCode;
            parameters[3].Value = model.CardID;
            parameters[4].Value = model.TypeName;
            parameters[5].Value = model.CategoryID;
            parameters[6].Value = model.Credits;
            parameters[7].Value = model.RemainTimes;
            parameters[8].Value = model.EndDate;
            parameters[9].Value = model.SaleType;
            parameters[10].Value = model.CreditMoney;
            parameters[11].Value = model.PWD;
            parameters[12].Value = model.DepositPaid;
            parameters[13].Value = model.Recharge;
            parameters[14].Value = model.Comment;
            parameters[15].Value = model.StateType;
            parameters[16].Value = model.State;
            parameters[17].Value = model.ShopCodeNo;
            parameters[18].Value = model.Creater;
            parameters[19].Value = model.Editer;
            parameters[20].Value = model.CreateDate;
            parameters[21].Value = model.EditDate;
            parameters[22].Value = model.Discount;
            parameters[23].Value = model.FrequencyMoney;
            parameters[24].Value = model.FrequencyTimes;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 修改会员卡:卡号和门店(卡号、门店是主键,不改)都同 model 的那一行
        /// </summary>
        public bool Update(ZENNOZO.Model.CustomerCard model) {
            // Passes the model's own ShopCodeNo as the shop filter, so the row matched is the one
            // with the same card number and shop as the model.
            return Update(model, model.ShopCodeNo);
        }

        /// <summary>
        /// 修改给定门店里这个卡号的会员卡
        /// </summary>
        public bool Update(ZENNOZO.Model.CustomerCard model, string shopCodeNo) {
            // Rewrites every column except CustomerCard and ShopCodeNo, which appear only in the
            // where clause, so this method cannot renumber a card or move it to another shop.
            // Creater and CreateDate are overwritten as well, so the model must carry the stored
            // values if they are to stay unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_customercard set ");
            strSql.Append("IsMasterCard=@IsMasterCard,");
            strSql.Append("CustomerCode=@CustomerCode,");
            strSql.Append("CardID=@CardID,");
            strSql.Append("TypeName=@TypeName,");
            strSql.Append("CategoryID=@CategoryID,");
            strSql.Append("Credits=@Credits,");
            strSql.Append("RemainTimes=@RemainTimes,");
            strSql.Append("EndDate=@EndDate,");
            strSql.Append("SaleType=@SaleType,");
            strSql.Append("CreditMoney=@CreditMoney,");
            strSql.Append("PWD=@PWD,");
            strSql.Append("DepositPaid=@DepositPaid,");
            strSql.Append("Recharge=@Recharge,");
            strSql.Append("Comment=@Comment,");
            strSql.Append("StateType=@StateType,");
            strSql.Append("State=@State,");
            strSql.Append("Creater=@Creater,");
            strSql.Append("Editer=@Editer,");
            strSql.Append("CreateDate=@CreateDate,");
            strSql.Append("EditDate=@EditDate,");
            strSql.Append("Discount=@Discount,");
            strSql.Append("FrequencyMoney=@FrequencyMoney,");
            strSql.Append("FrequencyTimes=@FrequencyTimes");
            strSql.Append(" where CustomerCard=@CustomerCard and ShopCodeNo=@ShopCodeNo");
            // The two key parameters come last here, at indices 23 and 24, while Add places them
            // among the data columns. The value list below follows this order by index.
            MySqlParameter[] parameters = {
					new MySqlParameter("@IsMasterCard", MySqlDbType.Bit),
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardID", MySqlDbType.Int32,11),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@CategoryID", MySqlDbType.Int32,11),
					new MySqlParameter("@Credits", MySqlDbType.Int32,11),
					new MySqlParameter("@RemainTimes", MySqlDbType.Int32,11),
					new MySqlParameter("@EndDate", MySqlDbType.DateTime),
					new MySqlParameter("@SaleType", MySqlDbType.VarChar,100),
					new MySqlParameter("@CreditMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@PWD", MySqlDbType.VarChar,100),
					new MySqlParameter("@DepositPaid", MySqlDbType.Decimal,18),
					new MySqlParameter("@Recharge", MySqlDbType.Decimal,18),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@StateType", MySqlDbType.Int32,11),
					new MySqlParameter("@State", MySqlDbType.Int32,11),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@Editer", MySqlDbType.VarChar,100),
					new MySqlParameter("@CreateDate", MySqlDbType.DateTime),
					new MySqlParameter("@EditDate", MySqlDbType.DateTime),
					new MySqlParameter("@Discount", MySqlDbType.Decimal,18),
					new MySqlParameter("@FrequencyMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@FrequencyTimes", MySqlDbType.Int32,11),
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.IsMasterCard;
            parameters[1].Value = model.CustomerCode;
            parameters[2].Value = model.CardID;
            parameters[3].Value = model.TypeName;
            parameters[4].Value = model.CategoryID;
            parameters[5].Value = model.Credits;
            parameters[6].Value = model.RemainTimes;
            parameters[7].Value = model.EndDate;
            parameters[8].Value = model.SaleType;
            parameters[9].Value = model.CreditMoney;
            parameters[10].Value = model.PWD;
            parameters[11].Value = model.DepositPaid;
            parameters[12].Value = model.Recharge;
            parameters[13].Value = model.Comment;
            parameters[14].Value = model.StateType;
            parameters[15].Value = model.State;
            parameters[16].Value = model.Creater;
            parameters[17].Value = model.Editer;
            parameters[18].Value = model.CreateDate;
            parameters[19].Value = model.EditDate;
            parameters[20].Value = model.Discount;
            parameters[21].Value = model.FrequencyMoney;
            parameters[22].Value = model.FrequencyTimes;
            // These are the key values: the card number from the model and the shop passed in,
            // which the one-argument overload sets to the model's own shop. Example: CustomerCard
            // 'A100' with shopCodeNo 'S01' updates only the row where both match. If none matches,
            // rows is 0 and the method returns false.
            parameters[23].Value = model.Customercard;
            parameters[24].Value = shopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Only CustomerCard is in the where clause, so this removes the number from every shop. It
        /// returns true if at least one row was deleted.
        /// </summary>
        public bool Delete(string CustomerCard) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_customercard ");
            strSql.Append(" where CustomerCard=@CustomerCard ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100)			};
            parameters[0].Value = CustomerCard;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes the card only in the given shop, and rows with the same number in other shops
        /// stay.
        /// </summary>
        public bool Delete(string CustomerCard, string shopCodeNo) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_customercard ");
            strSql.Append(" where CustomerCard=@CustomerCard and ShopCodeNo=@ShopCodeNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = CustomerCard;
            parameters[1].Value = shopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 卡号是否已被任一门店使用
        /// </summary>
        public bool CheckCardNo(string CustomerCard) {
            // Passes a count(1) query over all shops to Exists and returns its bool result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_customercard");
            strSql.Append(" where CustomerCard=@CustomerCard ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100)			};
            parameters[0].Value = CustomerCard;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 卡号在本门店是否已使用
        /// </summary>
        public bool CheckCustomerCardNo(string CustomerCard, string shopCodeNo) {
            // Runs the same check limited to one shop. A number used only in another shop gives
            // false here, while CheckCardNo gives true.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_customercard");
            strSql.Append(" where CustomerCard=@CustomerCard and ShopCodeNo=@ShopCodeNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = CustomerCard;
            parameters[1].Value = shopCodeNo;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Returns the row for this card number and shop, mapped through DataRowToModel, or null
        /// when no row matches. Only the first row is read if more than one comes back.
        /// </summary>
        public ZENNOZO.Model.CustomerCard GetModel(string CustomerCard, string shopCodeNo) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select IsMasterCard,CustomerCard,CustomerCode,CardID,TypeName,CategoryID,Credits,RemainTimes,EndDate,SaleType,CreditMoney,PWD,DepositPaid,Recharge,Comment,StateType,State,ShopCodeNo,Creater,Editer,CreateDate,EditDate,Discount,FrequencyMoney,FrequencyTimes from pt_customercard ");
            strSql.Append(" where CustomerCard=@CustomerCard and ShopCodeNo=@ShopCodeNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = CustomerCard;
            parameters[1].Value = shopCodeNo;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Copies each column into a new model and leaves a property at its default when the column
        /// text is empty, which is what DBNull gives through ToString. String columns are copied
        /// even when empty, so a NULL text column becomes "". Every column name is indexed, so the
        /// row must carry all 25 columns, and a null row gives a blank model.
        /// </summary>
        public ZENNOZO.Model.CustomerCard DataRowToModel(DataRow row) {
            ZENNOZO.Model.CustomerCard model = new ZENNOZO.Model.CustomerCard();
            if (row != null) {
                if (row["IsMasterCard"] != null && row["IsMasterCard"].ToString() != "") {
                    // bool.Parse accepts only the text True or False, in any case, so the column
                    // value must convert to that text. A numeric text such as 1 would throw.
                    model.IsMasterCard = bool.Parse(row["IsMasterCard"].ToString());
                }
                if (row["CustomerCard"] != null) {
                    model.Customercard = row["CustomerCard"].ToString();
                }
                if (row["CustomerCode"] != null) {
                    model.CustomerCode = row["CustomerCode"].ToString();
                }
                if (row["CardID"] != null && row["CardID"].ToString() != "") {
                    model.CardID = int.Parse(row["CardID"].ToString());
                }
                if (row["TypeName"] != null) {
                    model.TypeName = row["TypeName"].ToString();
                }
                if (row["CategoryID"] != null && row["CategoryID"].ToString() != "") {
                    model.CategoryID = int.Parse(row["CategoryID"].ToString());
                }
                if (row["Credits"] != null && row["Credits"].ToString() != "") {
                    model.Credits = int.Parse(row["Credits"].ToString());
                }
                if (row["RemainTimes"] != null && row["RemainTimes"].ToString() != "") {
                    model.RemainTimes = int.Parse(row["RemainTimes"].ToString());
                }
                if (row["EndDate"] != null && row["EndDate"].ToString() != "") {
                    // DateTime.Parse reads the text with the current culture, the same culture
                    // ToString used to produce it.
                    model.EndDate = DateTime.Parse(row["EndDate"].ToString());
                }
                if (row["SaleType"] != null) {
                    model.SaleType = row["SaleType"].ToString();
                }
                if (row["CreditMoney"] != null && row["CreditMoney"].ToString() != "") {
                    // decimal.Parse also uses the current culture, matching the ToString above, so
                    // a value such as 12.50 is read back unchanged.
                    model.CreditMoney = decimal.Parse(row["CreditMoney"].ToString());
                }
                if (row["PWD"] != null) {
                    model.PWD = row["PWD"].ToString();
                }
                if (row["DepositPaid"] != null && row["DepositPaid"].ToString() != "") {
                    model.DepositPaid = decimal.Parse(row["DepositPaid"].ToString());
                }
                if (row["Recharge"] != null && row["Recharge"].ToString() != "") {
                    model.Recharge = decimal.Parse(row["Recharge"].ToString());
                }
                if (row["Comment"] != null) {
                    model.Comment = row["Comment"].ToString();
                }
                if (row["StateType"] != null && row["StateType"].ToString() != "") {
                    model.StateType = int.Parse(row["StateType"].ToString());
                }
                if (row["State"] != null && row["State"].ToString() != "") {
                    model.State = int.Parse(row["State"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["Creater"] != null) {
                    model.Creater = row["Creater"].ToString();
                }
                if (row["Editer"] != null) {
                    model.Editer = row["Editer"].ToString();
                }
                if (row["CreateDate"] != null && row["CreateDate"].ToString() != "") {
                    model.CreateDate = DateTime.Parse(row["CreateDate"].ToString());
                }
                if (row["EditDate"] != null && row["EditDate"].ToString() != "") {
                    model.EditDate = DateTime.Parse(row["EditDate"].ToString());
                }
                if (row["Discount"] != null && row["Discount"].ToString() != "") {
                    model.Discount = decimal.Parse(row["Discount"].ToString());
                }
                if (row["FrequencyMoney"] != null && row["FrequencyMoney"].ToString() != "") {
                    model.FrequencyMoney = decimal.Parse(row["FrequencyMoney"].ToString());
                }
                if (row["FrequencyTimes"] != null && row["FrequencyTimes"].ToString() != "") {
                    model.FrequencyTimes = int.Parse(row["FrequencyTimes"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// Returns all 25 columns for the rows matching strWhere, which is inserted verbatim after
        /// where and may use the alias c. An empty or blank string returns the whole table, and a
        /// null strWhere throws at Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select IsMasterCard,CustomerCard,CustomerCode,CardID,TypeName,CategoryID,Credits,RemainTimes,EndDate,SaleType,CreditMoney,PWD,DepositPaid,Recharge,Comment,StateType,State,ShopCodeNo,Creater,Editer,CreateDate,EditDate,Discount,FrequencyMoney,FrequencyTimes ");
            strSql.Append(" FROM pt_customercard c ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Counts rows with the same raw condition, but this query has no alias c, so the condition
        /// must use bare column names. A null from GetSingle becomes 0.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_customercard ");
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
        /// 会员卡列表:c 会员卡, cust 会员, cd 卡类型,带状态文字(状态 1 有效 0 禁用 其他 退卡;状态说明取 CardEnum)
        /// </summary>
        public DataSet GetCustomerCardList(string strWhere) {
            // Left joins attach each card's member and card type, so a card with no matching
            // CustomerCode or CardID still appears, with null member and type fields. State 1
            // becomes valid and 0 disabled, and any other value, NULL included, becomes returned
            // card. StateType 1 to 5 become lost, activated, returned, exchanged and cancelled,
            // and anything else an empty label. CustomerCode exists in c and cust, so strWhere
            // must qualify it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select c.CustomerCard,cd.CardName,c.CustomerCode,cust.CustomerName,cust.PinY,c.SaleType,c.Recharge,");
            strSql.Append("c.FrequencyMoney,c.FrequencyTimes,c.RemainTimes,c.RemainTimes as ResidueDegree,c.Credits,c.Discount,c.CreditMoney,");
            strSql.Append("cd.IntegralRatio,cust.Sex,cust.Birthday,cust.ChinaCalendar,cust.IDCard,c.State,");
            strSql.Append("case c.State when 1 then '有效' when 0 then '禁用' else '退卡' end as StateName,");
            strSql.Append("case c.StateType when 1 then '挂失' when 2 then '激活' when 3 then '退卡' when 4 then '换卡' when 5 then '注销' else '' end as StateTypeName,");
            strSql.Append("cust.Tel,cust.Mobile,c.Creater,c.CreateDate,c.Editer,c.EditDate,c.CategoryID ");
            strSql.Append(" FROM pt_customercard c ");
            strSql.Append(" left join pt_customer cust on cust.CustomerCode=c.CustomerCode ");
            strSql.Append(" left join pt_card cd on cd.CardID=c.CardID ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 执行调用方给出的插入语句
        /// </summary>
        public void InsertCusCardBill(string Sql) {
            // Runs the caller's SQL text as given and discards the affected row count, so the
            // caller gets no success result.
            DbHelperMySQL.ExecuteSql(Sql);
        }

        /// <summary>
        /// 各员工在期间内(含两端)的卡提成合计:第一列员工编号,第二列提成额
        /// </summary>
        public DataTable getEmpCardTakeOff(string fromDay, string endDay, string shopCodeNo) {
            // Sums CardTakeOff per EmpNo for one shop. fromDay and endDay go through
            // DateTime.Parse, so text that cannot be parsed throws before any query runs. between
            // includes both parsed instants, and a value with no time part parses to midnight of
            // that day.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select EmpNo,sum(CardTakeOff) as CardTakeOff from pt_customerrechargetakeoff ");
            strSql.Append(" where ShopCodeNo=@ShopCodeNo and CreateDateTime between @FromDay and @EndDay ");
            strSql.Append(" group by EmpNo");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@FromDay", MySqlDbType.DateTime),
					new MySqlParameter("@EndDay", MySqlDbType.DateTime)};
            parameters[0].Value = shopCodeNo;
            parameters[1].Value = DateTime.Parse(fromDay);
            parameters[2].Value = DateTime.Parse(endDay);

            // Returns the first table of the result, and an employee with no records in the range
            // has no row.
            return DbHelperMySQL.Query(strSql.ToString(), parameters).Tables[0];
        }
    }
}
