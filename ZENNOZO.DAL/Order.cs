/*
 * Reads and writes the pt_order table through DbHelperMySQL and maps its rows to and from
 * ZENNOZO.Model.Order. Add, Update and Delete change one order, and GetModel loads one row that
 * DataRowToModel turns into a model. GetList, GetRecordCount and GetListByPage append a filter
 * written by the caller to their SQL as text. GetMaxOIdentityId gives the highest numeric bill
 * number of a shop, from which the cashier form picks the next one. The two OrderService queries
 * add fixed conditions and share QueryOrderService, which joins orders with their service items
 * and customer rows. Each method builds its own SQL and parameters, so no state is shared between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:Order
    /// </summary>
    public class Order {
        /// <summary>
        /// Sends a count(1) query for the given OID to DbHelperMySQL.Exists, which turns that count
        /// into the boolean result.
        /// </summary>
        public bool Exists(int OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_order");
            strSql.Append(" where OID=@OID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts every column except OID, whose value comes from the database. On success the new
        /// id is written back into model.OID, which is how callers learn the key of the order they
        /// just created.
        /// </summary>
        public bool Add(ZENNOZO.Model.Order model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_order(");
            strSql.Append("CustomerCode,TypeName,CustomerCard,ItemID,OrderDate,CardPayMoney,DirectPayMoney,BankPayMoney,TwoCode,TotalCost,RebateTotalCost,PrePrice,Price,Memo,BalanceType,NoBalancePrice,MakeOrderMan,MakeOrderDT,BalanceMan,BalanceDT,IsBlankOut,IsBlance,ShopCodeNo,IsCombination,HandNo,AddNo,State,OIdentity,MakeOrderUser)");
            strSql.Append(" values (");
            strSql.Append("@CustomerCode,@TypeName,@CustomerCard,@ItemID,@OrderDate,@CardPayMoney,@DirectPayMoney,@BankPayMoney,@TwoCode,@TotalCost,@RebateTotalCost,@PrePrice,@Price,@Memo,@BalanceType,@NoBalancePrice,@MakeOrderMan,@MakeOrderDT,@BalanceMan,@BalanceDT,@IsBlankOut,@IsBlance,@ShopCodeNo,@IsCombination,@HandNo,@AddNo,@State,@OIdentity,@MakeOrderUser)");
            // The array is filled by position below, so its order must match the column and value
            // lists above. Adding a column means changing four places: the column list, the values
            // list, this array and the index assignments.
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11),
					new MySqlParameter("@OrderDate", MySqlDbType.DateTime),
					new MySqlParameter("@CardPayMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@DirectPayMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@BankPayMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@TwoCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@TotalCost", MySqlDbType.Decimal,18),
					new MySqlParameter("@RebateTotalCost", MySqlDbType.Decimal,18),
					new MySqlParameter("@PrePrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@Price", MySqlDbType.Decimal,18),
					new MySqlParameter("@Memo", MySqlDbType.VarChar,100),
					new MySqlParameter("@BalanceType", MySqlDbType.VarChar,100),
					new MySqlParameter("@NoBalancePrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@MakeOrderMan", MySqlDbType.VarChar,100),
					new MySqlParameter("@MakeOrderDT", MySqlDbType.DateTime),
					new MySqlParameter("@BalanceMan", MySqlDbType.VarChar,100),
					new MySqlParameter("@BalanceDT", MySqlDbType.DateTime),
					new MySqlParameter("@IsBlankOut", MySqlDbType.Int32,11),
					new MySqlParameter("@IsBlance", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@IsCombination", MySqlDbType.Int32,11),
					new MySqlParameter("@HandNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@AddNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@State", MySqlDbType.Int32,11),
					new MySqlParameter("@OIdentity", MySqlDbType.VarChar,100),
					new MySqlParameter("@MakeOrderUser", MySqlDbType.VarChar,100)};
            // Each index matches the declaration order above, for example parameters[3] is @ItemID
            // and parameters[28] is @MakeOrderUser.
            parameters[0].Value = model.CustomerCode;
            parameters[1].Value = model.TypeName;
            parameters[2].Value = model.CustomerCard;
            parameters[3].Value = model.ItemID;
            parameters[4].Value = model.OrderDate;
            parameters[5].Value = model.CardPayMoney;
            parameters[6].Value = model.DirectPayMoney;
            parameters[7].Value = model.BankPayMoney;
            parameters[8].Value = model.TwoCode;
            parameters[9].Value = model.TotalCost;
            parameters[10].Value = model.RebateTotalCost;
            parameters[11].Value = model.PrePrice;
            parameters[12].Value = model.Price;
            parameters[13].Value = model.Memo;
            parameters[14].Value = model.BalanceType;
            parameters[15].Value = model.NoBalancePrice;
            parameters[16].Value = model.MakeOrderMan;
            parameters[17].Value = model.MakeOrderDT;
            parameters[18].Value = model.BalanceMan;
            parameters[19].Value = model.BalanceDT;
            parameters[20].Value = model.IsBlankOut;
            parameters[21].Value = model.IsBlance;
            parameters[22].Value = model.ShopCodeNo;
            parameters[23].Value = model.IsCombination;
            parameters[24].Value = model.HandNo;
            parameters[25].Value = model.AddNo;
            parameters[26].Value = model.State;
            parameters[27].Value = model.OIdentity;
            parameters[28].Value = model.MakeOrderUser;

            // The new OID is read on the insert's own connection, so another terminal's bill can't be taken for it.
            object obj = DbHelperMySQL.GetSingle(strSql.ToString() + ";select LAST_INSERT_ID()", parameters);
            // A null scalar means no id came back, so the method returns false and leaves
            // model.OID unchanged.
            if (obj != null) {
                model.OID = Convert.ToInt32(obj);
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites every column of the row with the model's values, not only the ones that
        /// changed. A model built from scratch would therefore overwrite the stored values with its
        /// defaults, so callers load the existing order first and change it.
        /// </summary>
        public bool Update(ZENNOZO.Model.Order model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_order set ");
            strSql.Append("CustomerCode=@CustomerCode,");
            strSql.Append("TypeName=@TypeName,");
            strSql.Append("CustomerCard=@CustomerCard,");
            strSql.Append("ItemID=@ItemID,");
            strSql.Append("OrderDate=@OrderDate,");
            strSql.Append("CardPayMoney=@CardPayMoney,");
            strSql.Append("DirectPayMoney=@DirectPayMoney,");
            strSql.Append("BankPayMoney=@BankPayMoney,");
            strSql.Append("TwoCode=@TwoCode,");
            strSql.Append("TotalCost=@TotalCost,");
            strSql.Append("RebateTotalCost=@RebateTotalCost,");
            strSql.Append("PrePrice=@PrePrice,");
            strSql.Append("Price=@Price,");
            strSql.Append("Memo=@Memo,");
            strSql.Append("BalanceType=@BalanceType,");
            strSql.Append("NoBalancePrice=@NoBalancePrice,");
            strSql.Append("MakeOrderMan=@MakeOrderMan,");
            strSql.Append("MakeOrderDT=@MakeOrderDT,");
            strSql.Append("BalanceMan=@BalanceMan,");
            strSql.Append("BalanceDT=@BalanceDT,");
            strSql.Append("IsBlankOut=@IsBlankOut,");
            strSql.Append("IsBlance=@IsBlance,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("IsCombination=@IsCombination,");
            strSql.Append("HandNo=@HandNo,");
            strSql.Append("AddNo=@AddNo,");
            strSql.Append("State=@State,");
            strSql.Append("OIdentity=@OIdentity,");
            strSql.Append("MakeOrderUser=@MakeOrderUser");
            strSql.Append(" where OID=@OID");
            // @OID is the thirtieth parameter (index 29). It appears only in the where clause,
            // after the 29 column values.
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@TypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@ItemID", MySqlDbType.Int32,11),
					new MySqlParameter("@OrderDate", MySqlDbType.DateTime),
					new MySqlParameter("@CardPayMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@DirectPayMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@BankPayMoney", MySqlDbType.Decimal,18),
					new MySqlParameter("@TwoCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@TotalCost", MySqlDbType.Decimal,18),
					new MySqlParameter("@RebateTotalCost", MySqlDbType.Decimal,18),
					new MySqlParameter("@PrePrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@Price", MySqlDbType.Decimal,18),
					new MySqlParameter("@Memo", MySqlDbType.VarChar,100),
					new MySqlParameter("@BalanceType", MySqlDbType.VarChar,100),
					new MySqlParameter("@NoBalancePrice", MySqlDbType.Decimal,18),
					new MySqlParameter("@MakeOrderMan", MySqlDbType.VarChar,100),
					new MySqlParameter("@MakeOrderDT", MySqlDbType.DateTime),
					new MySqlParameter("@BalanceMan", MySqlDbType.VarChar,100),
					new MySqlParameter("@BalanceDT", MySqlDbType.DateTime),
					new MySqlParameter("@IsBlankOut", MySqlDbType.Int32,11),
					new MySqlParameter("@IsBlance", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@IsCombination", MySqlDbType.Int32,11),
					new MySqlParameter("@HandNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@AddNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@State", MySqlDbType.Int32,11),
					new MySqlParameter("@OIdentity", MySqlDbType.VarChar,100),
					new MySqlParameter("@MakeOrderUser", MySqlDbType.VarChar,100),
					new MySqlParameter("@OID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.CustomerCode;
            parameters[1].Value = model.TypeName;
            parameters[2].Value = model.CustomerCard;
            parameters[3].Value = model.ItemID;
            parameters[4].Value = model.OrderDate;
            parameters[5].Value = model.CardPayMoney;
            parameters[6].Value = model.DirectPayMoney;
            parameters[7].Value = model.BankPayMoney;
            parameters[8].Value = model.TwoCode;
            parameters[9].Value = model.TotalCost;
            parameters[10].Value = model.RebateTotalCost;
            parameters[11].Value = model.PrePrice;
            parameters[12].Value = model.Price;
            parameters[13].Value = model.Memo;
            parameters[14].Value = model.BalanceType;
            parameters[15].Value = model.NoBalancePrice;
            parameters[16].Value = model.MakeOrderMan;
            parameters[17].Value = model.MakeOrderDT;
            parameters[18].Value = model.BalanceMan;
            parameters[19].Value = model.BalanceDT;
            parameters[20].Value = model.IsBlankOut;
            parameters[21].Value = model.IsBlance;
            parameters[22].Value = model.ShopCodeNo;
            parameters[23].Value = model.IsCombination;
            parameters[24].Value = model.HandNo;
            parameters[25].Value = model.AddNo;
            parameters[26].Value = model.State;
            parameters[27].Value = model.OIdentity;
            parameters[28].Value = model.MakeOrderUser;
            parameters[29].Value = model.OID;

            // Returns true only when the database reports at least one row for the statement.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes only the pt_order row. Rows in other tables that refer to this OID are left for
        /// the caller to handle.
        /// </summary>
        public bool Delete(int OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_order ");
            strSql.Append(" where OID=@OID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Expects a non-empty list of ids separated by commas, such as "3,7,12", which is written
        /// as-is between the brackets of the IN clause. An empty string would produce "in ()",
        /// which MySQL rejects.
        /// </summary>
        public bool DeleteList(string OIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_order ");
            strSql.Append(" where OID in (" + OIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns null when no row matches. Otherwise the first row is converted by
        /// DataRowToModel, and the select list supplies every column that method reads.
        /// </summary>
        public ZENNOZO.Model.Order GetModel(int OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OID,CustomerCode,TypeName,CustomerCard,ItemID,OrderDate,CardPayMoney,DirectPayMoney,BankPayMoney,TwoCode,TotalCost,RebateTotalCost,PrePrice,Price,Memo,BalanceType,NoBalancePrice,MakeOrderMan,MakeOrderDT,BalanceMan,BalanceDT,IsBlankOut,IsBlance,ShopCodeNo,IsCombination,HandNo,AddNo,State,OIdentity,MakeOrderUser from pt_order ");
            strSql.Append(" where OID=@OID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// A null row gives a new model with default values. Indexing by name requires every listed
        /// column to be present in the row, as in the select lists of GetModel and GetList.
        /// </summary>
        public ZENNOZO.Model.Order DataRowToModel(DataRow row) {
            ZENNOZO.Model.Order model = new ZENNOZO.Model.Order();
            if (row != null) {
                // A SQL NULL arrives as DBNull, whose ToString() is empty, so the "" check skips
                // it. For example, a NULL BalanceDT leaves the model's default date instead of
                // failing in Parse.
                if (row["OID"] != null && row["OID"].ToString() != "") {
                    model.OID = int.Parse(row["OID"].ToString());
                }
                // Text columns have no "" check, so a SQL NULL becomes an empty string rather than
                // null.
                if (row["CustomerCode"] != null) {
                    model.CustomerCode = row["CustomerCode"].ToString();
                }
                if (row["TypeName"] != null) {
                    model.TypeName = row["TypeName"].ToString();
                }
                if (row["CustomerCard"] != null) {
                    model.CustomerCard = row["CustomerCard"].ToString();
                }
                if (row["ItemID"] != null && row["ItemID"].ToString() != "") {
                    model.ItemID = int.Parse(row["ItemID"].ToString());
                }
                if (row["OrderDate"] != null && row["OrderDate"].ToString() != "") {
                    // Dates and decimals are converted by formatting them as text and parsing that
                    // text back, so both steps use the current culture.
                    model.OrderDate = DateTime.Parse(row["OrderDate"].ToString());
                }
                if (row["CardPayMoney"] != null && row["CardPayMoney"].ToString() != "") {
                    model.CardPayMoney = decimal.Parse(row["CardPayMoney"].ToString());
                }
                if (row["DirectPayMoney"] != null && row["DirectPayMoney"].ToString() != "") {
                    model.DirectPayMoney = decimal.Parse(row["DirectPayMoney"].ToString());
                }
                if (row["BankPayMoney"] != null && row["BankPayMoney"].ToString() != "") {
                    model.BankPayMoney = decimal.Parse(row["BankPayMoney"].ToString());
                }
                if (row["TwoCode"] != null) {
                    model.TwoCode = row["TwoCode"].ToString();
                }
                if (row["TotalCost"] != null && row["TotalCost"].ToString() != "") {
                    model.TotalCost = decimal.Parse(row["TotalCost"].ToString());
                }
                if (row["RebateTotalCost"] != null && row["RebateTotalCost"].ToString() != "") {
                    model.RebateTotalCost = decimal.Parse(row["RebateTotalCost"].ToString());
                }
                if (row["PrePrice"] != null && row["PrePrice"].ToString() != "") {
                    model.PrePrice = decimal.Parse(row["PrePrice"].ToString());
                }
                if (row["Price"] != null && row["Price"].ToString() != "") {
                    model.Price = decimal.Parse(row["Price"].ToString());
                }
                if (row["Memo"] != null) {
                    model.Memo = row["Memo"].ToString();
                }
                if (row["BalanceType"] != null) {
                    model.BalanceType = row["BalanceType"].ToString();
                }
                if (row["NoBalancePrice"] != null && row["NoBalancePrice"].ToString() != "") {
                    model.NoBalancePrice = decimal.Parse(row["NoBalancePrice"].ToString());
                }
                if (row["MakeOrderMan"] != null) {
                    model.MakeOrderMan = row["MakeOrderMan"].ToString();
                }
                if (row["MakeOrderDT"] != null && row["MakeOrderDT"].ToString() != "") {
                    model.MakeOrderDT = DateTime.Parse(row["MakeOrderDT"].ToString());
                }
                if (row["BalanceMan"] != null) {
                    model.BalanceMan = row["BalanceMan"].ToString();
                }
                if (row["BalanceDT"] != null && row["BalanceDT"].ToString() != "") {
                    model.BalanceDT = DateTime.Parse(row["BalanceDT"].ToString());
                }
                if (row["IsBlankOut"] != null && row["IsBlankOut"].ToString() != "") {
                    model.IsBlankOut = int.Parse(row["IsBlankOut"].ToString());
                }
                if (row["IsBlance"] != null && row["IsBlance"].ToString() != "") {
                    model.IsBlance = int.Parse(row["IsBlance"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["IsCombination"] != null && row["IsCombination"].ToString() != "") {
                    model.IsCombination = int.Parse(row["IsCombination"].ToString());
                }
                if (row["HandNo"] != null) {
                    model.HandNo = row["HandNo"].ToString();
                }
                if (row["AddNo"] != null) {
                    model.AddNo = row["AddNo"].ToString();
                }
                if (row["State"] != null && row["State"].ToString() != "") {
                    model.State = int.Parse(row["State"].ToString());
                }
                if (row["OIdentity"] != null) {
                    model.OIdentity = row["OIdentity"].ToString();
                }
                if (row["MakeOrderUser"] != null) {
                    model.MakeOrderUser = row["MakeOrderUser"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is SQL text placed after " where ", for example "IsBlance=0". An empty or blank
        /// string returns every order, and a null string throws at Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OID,CustomerCode,TypeName,CustomerCard,ItemID,OrderDate,CardPayMoney,DirectPayMoney,BankPayMoney,TwoCode,TotalCost,RebateTotalCost,PrePrice,Price,Memo,BalanceType,NoBalancePrice,MakeOrderMan,MakeOrderDT,BalanceMan,BalanceDT,IsBlankOut,IsBlance,ShopCodeNo,IsCombination,HandNo,AddNo,State,OIdentity,MakeOrderUser ");
            strSql.Append(" FROM pt_order ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Uses the same filter rules as GetList. A null scalar counts as 0.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_order ");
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
        /// Numbers the filtered rows with ROW_NUMBER from 1 and returns rows startIndex to
        /// endIndex, including both ends. For example, page 2 with 20 rows per page needs 21 and
        /// 40. orderby is prefixed with "T.", so "OrderDate desc" becomes "order by T.OrderDate
        /// desc". A blank orderby sorts by OID in descending order, which puts the newest orders
        /// first.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.OID desc");
            }
            // Row is quoted with backticks because ROW is a MySQL keyword. T.* includes every
            // pt_order column, with the row number added in front.
            strSql.Append(")AS `Row`, T.*  from pt_order T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 当前最大的订单ID;没有订单时为空串。
        /// </summary>
        public string GetMaxOrderId() {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(OID) from pt_order");
            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>
        /// 门店当前最大的账单号(按数值比较);门店没有订单时为空串。
        /// </summary>
        public string GetMaxOIdentityId(string shopCodeNo) {
            StringBuilder strSql = new StringBuilder();
            // OIdentity is a text column. Adding 0 makes MySQL compare the bill numbers as
            // numbers, so "10" beats "9", which would win in a text comparison. A value that does
            // not start with digits counts as 0.
            strSql.Append("select max(OIdentity+0) from pt_order");
            strSql.Append(" where ShopCodeNo=@ShopCodeNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = shopCodeNo;
            object obj = DbHelperMySQL.GetSingle(strSql.ToString(), parameters);
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>
        /// 会员在门店的消费明细(订单的服务与产品项目)。
        /// </summary>
        public List<ZENNOZO.Model.OrderService> GetOrderServiceList(string CustomerCard, string shopCodeNo, string CustomerName, string where) {
            // CustomerName is matched against pt_ordercustomer, so orders without a customer row
            // drop out even though that table is left-joined. A non-blank where is appended with
            // "and" as SQL text.
            string strWhere = "pt_order.CustomerCard=@CustomerCard and pt_order.ShopCodeNo=@ShopCodeNo and pt_ordercustomer.CustomerName=@CustomerName";
            if (where.Trim() != "") {
                strWhere += " and " + where;
            }
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerName", MySqlDbType.VarChar,100)};
            parameters[0].Value = CustomerCard;
            parameters[1].Value = shopCodeNo;
            parameters[2].Value = CustomerName;
            return QueryOrderService(strWhere, parameters);
        }

        /// <summary>
        /// 门店已结账、未作废账单的消费明细;where 由调用方拼写(OrderDate、pt_order.*、pt_orderserviceitem.* 等条件)。
        /// </summary>
        public List<ZENNOZO.Model.OrderService> GetOrderServiceListByEmpNameAndWhere(string shopCodeNo, string where) {
            // Only settled (IsBlance=1) and not voided (IsBlankOut=0) orders of the shop are
            // returned. The caller's where narrows this further.
            string strWhere = "pt_order.ShopCodeNo=@ShopCodeNo and pt_order.IsBlance=1 and pt_order.IsBlankOut=0";
            if (where.Trim() != "") {
                strWhere += " and " + where;
            }
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = shopCodeNo;
            return QueryOrderService(strWhere, parameters);
        }

        /// <summary>
        /// Because of the inner join there is one result row per service item, so orders without
        /// items do not appear. If an order has several pt_ordercustomer rows, each of its items
        /// appears once for each of those rows.
        /// </summary>
        private List<ZENNOZO.Model.OrderService> QueryOrderService(string strWhere, MySqlParameter[] parameters) {
            StringBuilder strSql = new StringBuilder();
            // RakeOffEmp, the comma-joined names of the commission staff, is returned under the
            // alias EmpName.
            strSql.Append("select pt_order.CustomerCard,pt_ordercustomer.CustomerName,pt_order.MakeOrderDT,pt_order.OID,pt_orderserviceitem.ServiceItemName,pt_orderserviceitem.Times,pt_orderserviceitem.Discount,pt_orderserviceitem.Price,pt_orderserviceitem.DisTotalPrice,pt_orderserviceitem.RakeOffEmp as EmpName,pt_orderserviceitem.OrderItemID,pt_order.IsBlance,pt_order.State,pt_order.OIdentity ");
            strSql.Append(" FROM pt_order inner join pt_orderserviceitem on pt_orderserviceitem.OID=pt_order.OID ");
            strSql.Append(" left join pt_ordercustomer on pt_ordercustomer.OID=pt_order.OID ");
            strSql.Append(" where " + strWhere);
            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            List<ZENNOZO.Model.OrderService> modelList = new List<ZENNOZO.Model.OrderService>();
            // An empty result still has a table, so the method returns an empty list rather than
            // null.
            foreach (DataRow row in ds.Tables[0].Rows) {
                ZENNOZO.Model.OrderService model = new ZENNOZO.Model.OrderService();
                model.CustomerCard = row["CustomerCard"].ToString();
                model.CustomerName = row["CustomerName"].ToString();
                if (row["MakeOrderDT"].ToString() != "") {
                    model.MakeOrderDT = DateTime.Parse(row["MakeOrderDT"].ToString());
                }
                // OID is the join key and cannot be empty here, so it is parsed without the ""
                // guard used for the nullable numeric columns.
                model.OID = int.Parse(row["OID"].ToString());
                model.ServiceItemName = row["ServiceItemName"].ToString();
                if (row["Times"].ToString() != "") {
                    model.Times = int.Parse(row["Times"].ToString());
                }
                if (row["Discount"].ToString() != "") {
                    model.Discount = decimal.Parse(row["Discount"].ToString());
                }
                if (row["Price"].ToString() != "") {
                    model.Price = decimal.Parse(row["Price"].ToString());
                }
                if (row["DisTotalPrice"].ToString() != "") {
                    model.DisTotalPrice = decimal.Parse(row["DisTotalPrice"].ToString());
                }
                model.EmpName = row["EmpName"].ToString();
                // OrderItemID, IsBlance and State are kept as text in OrderService, so a SQL NULL
                // becomes "".
                model.OrderItemID = row["OrderItemID"].ToString();
                model.IsBlance = row["IsBlance"].ToString();
                model.State = row["State"].ToString();
                model.OIdentity = row["OIdentity"].ToString();
                modelList.Add(model);
            }
            return modelList;
        }
    }
}
