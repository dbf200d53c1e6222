/*
 * Reads and writes rows of the pt_invooutstorage table as ZENNOZO.Model.InvoOutStorage objects.
 * All SQL runs through the static DbHelperMySQL helper, and the class holds no fields. Single-row
 * reads send their first row through DataRowToModel, while list reads return raw DataSet or
 * DataTable results. Keys, types and shop codes are bound as parameters, but condition, ordering
 * and id-list strings are inserted into the SQL text as written, so callers supply them as MySQL.
 * Add writes the generated OutStorID back onto the model, and previous/next navigation returns the
 * current bill when it reaches either end.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:InvoOutStorage
    /// </summary>
    public class InvoOutStorage {
        /// <summary>
        /// Forwards the key column and table name to DbHelperMySQL.GetMaxID and returns its value
        /// as is. Add does not rely on it, because the table generates OutStorID.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("OutStorID", "pt_invooutstorage");
        }

        /// <summary>
        /// The boolean comes from DbHelperMySQL.Exists on a count(1) query for this key.
        /// </summary>
        public bool Exists(int OutStorID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_invooutstorage");
            strSql.Append(" where OutStorID=@OutStorID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OutStorID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OutStorID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts seventeen columns, leaving OutStorID for the table to generate. On a non-null
        /// result it copies the new key into model.OutStorID and returns true; otherwise it returns
        /// false and model.OutStorID is untouched.
        /// </summary>
        public bool Add(ZENNOZO.Model.InvoOutStorage model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_invooutstorage(");
            strSql.Append("SupID,CustomerCode,OutDate,No,EmpNo,Comment,Creater,Editer,EditDate,Auditer,Batch,Type,Operater,ShopCodeNo,IsDelete,UseNo,AuditDate)");
            strSql.Append(" values (");
            strSql.Append("@SupID,@CustomerCode,@OutDate,@No,@EmpNo,@Comment,@Creater,@Editer,@EditDate,@Auditer,@Batch,@Type,@Operater,@ShopCodeNo,@IsDelete,@UseNo,@AuditDate)");
            // The values below are assigned by index, so this parameter order must match them
            // exactly. Adding a column means changing both SQL lists, this array and every later
            // index.
            MySqlParameter[] parameters = {
					new MySqlParameter("@SupID", MySqlDbType.Int32,11),
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@OutDate", MySqlDbType.DateTime),
					new MySqlParameter("@No", MySqlDbType.VarChar,100),
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@Editer", MySqlDbType.VarChar,100),
					new MySqlParameter("@EditDate", MySqlDbType.DateTime),
					new MySqlParameter("@Auditer", MySqlDbType.VarChar,100),
					new MySqlParameter("@Batch", MySqlDbType.VarChar,100),
					new MySqlParameter("@Type", MySqlDbType.Int32,11),
					new MySqlParameter("@Operater", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@IsDelete", MySqlDbType.Int32,11),
					new MySqlParameter("@UseNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@AuditDate", MySqlDbType.DateTime)};
            parameters[0].Value = model.SupID;
            parameters[1].Value = model.CustomerCode;
            parameters[2].Value = model.OutDate;
            parameters[3].Value = model.No;
            // EmpNo is bound as VarChar here and read back as a string by DataRowToModel, unlike
            // in pt_invoinstorage.
            parameters[4].Value = model.EmpNo;
            parameters[5].Value = model.Comment;
            parameters[6].Value = model.Creater;
            parameters[7].Value = model.Editer;
            parameters[8].Value = model.EditDate;
            parameters[9].Value = model.Auditer;
            parameters[10].Value = model.Batch;
            parameters[11].Value = model.Type;
            parameters[12].Value = model.Operater;
            parameters[13].Value = model.ShopCodeNo;
            parameters[14].Value = model.IsDelete;
            parameters[15].Value = model.UseNo;
            parameters[16].Value = model.AuditDate;

            // The new key is read on the insert's own connection and set on the model.
            object obj = DbHelperMySQL.GetSingle(strSql.ToString() + ";select LAST_INSERT_ID()", parameters);
            if (obj != null) {
                // Convert.ToInt32 throws OverflowException for a generated key above int.MaxValue,
                // since the model stores an int.
                model.OutStorID = Convert.ToInt32(obj);
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Rewrites every non-key column of the row with model.OutStorID, including Creater,
        /// Auditer and AuditDate. A partial change therefore needs a fully loaded model, or the
        /// untouched columns are overwritten with the model's current values. Returns true only
        /// when at least one row is reported affected, so an unknown key gives false.
        /// </summary>
        public bool Update(ZENNOZO.Model.InvoOutStorage model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_invooutstorage set ");
            strSql.Append("SupID=@SupID,");
            strSql.Append("CustomerCode=@CustomerCode,");
            strSql.Append("OutDate=@OutDate,");
            strSql.Append("No=@No,");
            strSql.Append("EmpNo=@EmpNo,");
            strSql.Append("Comment=@Comment,");
            strSql.Append("Creater=@Creater,");
            strSql.Append("Editer=@Editer,");
            strSql.Append("EditDate=@EditDate,");
            strSql.Append("Auditer=@Auditer,");
            strSql.Append("Batch=@Batch,");
            strSql.Append("Type=@Type,");
            strSql.Append("Operater=@Operater,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("IsDelete=@IsDelete,");
            strSql.Append("UseNo=@UseNo,");
            strSql.Append("AuditDate=@AuditDate");
            strSql.Append(" where OutStorID=@OutStorID");
            // OutStorID is the final parameter, at index 17, because it feeds the where clause
            // rather than the set list.
            MySqlParameter[] parameters = {
					new MySqlParameter("@SupID", MySqlDbType.Int32,11),
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@OutDate", MySqlDbType.DateTime),
					new MySqlParameter("@No", MySqlDbType.VarChar,100),
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@Editer", MySqlDbType.VarChar,100),
					new MySqlParameter("@EditDate", MySqlDbType.DateTime),
					new MySqlParameter("@Auditer", MySqlDbType.VarChar,100),
					new MySqlParameter("@Batch", MySqlDbType.VarChar,100),
					new MySqlParameter("@Type", MySqlDbType.Int32,11),
					new MySqlParameter("@Operater", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@IsDelete", MySqlDbType.Int32,11),
					new MySqlParameter("@UseNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@AuditDate", MySqlDbType.DateTime),
					new MySqlParameter("@OutStorID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.SupID;
            parameters[1].Value = model.CustomerCode;
            parameters[2].Value = model.OutDate;
            parameters[3].Value = model.No;
            parameters[4].Value = model.EmpNo;
            parameters[5].Value = model.Comment;
            parameters[6].Value = model.Creater;
            parameters[7].Value = model.Editer;
            parameters[8].Value = model.EditDate;
            parameters[9].Value = model.Auditer;
            parameters[10].Value = model.Batch;
            parameters[11].Value = model.Type;
            parameters[12].Value = model.Operater;
            parameters[13].Value = model.ShopCodeNo;
            parameters[14].Value = model.IsDelete;
            parameters[15].Value = model.UseNo;
            parameters[16].Value = model.AuditDate;
            parameters[17].Value = model.OutStorID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Removes the single row with this key through a bound parameter. Returns false when no
        /// row had that key.
        /// </summary>
        public bool Delete(int OutStorID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invooutstorage ");
            strSql.Append(" where OutStorID=@OutStorID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OutStorID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OutStorID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// OutStorIDlist goes verbatim inside in (...) and must already be comma-separated ids;
        /// "4,5" deletes rows 4 and 5. Unknown ids are skipped, and the result is true when any row
        /// was deleted.
        /// </summary>
        public bool DeleteList(string OutStorIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invooutstorage ");
            strSql.Append(" where OutStorID in (" + OutStorIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns null when the key is absent. GetNeighbour uses this same lookup as its fallback.
        /// </summary>
        public ZENNOZO.Model.InvoOutStorage GetModel(int OutStorID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OutStorID,SupID,CustomerCode,OutDate,No,EmpNo,Comment,Creater,Editer,EditDate,Auditer,Batch,Type,Operater,ShopCodeNo,IsDelete,UseNo,AuditDate from pt_invooutstorage ");
            strSql.Append(" where OutStorID=@OutStorID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OutStorID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OutStorID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Every column read below must be present in the row, because the DataRow indexer throws
        /// for an unknown column. Rows from GetOutStorageRelationList lack Editer, EditDate, Batch
        /// and Operater, so they cannot be mapped here. A null row yields a blank model.
        /// </summary>
        public ZENNOZO.Model.InvoOutStorage DataRowToModel(DataRow row) {
            ZENNOZO.Model.InvoOutStorage model = new ZENNOZO.Model.InvoOutStorage();
            if (row != null) {
                // A SQL NULL arrives as DBNull.Value, whose ToString() is empty, so the
                // empty-string check is what leaves numeric and date fields at their defaults; the
                // null check never fires for a present column.
                if (row["OutStorID"] != null && row["OutStorID"].ToString() != "") {
                    model.OutStorID = int.Parse(row["OutStorID"].ToString());
                }
                if (row["SupID"] != null && row["SupID"].ToString() != "") {
                    model.SupID = int.Parse(row["SupID"].ToString());
                }
                if (row["CustomerCode"] != null) {
                    model.CustomerCode = row["CustomerCode"].ToString();
                }
                if (row["OutDate"] != null && row["OutDate"].ToString() != "") {
                    // The date is converted to a string and reparsed with DateTime.Parse using the
                    // current culture.
                    model.OutDate = DateTime.Parse(row["OutDate"].ToString());
                }
                if (row["No"] != null) {
                    model.No = row["No"].ToString();
                }
                // String columns check only for null, so a NULL column is stored as an empty
                // string rather than null.
                if (row["EmpNo"] != null) {
                    model.EmpNo = row["EmpNo"].ToString();
                }
                if (row["Comment"] != null) {
                    model.Comment = row["Comment"].ToString();
                }
                if (row["Creater"] != null) {
                    model.Creater = row["Creater"].ToString();
                }
                if (row["Editer"] != null) {
                    model.Editer = row["Editer"].ToString();
                }
                if (row["EditDate"] != null && row["EditDate"].ToString() != "") {
                    model.EditDate = DateTime.Parse(row["EditDate"].ToString());
                }
                if (row["Auditer"] != null) {
                    model.Auditer = row["Auditer"].ToString();
                }
                if (row["Batch"] != null) {
                    model.Batch = row["Batch"].ToString();
                }
                if (row["Type"] != null && row["Type"].ToString() != "") {
                    model.Type = int.Parse(row["Type"].ToString());
                }
                // Operater is mapped as an int and, like the other numeric fields, keeps its
                // default when the column is NULL.
                if (row["Operater"] != null && row["Operater"].ToString() != "") {
                    model.Operater = int.Parse(row["Operater"].ToString());
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["IsDelete"] != null && row["IsDelete"].ToString() != "") {
                    model.IsDelete = int.Parse(row["IsDelete"].ToString());
                }
                if (row["UseNo"] != null) {
                    model.UseNo = row["UseNo"].ToString();
                }
                if (row["AuditDate"] != null && row["AuditDate"].ToString() != "") {
                    model.AuditDate = DateTime.Parse(row["AuditDate"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is appended verbatim after where; blank text returns every row, and null throws
        /// at Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OutStorID,SupID,CustomerCode,OutDate,No,EmpNo,Comment,Creater,Editer,EditDate,Auditer,Batch,Type,Operater,ShopCodeNo,IsDelete,UseNo,AuditDate ");
            strSql.Append(" FROM pt_invooutstorage ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Uses the same condition handling as GetList and reports 0 when GetSingle returns null.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_invooutstorage ");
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
        /// Assigns ROW_NUMBER() over the filtered rows in the chosen order and keeps rows
        /// startIndex through endIndex inclusive, numbered from 1. For example, startIndex 1 and
        /// endIndex 15 return the first fifteen. The extra Row column is part of the result.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // The T. prefix is attached only to the start of orderby, so "OutDate asc" becomes
            // "order by T.OutDate asc". An empty value orders by highest OutStorID first, and a
            // null value throws at Trim.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.OutStorID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_invooutstorage T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // The bounds apply to numbers assigned after filtering, so they count only rows
            // matching strWhere.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 按条件得到一个对象实体(条件可带 order by,取第一条)
        /// </summary>
        public ZENNOZO.Model.InvoOutStorage GetModel(string strWhere) {
            // limit 1 comes after the caller's text, so an order by in strWhere selects which row
            // is returned. Without one, the first row the server yields is used. Returns null when
            // nothing matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OutStorID,SupID,CustomerCode,OutDate,No,EmpNo,Comment,Creater,Editer,EditDate,Auditer,Batch,Type,Operater,ShopCodeNo,IsDelete,UseNo,AuditDate from pt_invooutstorage ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" limit 1");
            DataSet ds = DbHelperMySQL.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// 获取出库或退货出库单关联信息:出库单及顾客、领用人、供货商、经办员工名称
        /// </summary>
        public DataTable GetOutStorageRelationList(string strWhere) {
            // Left joins keep every outbound bill, filling the customer, user, supplier or
            // employee name with NULL when no match exists. A bill repeats once per matching
            // joined row. Join keys such as CustomerCode, SupID and EmpNo also exist in the joined
            // tables, so strWhere must qualify them with pt_invooutstorage. to avoid ambiguity.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select pt_invooutstorage.OutStorID,pt_invooutstorage.No,pt_invooutstorage.OutDate,pt_invooutstorage.Type,");
            strSql.Append("pt_invooutstorage.CustomerCode,cus.CustomerName,pt_invooutstorage.UseNo,useemp.EmpName as UseName,");
            strSql.Append("pt_invooutstorage.SupID,sup.Name as SupName,pt_invooutstorage.EmpNo,emp.EmpName,pt_invooutstorage.Comment,");
            strSql.Append("pt_invooutstorage.Creater,pt_invooutstorage.Auditer,pt_invooutstorage.AuditDate,pt_invooutstorage.IsDelete,pt_invooutstorage.ShopCodeNo ");
            strSql.Append(" FROM pt_invooutstorage ");
            strSql.Append(" left join pt_customer cus on cus.CustomerCode=pt_invooutstorage.CustomerCode ");
            // pt_employee is joined twice, as useemp for UseNo and as emp for EmpNo, so conditions
            // on employee columns must name the right alias.
            strSql.Append(" left join pt_employee useemp on useemp.EmpNo=pt_invooutstorage.UseNo ");
            strSql.Append(" left join pt_invosupplier sup on sup.SupID=pt_invooutstorage.SupID ");
            strSql.Append(" left join pt_employee emp on emp.EmpNo=pt_invooutstorage.EmpNo ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 该类型最近的一张出库单
        /// </summary>
        public ZENNOZO.Model.InvoOutStorage GetLastOutStroage(int Type) {
            // Chooses the highest OutStorID of this Type, not the latest OutDate, without
            // filtering by shop or IsDelete. Returns null when the Type has no bills.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OutStorID,SupID,CustomerCode,OutDate,No,EmpNo,Comment,Creater,Editer,EditDate,Auditer,Batch,Type,Operater,ShopCodeNo,IsDelete,UseNo,AuditDate from pt_invooutstorage ");
            strSql.Append(" where Type=@Type order by OutStorID desc limit 1 ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Type", MySqlDbType.Int32,11)			};
            parameters[0].Value = Type;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// 出库单是否已经审核(审核人不为空)
        /// </summary>
        public bool IsAudit(int OutStorID) {
            // Treated as audited when Auditer is neither NULL nor empty; AuditDate plays no part.
            // A key that does not exist also yields false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_invooutstorage");
            strSql.Append(" where OutStorID=@OutStorID and Auditer is not null and Auditer<>'' ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OutStorID", MySqlDbType.Int32,11)			};
            parameters[0].Value = OutStorID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 同类型同门店的上一张出库单;没有上一张时返回本单
        /// </summary>
        public ZENNOZO.Model.InvoOutStorage GetPreModel(int OutStorID, int Type, string ShopCodeNo) {
            // The leading spaces matter because GetNeighbour appends these strings directly to "
            // where". For bill 20 this looks for OutStorID<20, newest first, and returns the
            // nearest lower bill of the same Type and ShopCodeNo.
            return GetNeighbour(OutStorID, Type, ShopCodeNo, " OutStorID<@OutStorID", " order by OutStorID desc");
        }

        /// <summary>
        /// 同类型同门店的下一张出库单;没有下一张时返回本单
        /// </summary>
        public ZENNOZO.Model.InvoOutStorage GetNextModel(int OutStorID, int Type, string ShopCodeNo) {
            // For bill 20 this looks for OutStorID>20 in ascending order and returns the nearest
            // higher bill of the same Type and shop.
            return GetNeighbour(OutStorID, Type, ShopCodeNo, " OutStorID>@OutStorID", " order by OutStorID asc");
        }

        private ZENNOZO.Model.InvoOutStorage GetNeighbour(int OutStorID, int Type, string ShopCodeNo, string compare, string orderby) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select OutStorID,SupID,CustomerCode,OutDate,No,EmpNo,Comment,Creater,Editer,EditDate,Auditer,Batch,Type,Operater,ShopCodeNo,IsDelete,UseNo,AuditDate from pt_invooutstorage ");
            strSql.Append(" where" + compare + " and Type=@Type and ShopCodeNo=@ShopCodeNo" + orderby + " limit 1 ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@OutStorID", MySqlDbType.Int32,11),
					new MySqlParameter("@Type", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = OutStorID;
            parameters[1].Value = Type;
            parameters[2].Value = ShopCodeNo;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                // When no neighbour exists, the current bill is returned unfiltered by Type or
                // shop, or null if OutStorID is unknown; the same id coming back marks the end of
                // navigation.
                return GetModel(OutStorID);
            }
        }
    }
}
