/*
 * Persists the customer attached to an order in pt_ordercustomer; rows are keyed by CustomerID and
 * linked to the order by OID. It has the same parameterised single-row methods as the other
 * data-access classes, the caller-filtered list, count and paging queries, and two extra methods
 * that work by OID. GetModel and GetOrderCustomerByOID select the same ten columns and both map
 * through DataRowToModel. A schema change therefore has to reach every select list, the insert,
 * the update and the mapper together.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:OrderCustomer
    /// </summary>
    public class OrderCustomer {
        /// <summary>
        /// Returns true when a customer row with this CustomerID exists; DbHelperMySQL.Exists makes
        /// the decision from the count.
        /// </summary>
        public bool Exists(string CustomerID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_ordercustomer");
            strSql.Append(" where CustomerID=@CustomerID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerID", MySqlDbType.Int32,11)			};
            parameters[0].Value = CustomerID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts one order-customer row. CustomerID is omitted, so only the other nine fields
        /// come from the model. AddDT is bound as DateTime, unlike the VarChar AuditDate of audit
        /// records.
        /// </summary>
        public bool Add(ZENNOZO.Model.OrderCustomer model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_ordercustomer(");
            strSql.Append("OID,CustomerCode,CustomerName,CustomerSex,CustomerHandNo,CardNo,ShopCodeNo,AddDT,CustomerPhone)");
            strSql.Append(" values (");
            strSql.Append("@OID,@CustomerCode,@CustomerName,@CustomerSex,@CustomerHandNo,@CardNo,@ShopCodeNo,@AddDT,@CustomerPhone)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OID", MySqlDbType.Int32,11),
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerName", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerSex", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerHandNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@AddDT", MySqlDbType.DateTime),
					new MySqlParameter("@CustomerPhone", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.OID;
            parameters[1].Value = model.CustomerCode;
            parameters[2].Value = model.CustomerName;
            parameters[3].Value = model.CustomerSex;
            parameters[4].Value = model.CustomerHandNo;
            parameters[5].Value = model.CardNo;
            parameters[6].Value = model.ShopCodeNo;
            parameters[7].Value = model.AddDT;
            parameters[8].Value = model.CustomerPhone;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites all nine data columns for the row matching CustomerID. Because OID is in the
        /// SET list, an update can also move the customer record to a different order.
        /// </summary>
        public bool Update(ZENNOZO.Model.OrderCustomer model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_ordercustomer set ");
            strSql.Append("OID=@OID,");
            strSql.Append("CustomerCode=@CustomerCode,");
            strSql.Append("CustomerName=@CustomerName,");
            strSql.Append("CustomerSex=@CustomerSex,");
            strSql.Append("CustomerHandNo=@CustomerHandNo,");
            strSql.Append("CardNo=@CardNo,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("AddDT=@AddDT,");
            strSql.Append("CustomerPhone=@CustomerPhone");
            // CustomerID is the last parameter, at index 9, and only selects the row. When nothing
            // matches, the method returns false.
            strSql.Append(" where CustomerID=@CustomerID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OID", MySqlDbType.Int32,11),
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerName", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerSex", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerHandNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@AddDT", MySqlDbType.DateTime),
					new MySqlParameter("@CustomerPhone", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.OID;
            parameters[1].Value = model.CustomerCode;
            parameters[2].Value = model.CustomerName;
            parameters[3].Value = model.CustomerSex;
            parameters[4].Value = model.CustomerHandNo;
            parameters[5].Value = model.CardNo;
            parameters[6].Value = model.ShopCodeNo;
            parameters[7].Value = model.AddDT;
            parameters[8].Value = model.CustomerPhone;
            parameters[9].Value = model.CustomerID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes one customer row by key. A false result only means no row matched.
        /// </summary>
        public bool Delete(string CustomerID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_ordercustomer ");
            strSql.Append(" where CustomerID=@CustomerID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerID", MySqlDbType.Int32,11)			};
            parameters[0].Value = CustomerID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// CustomerIDlist goes into IN (...) as raw text, so it must be comma-separated numbers
        /// such as "2,7". The method returns true when at least one row was deleted.
        /// </summary>
        public bool DeleteList(string CustomerIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_ordercustomer ");
            strSql.Append(" where CustomerID in (" + CustomerIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Maps the first row of Tables[0] through DataRowToModel, or returns null when nothing
        /// matches.
        /// </summary>
        public ZENNOZO.Model.OrderCustomer GetModel(string CustomerID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CustomerID,OID,CustomerCode,CustomerName,CustomerSex,CustomerHandNo,CardNo,ShopCodeNo,AddDT,CustomerPhone from pt_ordercustomer ");
            strSql.Append(" where CustomerID=@CustomerID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerID", MySqlDbType.Int32,11)			};
            parameters[0].Value = CustomerID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// The row must contain all ten columns read here, since the indexer throws for an unknown
        /// name. CustomerID and OID are parsed with int.Parse only when the value is neither null
        /// nor DBNull. String columns get an empty string for a database NULL.
        /// </summary>
        public ZENNOZO.Model.OrderCustomer DataRowToModel(DataRow row) {
            ZENNOZO.Model.OrderCustomer model = new ZENNOZO.Model.OrderCustomer();
            if (row != null) {
                if (row["CustomerID"] != null && row["CustomerID"].ToString() != "") {
                    model.CustomerID = int.Parse(row["CustomerID"].ToString());
                }
                if (row["OID"] != null && row["OID"].ToString() != "") {
                    model.OID = int.Parse(row["OID"].ToString());
                }
                if (row["CustomerCode"] != null) {
                    model.CustomerCode = row["CustomerCode"].ToString();
                }
                if (row["CustomerName"] != null) {
                    model.CustomerName = row["CustomerName"].ToString();
                }
                if (row["CustomerSex"] != null) {
                    model.CustomerSex = row["CustomerSex"].ToString();
                }
                if (row["CustomerHandNo"] != null) {
                    model.CustomerHandNo = row["CustomerHandNo"].ToString();
                }
                if (row["CardNo"] != null) {
                    model.CardNo = row["CardNo"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                // AddDT is turned into text and parsed back with DateTime.Parse. A DBNull value
                // leaves the model's default date, because its ToString() is empty and the parse
                // is skipped.
                if (row["AddDT"] != null && row["AddDT"].ToString() != "") {
                    model.AddDT = DateTime.Parse(row["AddDT"].ToString());
                }
                if (row["CustomerPhone"] != null) {
                    model.CustomerPhone = row["CustomerPhone"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is appended after " where " as raw SQL and must not be null. A blank string
        /// returns all customer rows.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CustomerID,OID,CustomerCode,CustomerName,CustomerSex,CustomerHandNo,CardNo,ShopCodeNo,AddDT,CustomerPhone ");
            strSql.Append(" FROM pt_ordercustomer ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// A null scalar becomes 0; otherwise the count is narrowed to int by Convert.ToInt32.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_ordercustomer ");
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
        /// Numbering starts at 1 after the WHERE filter, and both bounds are inclusive. For
        /// example, startIndex 1 and endIndex 10 give the first ten rows in the chosen order. A
        /// blank orderby sorts by CustomerID descending.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                // The text is prefixed with "T.", so orderby must begin with a pt_ordercustomer
                // column name, for example "AddDT desc".
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.CustomerID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_ordercustomer T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 订单的顾客记录;没有时为 null。
        /// </summary>
        public ZENNOZO.Model.OrderCustomer GetOrderCustomerByOID(string OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CustomerID,OID,CustomerCode,CustomerName,CustomerSex,CustomerHandNo,CardNo,ShopCodeNo,AddDT,CustomerPhone from pt_ordercustomer ");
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
        /// 删除订单的顾客记录。
        /// </summary>
        public bool DeleteByOID(int OID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_ordercustomer ");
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
    }
}
