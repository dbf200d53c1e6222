/*
 * Reads and writes rows of the pt_invoinstorage table as ZENNOZO.Model.InvoInStorage objects.
 * Every SQL statement goes through the static DbHelperMySQL helper, and the class keeps no state
 * of its own between calls. Single-row reads pass their first row through DataRowToModel, while
 * list reads return the DataSet or DataTable unchanged. Key and type values are bound as
 * MySqlParameter objects, but condition, ordering and id-list arguments are pasted into the SQL
 * text as given, so callers must write them as MySQL. Add stores the generated key back on the
 * model, and previous/next navigation falls back to the current bill when there is no neighbour.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:InvoInStorage
    /// </summary>
    public class InvoInStorage {
        /// <summary>
        /// Passes the key column and table name to DbHelperMySQL.GetMaxID and returns its result
        /// unchanged. Add does not use it: it leaves InStorID out of the insert and reads the
        /// generated key instead.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("InStorID", "pt_invoinstorage");
        }

        /// <summary>
        /// True when the count(1) query finds a row with this key. The boolean comes from
        /// DbHelperMySQL.Exists on that statement.
        /// </summary>
        public bool Exists(int InStorID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_invoinstorage");
            strSql.Append(" where InStorID=@InStorID ");
            // Each parameter is built with its MySQL type and then given its value by array index,
            // a pattern every method here follows.
            MySqlParameter[] parameters = {
					new MySqlParameter("@InStorID", MySqlDbType.Int32,11)			};
            parameters[0].Value = InStorID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts every model field except InStorID, which is left for the table to generate. On
        /// success it stores the new key in model.InStorID and returns true. A null result from
        /// GetSingle returns false and leaves model.InStorID as it was.
        /// </summary>
        public bool Add(ZENNOZO.Model.InvoInStorage model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_invoinstorage(");
            strSql.Append("SupID,InDate,No,EmpNo,Comment,Creater,Editer,EditDate,Auditer,Batch,Type,ShopCodeNo,IsDelete,CustomerCode,AuditDate)");
            strSql.Append(" values (");
            strSql.Append("@SupID,@InDate,@No,@EmpNo,@Comment,@Creater,@Editer,@EditDate,@Auditer,@Batch,@Type,@ShopCodeNo,@IsDelete,@CustomerCode,@AuditDate)");
            // Values are assigned below by position, so this order must match the index
            // assignments. Adding a column means adding its parameter here, adding it to both SQL
            // lists, and shifting every later index.
            MySqlParameter[] parameters = {
					new MySqlParameter("@SupID", MySqlDbType.Int32,11),
					new MySqlParameter("@InDate", MySqlDbType.DateTime),
					new MySqlParameter("@No", MySqlDbType.VarChar,100),
					new MySqlParameter("@EmpNo", MySqlDbType.Int32,11),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@Editer", MySqlDbType.VarChar,100),
					new MySqlParameter("@EditDate", MySqlDbType.DateTime),
					new MySqlParameter("@Auditer", MySqlDbType.VarChar,100),
					new MySqlParameter("@Batch", MySqlDbType.VarChar,100),
					new MySqlParameter("@Type", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@IsDelete", MySqlDbType.Int32,11),
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@AuditDate", MySqlDbType.DateTime)};
            parameters[0].Value = model.SupID;
            parameters[1].Value = model.InDate;
            parameters[2].Value = model.No;
            parameters[3].Value = model.EmpNo;
            parameters[4].Value = model.Comment;
            parameters[5].Value = model.Creater;
            parameters[6].Value = model.Editer;
            parameters[7].Value = model.EditDate;
            parameters[8].Value = model.Auditer;
            parameters[9].Value = model.Batch;
            parameters[10].Value = model.Type;
            parameters[11].Value = model.ShopCodeNo;
            parameters[12].Value = model.IsDelete;
            parameters[13].Value = model.CustomerCode;
            parameters[14].Value = model.AuditDate;

            // The new key is read on the insert's own connection and set on the model.
            object obj = DbHelperMySQL.GetSingle(strSql.ToString() + ";select LAST_INSERT_ID()", parameters);
            if (obj != null) {
                // Convert.ToInt32 throws OverflowException when the generated key exceeds
                // int.MaxValue (2147483647), because the model property is an int.
                model.InStorID = Convert.ToInt32(obj);
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites all fifteen non-key columns of the row whose InStorID equals model.InStorID.
        /// A caller changing one field must first load the full model, for example with GetModel,
        /// or the other columns take whatever the model holds. Returns true only when the server
        /// reports at least one affected row, so a key matching no row gives false.
        /// </summary>
        public bool Update(ZENNOZO.Model.InvoInStorage model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_invoinstorage set ");
            strSql.Append("SupID=@SupID,");
            strSql.Append("InDate=@InDate,");
            strSql.Append("No=@No,");
            strSql.Append("EmpNo=@EmpNo,");
            strSql.Append("Comment=@Comment,");
            strSql.Append("Creater=@Creater,");
            strSql.Append("Editer=@Editer,");
            strSql.Append("EditDate=@EditDate,");
            strSql.Append("Auditer=@Auditer,");
            strSql.Append("Batch=@Batch,");
            strSql.Append("Type=@Type,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("IsDelete=@IsDelete,");
            strSql.Append("CustomerCode=@CustomerCode,");
            strSql.Append("AuditDate=@AuditDate");
            strSql.Append(" where InStorID=@InStorID");
            // The key parameter comes last, at index 15, because it belongs to the where clause
            // and not to the set list.
            MySqlParameter[] parameters = {
					new MySqlParameter("@SupID", MySqlDbType.Int32,11),
					new MySqlParameter("@InDate", MySqlDbType.DateTime),
					new MySqlParameter("@No", MySqlDbType.VarChar,100),
					new MySqlParameter("@EmpNo", MySqlDbType.Int32,11),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@Editer", MySqlDbType.VarChar,100),
					new MySqlParameter("@EditDate", MySqlDbType.DateTime),
					new MySqlParameter("@Auditer", MySqlDbType.VarChar,100),
					new MySqlParameter("@Batch", MySqlDbType.VarChar,100),
					new MySqlParameter("@Type", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@IsDelete", MySqlDbType.Int32,11),
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@AuditDate", MySqlDbType.DateTime),
					new MySqlParameter("@InStorID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.SupID;
            parameters[1].Value = model.InDate;
            parameters[2].Value = model.No;
            parameters[3].Value = model.EmpNo;
            parameters[4].Value = model.Comment;
            parameters[5].Value = model.Creater;
            parameters[6].Value = model.Editer;
            parameters[7].Value = model.EditDate;
            parameters[8].Value = model.Auditer;
            parameters[9].Value = model.Batch;
            parameters[10].Value = model.Type;
            parameters[11].Value = model.ShopCodeNo;
            parameters[12].Value = model.IsDelete;
            parameters[13].Value = model.CustomerCode;
            parameters[14].Value = model.AuditDate;
            parameters[15].Value = model.InStorID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes every row whose InStorID appears in InStorIDlist. The list is pasted between the
        /// parentheses unchanged, so it must already be comma-separated; for example "3,7,9" gives
        /// where InStorID in (3,7,9). Ids that match nothing are ignored. Returns true when at
        /// least one row was removed.
        /// </summary>
        public bool DeleteList(string InStorIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_invoinstorage ");
            strSql.Append(" where InStorID in (" + InStorIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Loads one bill by key through DataRowToModel and returns null when no row has that key.
        /// GetNeighbour also uses it as its fallback.
        /// </summary>
        public ZENNOZO.Model.InvoInStorage GetModel(int InStorID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select InStorID,SupID,InDate,No,EmpNo,Comment,Creater,Editer,EditDate,Auditer,Batch,Type,ShopCodeNo,IsDelete,CustomerCode,AuditDate from pt_invoinstorage ");
            strSql.Append(" where InStorID=@InStorID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@InStorID", MySqlDbType.Int32,11)			};
            parameters[0].Value = InStorID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// The row must contain every column read below, because the DataRow indexer throws for a
        /// column the row lacks. Rows from GetInStorageRelationList lack Editer, EditDate and
        /// Batch, so they cannot be passed here. A null row gives an empty model, not null.
        /// </summary>
        public ZENNOZO.Model.InvoInStorage DataRowToModel(DataRow row) {
            ZENNOZO.Model.InvoInStorage model = new ZENNOZO.Model.InvoInStorage();
            if (row != null) {
                // For a SQL NULL the indexer returns DBNull.Value, not null, and DBNull.ToString()
                // is the empty string. So the empty-string test is what skips NULL numbers and
                // dates and keeps the model's default; the null test alone never catches them.
                if (row["InStorID"] != null && row["InStorID"].ToString() != "") {
                    model.InStorID = int.Parse(row["InStorID"].ToString());
                }
                if (row["SupID"] != null && row["SupID"].ToString() != "") {
                    model.SupID = int.Parse(row["SupID"].ToString());
                }
                if (row["InDate"] != null && row["InDate"].ToString() != "") {
                    // Dates are turned into text and parsed back with DateTime.Parse under the
                    // current culture, so both steps rely on the same culture.
                    model.InDate = DateTime.Parse(row["InDate"].ToString());
                }
                // Text columns get only the null test, so a NULL column becomes an empty string on
                // the model rather than null.
                if (row["No"] != null) {
                    model.No = row["No"].ToString();
                }
                if (row["EmpNo"] != null && row["EmpNo"].ToString() != "") {
                    model.EmpNo = int.Parse(row["EmpNo"].ToString());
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
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["IsDelete"] != null && row["IsDelete"].ToString() != "") {
                    model.IsDelete = int.Parse(row["IsDelete"].ToString());
                }
                if (row["CustomerCode"] != null) {
                    model.CustomerCode = row["CustomerCode"].ToString();
                }
                if (row["AuditDate"] != null && row["AuditDate"].ToString() != "") {
                    model.AuditDate = DateTime.Parse(row["AuditDate"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// Returns every column of the matching rows. strWhere is appended after where verbatim; an
        /// empty or whitespace-only value selects the whole table, and a null value throws at Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select InStorID,SupID,InDate,No,EmpNo,Comment,Creater,Editer,EditDate,Auditer,Batch,Type,ShopCodeNo,IsDelete,CustomerCode,AuditDate ");
            strSql.Append(" FROM pt_invoinstorage ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Builds the condition the same way as GetList. A null scalar from GetSingle is reported
        /// as 0.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_invoinstorage ");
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
        /// Numbers the filtered rows with ROW_NUMBER() in the requested order and keeps those
        /// numbered startIndex to endIndex inclusive, counting from 1. For example, startIndex 11
        /// and endIndex 20 return the second page of ten. The result carries the computed Row
        /// column as well as every table column.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby is prefixed with T., so "InDate desc" becomes "order by T.InDate desc"; only
            // its first column receives the alias. An empty value sorts by highest InStorID first,
            // and a null value throws at Trim.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.InStorID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_invoinstorage T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // The numbers are assigned after the inner where has been applied, so the page bounds
            // count matching rows only.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 按条件得到一个对象实体(条件可带 order by,取第一条)
        /// </summary>
        public ZENNOZO.Model.InvoInStorage GetModel(string strWhere) {
            // limit 1 is appended after the caller's condition, so an order by inside strWhere
            // decides which row comes back. Without one, the server's row order decides. Returns
            // null when nothing matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select InStorID,SupID,InDate,No,EmpNo,Comment,Creater,Editer,EditDate,Auditer,Batch,Type,ShopCodeNo,IsDelete,CustomerCode,AuditDate from pt_invoinstorage ");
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
        /// 获取关联入库信息:入库单及供货商、顾客、经办员工名称
        /// </summary>
        public DataTable GetInStorageRelationList(string strWhere) {
            // Left joins keep every bill even when its supplier, customer or employee row is
            // missing; the joined name is then NULL. A bill appears once per matching joined row.
            // SupID, CustomerCode and EmpNo also exist in the joined tables, so conditions on them
            // in strWhere need the pt_invoinstorage. prefix to avoid ambiguous-column errors.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select pt_invoinstorage.InStorID,pt_invoinstorage.No,pt_invoinstorage.InDate,pt_invoinstorage.Type,");
            strSql.Append("pt_invoinstorage.SupID,sup.Name as SupName,pt_invoinstorage.CustomerCode,cus.CustomerName,");
            strSql.Append("pt_invoinstorage.EmpNo,emp.EmpName,pt_invoinstorage.Comment,pt_invoinstorage.Creater,pt_invoinstorage.Auditer,");
            strSql.Append("pt_invoinstorage.AuditDate,pt_invoinstorage.IsDelete,pt_invoinstorage.ShopCodeNo ");
            strSql.Append(" FROM pt_invoinstorage ");
            strSql.Append(" left join pt_invosupplier sup on sup.SupID=pt_invoinstorage.SupID ");
            strSql.Append(" left join pt_customer cus on cus.CustomerCode=pt_invoinstorage.CustomerCode ");
            strSql.Append(" left join pt_employee emp on emp.EmpNo=pt_invoinstorage.EmpNo ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 该类型最近的一张入库单
        /// </summary>
        public ZENNOZO.Model.InvoInStorage GetLastInStroage(int Type) {
            // Picks the row with the highest InStorID for this Type, not the latest InDate.
            // ShopCodeNo and IsDelete are not part of the filter. Returns null when no bill of
            // this Type exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select InStorID,SupID,InDate,No,EmpNo,Comment,Creater,Editer,EditDate,Auditer,Batch,Type,ShopCodeNo,IsDelete,CustomerCode,AuditDate from pt_invoinstorage ");
            strSql.Append(" where Type=@Type order by InStorID desc limit 1 ");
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
        /// 入库单是否已经审核(审核人不为空)
        /// </summary>
        public bool IsAudit(int InStorID) {
            // A bill counts as audited when Auditer is neither NULL nor empty; AuditDate is not
            // consulted. An InStorID that does not exist also gives false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_invoinstorage");
            strSql.Append(" where InStorID=@InStorID and Auditer is not null and Auditer<>'' ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@InStorID", MySqlDbType.Int32,11)			};
            parameters[0].Value = InStorID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 同类型同门店的上一张入库单;没有上一张时返回本单
        /// </summary>
        public ZENNOZO.Model.InvoInStorage GetPreModel(int InStorID, int Type, string ShopCodeNo) {
            // The condition and order strings begin with a space because GetNeighbour joins them
            // directly onto " where". For bill 10 this searches InStorID<10 in descending order
            // and takes the first row: the nearest lower key with the same Type and ShopCodeNo.
            return GetNeighbour(InStorID, Type, ShopCodeNo, " InStorID<@InStorID", " order by InStorID desc");
        }

        /// <summary>
        /// 同类型同门店的下一张入库单;没有下一张时返回本单
        /// </summary>
        public ZENNOZO.Model.InvoInStorage GetNextModel(int InStorID, int Type, string ShopCodeNo) {
            // The mirror of GetPreModel. For bill 10 it searches InStorID>10 in ascending order,
            // so the nearest higher key of the same Type and shop is returned.
            return GetNeighbour(InStorID, Type, ShopCodeNo, " InStorID>@InStorID", " order by InStorID asc");
        }

        private ZENNOZO.Model.InvoInStorage GetNeighbour(int InStorID, int Type, string ShopCodeNo, string compare, string orderby) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select InStorID,SupID,InDate,No,EmpNo,Comment,Creater,Editer,EditDate,Auditer,Batch,Type,ShopCodeNo,IsDelete,CustomerCode,AuditDate from pt_invoinstorage ");
            strSql.Append(" where" + compare + " and Type=@Type and ShopCodeNo=@ShopCodeNo" + orderby + " limit 1 ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@InStorID", MySqlDbType.Int32,11),
					new MySqlParameter("@Type", MySqlDbType.Int32,11),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = InStorID;
            parameters[1].Value = Type;
            parameters[2].Value = ShopCodeNo;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                // With no neighbour, the bill itself is returned whatever its Type and shop, or
                // null if InStorID does not exist. An unchanged id is therefore how reaching
                // either end is signalled.
                return GetModel(InStorID);
            }
        }
    }
}
