/*
 * Reads and writes the per-item detail rows of salary records in pt_empsalarycategory through
 * DbHelperMySQL. There is no single-column key: Update finds a row by SalaryID and Item, the
 * SalaryID-based methods act on every detail of one record, and Delete, GetList, GetRecordCount,
 * GetListByPage and GetCommName accept caller-built WHERE text. Methods that take SalaryID as a
 * string convert it with Utils.ToInt32 before binding it as Int32.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:EmpSalaryCategory(工资记录的方案明细,按 SalaryID 归属一条工资记录,每个项目 Item 一行)
    /// </summary>
    public class EmpSalaryCategory {
        /// <summary>
        /// Add checks nothing first. A second Add with the same SalaryID and Item inserts another
        /// row unless the table forbids it.
        /// </summary>
        public bool Add(ZENNOZO.Model.EmpSalaryCategory model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_empsalarycategory(");
            strSql.Append("SalaryID,Item,ItemName,Amount)");
            strSql.Append(" values (");
            strSql.Append("@SalaryID,@Item,@ItemName,@Amount)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SalaryID", MySqlDbType.Int32,11),
					new MySqlParameter("@Item", MySqlDbType.Int32,11),
					new MySqlParameter("@ItemName", MySqlDbType.VarChar,100),
					new MySqlParameter("@Amount", MySqlDbType.Decimal,18)};
            parameters[0].Value = model.SalaryID;
            parameters[1].Value = model.Item;
            parameters[2].Value = model.ItemName;
            parameters[3].Value = model.Amount;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 更新一条明细:按 SalaryID 和 Item 定位
        /// </summary>
        public bool Update(ZENNOZO.Model.EmpSalaryCategory model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_empsalarycategory set ");
            strSql.Append("ItemName=@ItemName,");
            strSql.Append("Amount=@Amount");
            // If several rows share this SalaryID and Item, they all get the new name and amount.
            // False means none matched.
            strSql.Append(" where SalaryID=@SalaryID and Item=@Item");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ItemName", MySqlDbType.VarChar,100),
					new MySqlParameter("@Amount", MySqlDbType.Decimal,18),
					new MySqlParameter("@SalaryID", MySqlDbType.Int32,11),
					new MySqlParameter("@Item", MySqlDbType.Int32,11)};
            parameters[0].Value = model.ItemName;
            parameters[1].Value = model.Amount;
            parameters[2].Value = model.SalaryID;
            parameters[3].Value = model.Item;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 删除满足条件的明细(strWhere 为调用方拼好的条件)
        /// </summary>
        public bool Delete(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_empsalarycategory ");
            // Unlike GetList, this method does not check for a blank condition. An empty string
            // leaves a bare WHERE, which MySQL rejects, so pass a real condition such as
            // "SalaryID=5".
            strSql.Append(" where " + strWhere);

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 根据SalaryID删除数据:一条工资记录的全部明细
        /// </summary>
        public bool DeletedalSalaryCategoryBySalaryID(string SalaryID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_empsalarycategory ");
            strSql.Append(" where SalaryID=@SalaryID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SalaryID", MySqlDbType.Int32,11)			};
            // The string id is converted with Utils.ToInt32 and bound as Int32. False means the
            // record had no details.
            parameters[0].Value = Utils.ToInt32(SalaryID);

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 得到一个对象实体(表无主键:取第一条,没有时为 null)
        /// </summary>
        public ZENNOZO.Model.EmpSalaryCategory GetModel() {
            StringBuilder strSql = new StringBuilder();
            // There is no ORDER BY, so MySQL does not fix which row LIMIT 1 returns.
            strSql.Append("select SalaryID,Item,ItemName,Amount from pt_empsalarycategory limit 1 ");

            DataSet ds = DbHelperMySQL.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Uses the same rules as EmpSalary.DataRowToModel: the empty text of DBNull leaves
        /// SalaryID, Item and Amount at their defaults and makes ItemName an empty string. A null
        /// row gives an empty model.
        /// </summary>
        public ZENNOZO.Model.EmpSalaryCategory DataRowToModel(DataRow row) {
            ZENNOZO.Model.EmpSalaryCategory model = new ZENNOZO.Model.EmpSalaryCategory();
            if (row != null) {
                if (row["SalaryID"] != null && row["SalaryID"].ToString() != "") {
                    model.SalaryID = int.Parse(row["SalaryID"].ToString());
                }
                if (row["Item"] != null && row["Item"].ToString() != "") {
                    model.Item = int.Parse(row["Item"].ToString());
                }
                if (row["ItemName"] != null) {
                    model.ItemName = row["ItemName"].ToString();
                }
                if (row["Amount"] != null && row["Amount"].ToString() != "") {
                    model.Amount = decimal.Parse(row["Amount"].ToString());
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SalaryID,Item,ItemName,Amount ");
            strSql.Append(" FROM pt_empsalarycategory ");
            // strWhere is appended after WHERE as given. A blank string returns all rows, and null
            // makes Trim throw.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_empsalarycategory ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            // A null scalar is reported as 0.
            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            if (obj == null) {
                return 0;
            } else {
                return Convert.ToInt32(obj);
            }
        }

        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // Paging works as in EmpSalary.GetListByPage, with 1-based inclusive bounds and a
            // default order of SalaryID descending. Rows that share a SalaryID have no fixed order
            // among themselves unless orderby also names Item, e.g. "SalaryID desc, Item".
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.SalaryID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_empsalarycategory T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到品种名称:明细中出现过的项目名称(不重复)
        /// </summary>
        public DataTable GetCommName(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select distinct ItemName ");
            strSql.Append(" FROM pt_empsalarycategory ");
            // The filter applies before DISTINCT, so "SalaryID=5" lists the item names of one
            // record only. A blank string lists names across all records.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            // Returns the first table of the result directly, not the DataSet.
            return DbHelperMySQL.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 一条工资记录的全部明细(按项目排序),没有时为空列表
        /// </summary>
        public List<ZENNOZO.Model.EmpSalaryCategory> GetModelBYSalaryID(string SalaryID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SalaryID,Item,ItemName,Amount from pt_empsalarycategory ");
            strSql.Append(" where SalaryID=@SalaryID order by Item ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SalaryID", MySqlDbType.Int32,11)			};
            // Utils.ToInt32 converts the string before it is bound, as in
            // DeletedalSalaryCategoryBySalaryID.
            parameters[0].Value = Utils.ToInt32(SalaryID);

            List<ZENNOZO.Model.EmpSalaryCategory> modelList = new List<ZENNOZO.Model.EmpSalaryCategory>();
            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // Each row becomes a separate model through DataRowToModel, keeping the Item order of
            // the query.
            foreach (DataRow row in ds.Tables[0].Rows) {
                modelList.Add(DataRowToModel(row));
            }
            return modelList;
        }
    }
}
