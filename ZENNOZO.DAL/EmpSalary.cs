/*
 * Reads and writes employee salary records in the MySQL table pt_empsalary through DbHelperMySQL,
 * one row per SalaryID. Single-record methods bind typed MySqlParameter values, while GetList,
 * GetRecordCount, GetListByPage and DeleteList put caller-supplied SQL text straight into the
 * statement. GetModel and GetSalaryByEmpNo both turn their first result row into a model through
 * DataRowToModel, so their select lists must keep the column names it reads. Year and Month find
 * the highest salary period stored for a shop, with Month limited to that shop's highest year.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:EmpSalary
    /// </summary>
    public class EmpSalary {
        /// <summary>
        /// Passes the SalaryID column and the table name to DbHelperMySQL.GetMaxID. Add writes
        /// SalaryID from the model rather than letting the database generate it, so the key always
        /// comes from the caller.
        /// </summary>
        public int GetMaxId() {
            return DbHelperMySQL.GetMaxID("SalaryID", "pt_empsalary");
        }

        /// <summary>
        /// Counts the rows with this SalaryID, and DbHelperMySQL.Exists turns that count into the
        /// bool.
        /// </summary>
        public bool Exists(int SalaryID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_empsalary");
            strSql.Append(" where SalaryID=@SalaryID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SalaryID", MySqlDbType.Int32,11)			};
            parameters[0].Value = SalaryID;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        public bool Add(ZENNOZO.Model.EmpSalary model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_empsalary(");
            // All thirteen columns are listed, SalaryID included, so the inserted key is exactly
            // model.SalaryID.
            strSql.Append("SalaryID,EmpNo,ShopCodeNo,Year,Month,MenberBonus,ProjectBonus,InComeBouns,CustomerBouns,Attendance,Total,CalDate,WS_ID)");
            strSql.Append(" values (");
            strSql.Append("@SalaryID,@EmpNo,@ShopCodeNo,@Year,@Month,@MenberBonus,@ProjectBonus,@InComeBouns,@CustomerBouns,@Attendance,@Total,@CalDate,@WS_ID)");
            // The connector binds by parameter name, but the index assignments below follow this
            // array order. Adding or moving a column means changing the SQL text, this array and
            // the indexes together.
            MySqlParameter[] parameters = {
					new MySqlParameter("@SalaryID", MySqlDbType.Int32,11),
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Year", MySqlDbType.Int32,11),
					new MySqlParameter("@Month", MySqlDbType.Int32,11),
					new MySqlParameter("@MenberBonus", MySqlDbType.Decimal,18),
					new MySqlParameter("@ProjectBonus", MySqlDbType.Decimal,18),
					new MySqlParameter("@InComeBouns", MySqlDbType.Decimal,18),
					new MySqlParameter("@CustomerBouns", MySqlDbType.Decimal,18),
					new MySqlParameter("@Attendance", MySqlDbType.Decimal,18),
					new MySqlParameter("@Total", MySqlDbType.Decimal,18),
					new MySqlParameter("@CalDate", MySqlDbType.DateTime),
					new MySqlParameter("@WS_ID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.SalaryID;
            parameters[1].Value = model.EmpNo;
            parameters[2].Value = model.ShopCodeNo;
            parameters[3].Value = model.Year;
            parameters[4].Value = model.Month;
            parameters[5].Value = model.MenberBonus;
            parameters[6].Value = model.ProjectBonus;
            parameters[7].Value = model.InComeBouns;
            parameters[8].Value = model.CustomerBouns;
            parameters[9].Value = model.Attendance;
            parameters[10].Value = model.Total;
            parameters[11].Value = model.CalDate;
            parameters[12].Value = model.WS_ID;

            // Returns true when ExecuteSql reports one or more affected rows, and false otherwise.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites every column except SalaryID on the row whose SalaryID matches the model.
        /// Fields left at their defaults in the model are written as well. Returns false when no
        /// row matched.
        /// </summary>
        public bool Update(ZENNOZO.Model.EmpSalary model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_empsalary set ");
            strSql.Append("EmpNo=@EmpNo,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("Year=@Year,");
            strSql.Append("Month=@Month,");
            strSql.Append("MenberBonus=@MenberBonus,");
            strSql.Append("ProjectBonus=@ProjectBonus,");
            strSql.Append("InComeBouns=@InComeBouns,");
            strSql.Append("CustomerBouns=@CustomerBouns,");
            strSql.Append("Attendance=@Attendance,");
            strSql.Append("Total=@Total,");
            strSql.Append("CalDate=@CalDate,");
            strSql.Append("WS_ID=@WS_ID");
            strSql.Append(" where SalaryID=@SalaryID");
            // Unlike in Add, @SalaryID sits last here because it only feeds the WHERE clause, so
            // parameters[12] must stay the key.
            MySqlParameter[] parameters = {
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Year", MySqlDbType.Int32,11),
					new MySqlParameter("@Month", MySqlDbType.Int32,11),
					new MySqlParameter("@MenberBonus", MySqlDbType.Decimal,18),
					new MySqlParameter("@ProjectBonus", MySqlDbType.Decimal,18),
					new MySqlParameter("@InComeBouns", MySqlDbType.Decimal,18),
					new MySqlParameter("@CustomerBouns", MySqlDbType.Decimal,18),
					new MySqlParameter("@Attendance", MySqlDbType.Decimal,18),
					new MySqlParameter("@Total", MySqlDbType.Decimal,18),
					new MySqlParameter("@CalDate", MySqlDbType.DateTime),
					new MySqlParameter("@WS_ID", MySqlDbType.Int32,11),
					new MySqlParameter("@SalaryID", MySqlDbType.Int32,11)};
            parameters[0].Value = model.EmpNo;
            parameters[1].Value = model.ShopCodeNo;
            parameters[2].Value = model.Year;
            parameters[3].Value = model.Month;
            parameters[4].Value = model.MenberBonus;
            parameters[5].Value = model.ProjectBonus;
            parameters[6].Value = model.InComeBouns;
            parameters[7].Value = model.CustomerBouns;
            parameters[8].Value = model.Attendance;
            parameters[9].Value = model.Total;
            parameters[10].Value = model.CalDate;
            parameters[11].Value = model.WS_ID;
            parameters[12].Value = model.SalaryID;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(int SalaryID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_empsalary ");
            strSql.Append(" where SalaryID=@SalaryID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SalaryID", MySqlDbType.Int32,11)			};
            parameters[0].Value = SalaryID;

            // False means that no row had this SalaryID.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool DeleteList(string SalaryIDlist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_empsalary ");
            // SalaryIDlist is inserted as text into the IN clause; for example "3,5,8" gives where
            // SalaryID in (3,5,8). It must be a non-empty comma-separated list, because an empty
            // string produces in (), which MySQL rejects.
            strSql.Append(" where SalaryID in (" + SalaryIDlist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public ZENNOZO.Model.EmpSalary GetModel(int SalaryID) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SalaryID,EmpNo,ShopCodeNo,Year,Month,MenberBonus,ProjectBonus,InComeBouns,CustomerBouns,Attendance,Total,CalDate,WS_ID from pt_empsalary ");
            strSql.Append(" where SalaryID=@SalaryID ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@SalaryID", MySqlDbType.Int32,11)			};
            parameters[0].Value = SalaryID;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // Only the first row is converted, and null stands for no match.
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Builds a model from a row that carries all thirteen columns; a missing column makes the
        /// DataRow indexer throw. A null row yields an empty model, not null.
        /// </summary>
        public ZENNOZO.Model.EmpSalary DataRowToModel(DataRow row) {
            ZENNOZO.Model.EmpSalary model = new ZENNOZO.Model.EmpSalary();
            if (row != null) {
                // SQL NULL arrives as DBNull, which passes the != null test but has empty
                // ToString() text. This empty check therefore leaves numeric and date fields at
                // the model's defaults instead of letting int.Parse("") throw FormatException.
                if (row["SalaryID"] != null && row["SalaryID"].ToString() != "") {
                    model.SalaryID = int.Parse(row["SalaryID"].ToString());
                }
                if (row["EmpNo"] != null) {
                    // String columns have no empty check, so a NULL EmpNo or ShopCodeNo becomes an
                    // empty string.
                    model.EmpNo = row["EmpNo"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["Year"] != null && row["Year"].ToString() != "") {
                    model.Year = int.Parse(row["Year"].ToString());
                }
                if (row["Month"] != null && row["Month"].ToString() != "") {
                    model.Month = int.Parse(row["Month"].ToString());
                }
                if (row["MenberBonus"] != null && row["MenberBonus"].ToString() != "") {
                    model.MenberBonus = decimal.Parse(row["MenberBonus"].ToString());
                }
                if (row["ProjectBonus"] != null && row["ProjectBonus"].ToString() != "") {
                    model.ProjectBonus = decimal.Parse(row["ProjectBonus"].ToString());
                }
                if (row["InComeBouns"] != null && row["InComeBouns"].ToString() != "") {
                    model.InComeBouns = decimal.Parse(row["InComeBouns"].ToString());
                }
                if (row["CustomerBouns"] != null && row["CustomerBouns"].ToString() != "") {
                    model.CustomerBouns = decimal.Parse(row["CustomerBouns"].ToString());
                }
                if (row["Attendance"] != null && row["Attendance"].ToString() != "") {
                    model.Attendance = decimal.Parse(row["Attendance"].ToString());
                }
                if (row["Total"] != null && row["Total"].ToString() != "") {
                    model.Total = decimal.Parse(row["Total"].ToString());
                }
                if (row["CalDate"] != null && row["CalDate"].ToString() != "") {
                    // CalDate is turned into text and parsed back with DateTime.Parse, so both
                    // steps use the current culture's format.
                    model.CalDate = DateTime.Parse(row["CalDate"].ToString());
                }
                if (row["WS_ID"] != null && row["WS_ID"].ToString() != "") {
                    model.WS_ID = int.Parse(row["WS_ID"].ToString());
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SalaryID,EmpNo,ShopCodeNo,Year,Month,MenberBonus,ProjectBonus,InComeBouns,CustomerBouns,Attendance,Total,CalDate,WS_ID ");
            strSql.Append(" FROM pt_empsalary ");
            // strWhere is appended after WHERE exactly as given, e.g. "Year=3 and Month=4". A
            // blank string returns all rows, and null makes Trim throw.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_empsalary ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            // A null scalar from GetSingle is reported as 0, and any other value goes through
            // Convert.ToInt32.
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
            // orderby is inserted as text, and only its first column gets the T. prefix: "Year
            // desc, Month desc" becomes T.Year desc, Month desc. A blank value falls back to
            // SalaryID descending, and null makes Trim throw.
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.SalaryID desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_empsalary T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // ROW_NUMBER starts at 1 and BETWEEN is inclusive, so page 2 with 10 rows per page
            // needs startIndex 11 and endIndex 20.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据EmpNo删除该员工的工资记录
        /// </summary>
        public bool DeleteSalaryIdByEmpNo(string EmpNo) {
            // Deletes every salary row of the employee, not only the latest, and returns true if
            // at least one went. This statement touches only pt_empsalary.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_empsalary ");
            strSql.Append(" where EmpNo=@EmpNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100)			};
            parameters[0].Value = EmpNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 根据EmpNo得到该员工最新的一条工资记录,没有时为 null
        /// </summary>
        public ZENNOZO.Model.EmpSalary GetSalaryByEmpNo(string EmpNo) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SalaryID,EmpNo,ShopCodeNo,Year,Month,MenberBonus,ProjectBonus,InComeBouns,CustomerBouns,Attendance,Total,CalDate,WS_ID from pt_empsalary ");
            // Latest here means highest SalaryID, not latest CalDate or period: rows with SalaryID
            // 4, 9 and 7 return the one with 9. The whole result is fetched, but only its first
            // row is used.
            strSql.Append(" where EmpNo=@EmpNo order by SalaryID desc ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,100)			};
            parameters[0].Value = EmpNo;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// 当前工资期间的年份:门店工资记录中大于 year 的最大年份(year 传 0 即跳过尚未分配期间的 0 年记录),没有时为 0
        /// </summary>
        public int Year(int year, string shopCodeNo) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(Year) from pt_empsalary ");
            // year is an exclusive lower bound: with rows for years 0, 3 and 4, year 0 gives 4,
            // and year 4 matches no row.
            strSql.Append(" where ShopCodeNo=@ShopCodeNo and Year>@Year ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Year", MySqlDbType.Int32,11)};
            parameters[0].Value = shopCodeNo;
            parameters[1].Value = year;

            // Only a null scalar is mapped to 0.
            object obj = DbHelperMySQL.GetSingle(strSql.ToString(), parameters);
            if (obj == null) {
                return 0;
            } else {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 当前工资期间的月份:门店最大年份的工资记录中大于 month 的最大月份(month 传 0 即跳过 0 月记录),没有时为 0。
        /// 只在最大年份里取,所以十二月结转到次年一月后得到的是 1 而不是上一年的 12
        /// </summary>
        public int Month(int month, string shopCodeNo) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select max(Month) from pt_empsalary ");
            strSql.Append(" where ShopCodeNo=@ShopCodeNo and Month>@Month ");
            // The subquery takes the shop's highest year over all its rows, year 0 included; month
            // filters only the outer query. With months 1, 2 and 3 in that year, month 0 gives 3,
            // and month 3 matches no row.
            strSql.Append(" and Year=(select max(Year) from pt_empsalary where ShopCodeNo=@ShopCodeNo) ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Month", MySqlDbType.Int32,11)};
            // @ShopCodeNo appears twice in the SQL, once inside the subquery, and one parameter
            // bound by name fills both places.
            parameters[0].Value = shopCodeNo;
            parameters[1].Value = month;

            object obj = DbHelperMySQL.GetSingle(strSql.ToString(), parameters);
            if (obj == null) {
                return 0;
            } else {
                return Convert.ToInt32(obj);
            }
        }
    }
}
