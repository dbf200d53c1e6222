/*
 * Reads and writes rows of pt_empeducation, a table of education names with an auto-numbered ID.
 * It builds parameterized MySQL statements and passes them to DbHelperMySQL. The name is the
 * lookup key for Exists, Delete, DeleteList and GetModel, but Update finds its row by ID, so
 * renaming an entry needs its ID first, as read through GetModel or GetList. GetModel maps its
 * first result row through DataRowToModel, which callers can also apply to rows from GetList or
 * GetListByPage. The class holds no fields, so each call stands alone.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:Empeducation(学历,以学历名称为键,ID 为自动编号)
    /// </summary>
    public class Empeducation {
        /// <summary>
        /// Counts rows whose Education equals the given name exactly, and lets the helper turn that
        /// count into the result.
        /// </summary>
        public bool Exists(string Education) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_empeducation");
            strSql.Append(" where Education=@Education ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Education", MySqlDbType.VarChar,100)			};
            parameters[0].Value = Education;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Writes only Education, so the database assigns ID. This method does not consult Exists.
        /// It returns true when the helper reports at least one inserted row.
        /// </summary>
        public bool Add(ZENNOZO.Model.EmpEducation model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_empeducation(");
            strSql.Append("Education)");
            strSql.Append(" values (");
            strSql.Append("@Education)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Education", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.Education;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 更新一条数据:按自动编号 ID 改学历名称
        /// </summary>
        public bool Update(ZENNOZO.Model.EmpEducation model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_empeducation set ");
            strSql.Append("Education=@Education");
            strSql.Append(" where ID=@ID");
            // The array order fixes which value goes where: index 0 is the new name and index 1 is
            // the ID that selects the row.
            MySqlParameter[] parameters = {
					new MySqlParameter("@Education", MySqlDbType.VarChar,100),
					new MySqlParameter("@ID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.Education;
            parameters[1].Value = model.ID;

            // An ID that is not in the table matches nothing, so the helper reports zero rows and
            // the method returns false.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Removes every row carrying that exact name, so duplicates are removed together. It
        /// returns true if at least one row went.
        /// </summary>
        public bool Delete(string Education) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_empeducation ");
            strSql.Append(" where Education=@Education ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Education", MySqlDbType.VarChar,100)			};
            parameters[0].Value = Education;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 批量删除数据:逗号分隔的学历名称,可带单引号
        /// </summary>
        public bool DeleteList(string Educationlist) {
            // Starts false so that a list in which no name matches returns false.
            bool deleted = false;
            // Example: the input "'A', 'B'" splits into "'A'" and " 'B'". Trim() drops the space
            // and Trim('\'') drops the quotes, giving A and B. An empty string still yields one
            // empty element, so Delete("") runs once.
            foreach (string education in Educationlist.Split(',')) {
                // Delete sits on the left of || so it runs for every element. With deleted on the
                // left, short-circuiting would skip every name after the first success.
                deleted = Delete(education.Trim().Trim('\'')) || deleted;
            }
            return deleted;
        }

        /// <summary>
        /// Returns null when no row has the name. If several rows share it, only the first row
        /// returned is mapped.
        /// </summary>
        public ZENNOZO.Model.EmpEducation GetModel(string Education) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Education from pt_empeducation ");
            strSql.Append(" where Education=@Education ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Education", MySqlDbType.VarChar,100)			};
            parameters[0].Value = Education;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// A null row yields a model with default values. A NULL column arrives as DBNull, whose
        /// text is empty, so the "" check leaves ID at its default while Education becomes "".
        /// Asking for a column the row lacks throws from the indexer.
        /// </summary>
        public ZENNOZO.Model.EmpEducation DataRowToModel(DataRow row) {
            ZENNOZO.Model.EmpEducation model = new ZENNOZO.Model.EmpEducation();
            if (row != null) {
                if (row["ID"] != null && row["ID"].ToString() != "") {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["Education"] != null) {
                    model.Education = row["Education"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is appended verbatim after "where", so it must be a complete condition such as
        /// "Education like '%A%'". A blank string returns all rows, and null throws on Trim.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Education ");
            strSql.Append(" FROM pt_empeducation ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Uses the same filter rule as GetList. A null from the helper is reported as 0.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_empeducation ");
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
        /// Numbers the filtered rows from 1 with ROW_NUMBER in the requested order, ID descending
        /// by default. It then keeps rows numbered from startIndex to endIndex, both inclusive.
        /// Example: 11 and 20 return the second page of ten rows. orderby is prefixed with "T.", so
        /// it must start with a column name, as in "Education asc".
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
            // T.* keeps every table column and adds the computed `Row` column, so result tables
            // carry one extra column beyond the table's own.
            strSql.Append(")AS `Row`, T.*  from pt_empeducation T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // If startIndex is greater than endIndex, BETWEEN matches nothing and an empty table
            // comes back.
            strSql.Append(" WHERE TT.`Row` between @startIndex and @endIndex");
            MySqlParameter[] parameters = {
					new MySqlParameter("@startIndex", MySqlDbType.Int32,11),
					new MySqlParameter("@endIndex", MySqlDbType.Int32,11)};
            parameters[0].Value = startIndex;
            parameters[1].Value = endIndex;
            return DbHelperMySQL.Query(strSql.ToString(), parameters);
        }

    }
}
