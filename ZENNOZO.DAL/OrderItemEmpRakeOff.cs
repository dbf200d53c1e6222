/*
 * Manages employee rake-off records of order service items in pt_orderitememprakeoff. Each row
 * ties an OrderItemID to an employee (EmpNo, EmpName) with TakeOffPercent and TakeOffFixed
 * integers and a decimal TakeOffMenoy. Besides the keyed CRUD, list, count and paging methods, it
 * reads by order item, by shop plus a free condition, and by settled orders through a join to
 * pt_orderserviceitem and pt_order. The methods that return models run every row through
 * DataRowToModel. GetModelByShopCodeNoAndWhere reuses GetModelListByShopCodeAndWhere and keeps
 * only the first element.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:OrderItemEmpRakeOff
    /// </summary>
    public class OrderItemEmpRakeOff {
        /// <summary>
        /// Hands the key column ID and the table name to DbHelperMySQL.GetMaxID and returns its
        /// result unchanged.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("ID", "pt_orderitememprakeoff");
        }

        /// <summary>
        /// Returns true when a rake-off row with this ID exists; DbHelperMySQL.Exists decides this
        /// from the count.
        /// </summary>
        public bool Exists(int ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_orderitememprakeoff");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts one rake-off row. ID is not in the column list, so the model's ID is not
        /// written. IsCustAppoint, TakeOffPercent and TakeOffFixed are bound as Int32, TakeOffMenoy
        /// as Decimal and MakeDT as DateTime.
        /// </summary>
        public bool Add(ZENNOZO.Model.OrderItemEmprakeOff model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_orderitememprakeoff(");
            strSql.Append("OrderItemID,ItemWorkName,IsCustAppoint,EmpNo,EmpName,TakeOffPercent,TakeOffFixed,TakeOffMenoy,MakeDT,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@OrderItemID,@ItemWorkName,@IsCustAppoint,@EmpNo,@EmpName,@TakeOffPercent,@TakeOffFixed,@TakeOffMenoy,@MakeDT,@ShopCodeNo)");
            // Values are set below by array index 0 to 9, so this order must match those
            // assignments exactly.
            MySqlParameter[] parameters = {
					new MySqlParameter("@OrderItemID", MySqlDbType.Int32,11),
					new MySqlParameter("@ItemWorkName", MySqlDbType.VarChar,100),
					new MySqlParameter("@IsCustAppoint", MySqlDbType.Int32,11),
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@EmpName", MySqlDbType.VarChar,100),
					new MySqlParameter("@TakeOffPercent", MySqlDbType.Int32,11),
					new MySqlParameter("@TakeOffFixed", MySqlDbType.Int32,11),
					new MySqlParameter("@TakeOffMenoy", MySqlDbType.Decimal,18),
					new MySqlParameter("@MakeDT", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.OrderItemID;
            parameters[1].Value = model.ItemWorkName;
            parameters[2].Value = model.IsCustAppoint;
            parameters[3].Value = model.EmpNo;
            parameters[4].Value = model.EmpName;
            parameters[5].Value = model.TakeOffPercent;
            parameters[6].Value = model.TakeOffFixed;
            parameters[7].Value = model.TakeOffMenoy;
            parameters[8].Value = model.MakeDT;
            parameters[9].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites all ten data columns for the row matching ID. OrderItemID is among them, so
        /// an update can also reassign the record to another order item. Returns false when no row
        /// has that ID.
        /// </summary>
        public bool Update(ZENNOZO.Model.OrderItemEmprakeOff model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_orderitememprakeoff set ");
            strSql.Append("OrderItemID=@OrderItemID,");
            strSql.Append("ItemWorkName=@ItemWorkName,");
            strSql.Append("IsCustAppoint=@IsCustAppoint,");
            strSql.Append("EmpNo=@EmpNo,");
            strSql.Append("EmpName=@EmpName,");
            strSql.Append("TakeOffPercent=@TakeOffPercent,");
            strSql.Append("TakeOffFixed=@TakeOffFixed,");
            strSql.Append("TakeOffMenoy=@TakeOffMenoy,");
            strSql.Append("MakeDT=@MakeDT,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where ID=@ID");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OrderItemID", MySqlDbType.Int32,11),
					new MySqlParameter("@ItemWorkName", MySqlDbType.VarChar,100),
					new MySqlParameter("@IsCustAppoint", MySqlDbType.Int32,11),
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@EmpName", MySqlDbType.VarChar,100),
					new MySqlParameter("@TakeOffPercent", MySqlDbType.Int32,11),
					new MySqlParameter("@TakeOffFixed", MySqlDbType.Int32,11),
					new MySqlParameter("@TakeOffMenoy", MySqlDbType.Decimal,18),
					new MySqlParameter("@MakeDT", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.OrderItemID;
            parameters[1].Value = model.ItemWorkName;
            parameters[2].Value = model.IsCustAppoint;
            parameters[3].Value = model.EmpNo;
            parameters[4].Value = model.EmpName;
            parameters[5].Value = model.TakeOffPercent;
            parameters[6].Value = model.TakeOffFixed;
            parameters[7].Value = model.TakeOffMenoy;
            parameters[8].Value = model.MakeDT;
            parameters[9].Value = model.ShopCodeNo;
            parameters[10].Value = model.ID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes one record by ID. A false result only means nothing matched.
        /// </summary>
        public bool Delete(int ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_orderitememprakeoff ");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// IDlist is inserted into IN (...) unchanged and must be comma-separated numbers, for
        /// example "15,16". The result is true when at least one row went away.
        /// </summary>
        public bool DeleteList(string IDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_orderitememprakeoff ");
            strSql.Append(" where ID in (" + IDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Maps the first row of Tables[0], or returns null when no record has this ID.
        /// </summary>
        public ZENNOZO.Model.OrderItemEmprakeOff GetModel(int ID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,OrderItemID,ItemWorkName,IsCustAppoint,EmpNo,EmpName,TakeOffPercent,TakeOffFixed,TakeOffMenoy,MakeDT,ShopCodeNo from pt_orderitememprakeoff ");
            strSql.Append(" where ID=@ID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ID", MySqlDbType.Int32,11)			};
            parameters[0].Value = ID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// The row must contain all eleven columns read here, because a missing name makes the
        /// indexer throw. Every numeric and date column is parsed only when its text is non-empty,
        /// so a DBNull value leaves the model default. A non-numeric text would still throw.
        /// </summary>
        public ZENNOZO.Model.OrderItemEmprakeOff DataRowToModel(DataRow row) {
            ZENNOZO.Model.OrderItemEmprakeOff model = new ZENNOZO.Model.OrderItemEmprakeOff();
            if (row != null) {
                if (row["ID"] != null && row["ID"].ToString() != "") {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["OrderItemID"] != null && row["OrderItemID"].ToString() != "") {
                    model.OrderItemID = int.Parse(row["OrderItemID"].ToString());
                }
                if (row["ItemWorkName"] != null) {
                    model.ItemWorkName = row["ItemWorkName"].ToString();
                }
                if (row["IsCustAppoint"] != null && row["IsCustAppoint"].ToString() != "") {
                    model.IsCustAppoint = int.Parse(row["IsCustAppoint"].ToString());
                }
                if (row["EmpNo"] != null) {
                    model.EmpNo = row["EmpNo"].ToString();
                }
                if (row["EmpName"] != null) {
                    model.EmpName = row["EmpName"].ToString();
                }
                if (row["TakeOffPercent"] != null && row["TakeOffPercent"].ToString() != "") {
                    model.TakeOffPercent = int.Parse(row["TakeOffPercent"].ToString());
                }
                if (row["TakeOffFixed"] != null && row["TakeOffFixed"].ToString() != "") {
                    model.TakeOffFixed = int.Parse(row["TakeOffFixed"].ToString());
                }
                // TakeOffMenoy goes through ToString() and decimal.Parse. Both steps use the
                // current culture, so the value round-trips when the decimal separator is the same
                // on both sides.
                if (row["TakeOffMenoy"] != null && row["TakeOffMenoy"].ToString() != "") {
                    model.TakeOffMenoy = decimal.Parse(row["TakeOffMenoy"].ToString());
                }
                if (row["MakeDT"] != null && row["MakeDT"].ToString() != "") {
                    model.MakeDT = DateTime.Parse(row["MakeDT"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is a raw SQL condition appended after " where " and must not be null. A blank
        /// string returns the whole table.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,OrderItemID,ItemWorkName,IsCustAppoint,EmpNo,EmpName,TakeOffPercent,TakeOffFixed,TakeOffMenoy,MakeDT,ShopCodeNo ");
            strSql.Append(" FROM pt_orderitememprakeoff ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// A null scalar from GetSingle becomes 0; otherwise Convert.ToInt32 narrows the count.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_orderitememprakeoff ");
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
        /// Rows are numbered from 1 after strWhere filters them, and the BETWEEN bounds are
        /// inclusive. So startIndex 11 and endIndex 20 return the second page of ten. orderby is
        /// prefixed with "T." and must start with a column of this table. A blank orderby means
        /// highest ID first.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.ID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_orderitememprakeoff T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 删除一批订单项目的提成记录(再次保存订单时用)。
        /// </summary>
        public bool DeleteListByOrderItemId(string OrderItemIDlist) {
            // OrderItemIDlist is spliced into IN (...) as comma-separated numbers. Every rake-off
            // row of each listed item is removed, and false is returned when none of them had any
            // rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_orderitememprakeoff ");
            strSql.Append(" where OrderItemID in (" + OrderItemIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 门店中符合条件的第一条提成记录;没有时为 null。
        /// </summary>
        public ZENNOZO.Model.OrderItemEmprakeOff GetModelByShopCodeNoAndWhere(string where, string ShopCodeNo) {
            // The arguments are passed in reverse order, because GetModelListByShopCodeAndWhere
            // takes ShopCodeNo first. All matching rows are loaded and then only the first is
            // kept. There is no ORDER BY, so which record counts as first is up to the database.
            List<ZENNOZO.Model.OrderItemEmprakeOff> modelList = GetModelListByShopCodeAndWhere(ShopCodeNo, where);
            if (modelList.Count > 0) {
                return modelList[0];
            } else {
                return null;
            }
        }

        /// <summary>
        /// 已结账订单的提成记录;表别名 off,调用方以 off.ShopCodeNo、off.EmpNo、off.MakeDT 等拼写条件。
        /// </summary>
        public DataSet GetListByIsBalance(string strWhere) {
            // The inner joins keep only rake-off rows whose OrderItemID has a pt_orderserviceitem
            // row whose OID has a pt_order row with IsBlance=1. A rake-off row appears once for
            // each matching service-item row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select off.ID,off.OrderItemID,off.ItemWorkName,off.IsCustAppoint,off.EmpNo,off.EmpName,off.TakeOffPercent,off.TakeOffFixed,off.TakeOffMenoy,off.MakeDT,off.ShopCodeNo ");
            strSql.Append(" FROM pt_orderitememprakeoff off inner join pt_orderserviceitem on pt_orderserviceitem.OrderItemID=off.OrderItemID ");
            strSql.Append(" inner join pt_order on pt_order.OID=pt_orderserviceitem.OID ");
            strSql.Append(" where pt_order.IsBlance=1 ");
            // strWhere is appended after " and ", so it must be a bare condition without a leading
            // where or and. A blank value adds no filter.
            if (strWhere.Trim() != "") {
                strSql.Append(" and " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 一个订单项目的全部提成记录。
        /// </summary>
        public List<ZENNOZO.Model.OrderItemEmprakeOff> GetModelByOrderItemID(int OrderItemID) {
            // Returns a list that is empty, never null, when the order item has no rake-off
            // records.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,OrderItemID,ItemWorkName,IsCustAppoint,EmpNo,EmpName,TakeOffPercent,TakeOffFixed,TakeOffMenoy,MakeDT,ShopCodeNo ");
            strSql.Append(" FROM pt_orderitememprakeoff ");
            strSql.Append(" where OrderItemID=@OrderItemID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OrderItemID", MySqlDbType.Int32,11)};
            parameters[0].Value = OrderItemID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            List<ZENNOZO.Model.OrderItemEmprakeOff> modelList = new List<ZENNOZO.Model.OrderItemEmprakeOff>();
            // Each row of Tables[0] is mapped through DataRowToModel in the order the database
            // returned them.
            foreach (DataRow row in ds.Tables[0].Rows) {
                modelList.Add(DataRowToModel(row));
            }
            return modelList;
        }

        /// <summary>
        /// 门店中符合条件的提成记录;where 用不带表名的列(EmpName、MakeDT 等)。
        /// </summary>
        public List<ZENNOZO.Model.OrderItemEmprakeOff> GetModelListByShopCodeAndWhere(string ShopCodeNo, string where) {
            // ShopCodeNo is bound as a parameter, while where is raw SQL joined with " and ". The
            // where text must not be null, since Trim runs on it, and a blank value returns every
            // record of the shop.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,OrderItemID,ItemWorkName,IsCustAppoint,EmpNo,EmpName,TakeOffPercent,TakeOffFixed,TakeOffMenoy,MakeDT,ShopCodeNo ");
            strSql.Append(" FROM pt_orderitememprakeoff ");
            strSql.Append(" where ShopCodeNo=@ShopCodeNo ");
            if (where.Trim() != "") {
                strSql.Append(" and " + where);
            }
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = ShopCodeNo;

            // Returns an empty list, not null, when nothing matches; GetModelByShopCodeNoAndWhere
            // relies on Count for that case.
            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            List<ZENNOZO.Model.OrderItemEmprakeOff> modelList = new List<ZENNOZO.Model.OrderItemEmprakeOff>();
            foreach (DataRow row in ds.Tables[0].Rows) {
                modelList.Add(DataRowToModel(row));
            }
            return modelList;
        }
    }
}
