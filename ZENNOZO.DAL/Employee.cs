/*
 * Maps rows of the MySQL table pt_employee to ZENNOZO.Model.Employee objects and back, and runs
 * the related lookups, grid queries and joins for employee data. Every method builds its SQL text
 * in a StringBuilder or string, then passes it to DbHelperMySQL, which returns a count, a DataSet,
 * a scalar or an affected-row total. Reads that produce models go through DataRowToModel, so
 * GetModel, ListEmployee and GetEmpModelByEmpName share one column-to-property mapping. Delete
 * calls GetModel first and then writes the whole row back, so it needs that read to succeed. The
 * class has no fields, so instances share no state.
 */
using System;
using System.Data;
using System.Text;
using ZENNOZO.DBUtility;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
namespace ZENNOZO.DAL
{
	/// <summary>
	/// 数据访问类:Employee
	/// </summary>
	public class Employee
	{
		public Employee()
		{}
        #region BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string EmpNo)
        {
            // Counts rows whose EmpNo equals the argument, and DbHelperMySQL.Exists turns that
            // count into a bool. Callers can check it before Add to avoid a second row with the
            // same number.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_employee");
            strSql.Append(" where EmpNo=@EmpNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,50)			};
            // The value is passed as a parameter rather than spliced into the text, so quotes
            // inside EmpNo stay part of the value.
            parameters[0].Value = EmpNo;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(ZENNOZO.Model.Employee model)
        {
            // Inserts one new row carrying every column, including EmpNo, which the caller must
            // supply. This method does not generate numbers; GetMaxEmpNo reads the current highest
            // one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_employee(");
            strSql.Append("Education,EmpNo,EmpName,BirthDay,Mobile,Email,QQ,AddDate,ShopCodeNo,DepartMent,RoleCode,CardNo,Sex,IDCard,NativePlace,Tel,Code,HomeAddr,BaseSalary,Position,IsActive,Pwd,Is_Delete,InternetFlag)");
            strSql.Append(" values (");
            strSql.Append("@Education,@EmpNo,@EmpName,@BirthDay,@Mobile,@Email,@QQ,@AddDate,@ShopCodeNo,@DepartMent,@RoleCode,@CardNo,@Sex,@IDCard,@NativePlace,@Tel,@Code,@HomeAddr,@BaseSalary,@Position,@IsActive,@Pwd,@Is_Delete,@InternetFlag)");
            // Parameters are bound by position below, so this array's order must match the index
            // used in each assignment. Adding a column means changing the column list, the values
            // list, this array and the assignments together.
            MySqlParameter[] parameters = {
					new MySqlParameter("@Education", MySqlDbType.VarChar,50),
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,50),
					new MySqlParameter("@EmpName", MySqlDbType.VarChar,50),
					new MySqlParameter("@BirthDay", MySqlDbType.DateTime),
					new MySqlParameter("@Mobile", MySqlDbType.VarChar,20),
					new MySqlParameter("@Email", MySqlDbType.VarChar,50),
					new MySqlParameter("@QQ", MySqlDbType.VarChar,50),
					new MySqlParameter("@AddDate", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,50),
					new MySqlParameter("@DepartMent", MySqlDbType.VarChar,100),
					new MySqlParameter("@RoleCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardNo", MySqlDbType.VarChar,20),
					new MySqlParameter("@Sex", MySqlDbType.VarChar,10),
					new MySqlParameter("@IDCard", MySqlDbType.VarChar,20),
					new MySqlParameter("@NativePlace", MySqlDbType.VarChar,10),
					new MySqlParameter("@Tel", MySqlDbType.VarChar,20),
					new MySqlParameter("@Code", MySqlDbType.VarChar,10),
					new MySqlParameter("@HomeAddr", MySqlDbType.VarChar,100),
					new MySqlParameter("@BaseSalary", MySqlDbType.Decimal,10),
					new MySqlParameter("@Position", MySqlDbType.VarChar,50),
					new MySqlParameter("@IsActive", MySqlDbType.Int32,2),
					new MySqlParameter("@Pwd", MySqlDbType.VarChar,50),
					new MySqlParameter("@Is_Delete", MySqlDbType.Int32,2),
                    
                    new MySqlParameter("@InternetFlag", MySqlDbType.Int32,1)};
            // Index 1 is EmpNo here, unlike Update and Delete, where EmpNo sits last because it is
            // used only in the WHERE clause.
            parameters[0].Value = model.Education;
            parameters[1].Value = model.EmpNo;
            parameters[2].Value = model.EmpName;
            parameters[3].Value = model.BirthDay;
            parameters[4].Value = model.Mobile;
            parameters[5].Value = model.Email;
            parameters[6].Value = model.QQ;
            parameters[7].Value = model.AddDate;
            parameters[8].Value = model.ShopCodeNo;
            parameters[9].Value = model.DepartMent;
            parameters[10].Value = model.RoleCode;
            parameters[11].Value = model.CardNo;
            parameters[12].Value = model.Sex;
            parameters[13].Value = model.IDCard;
            parameters[14].Value = model.NativePlace;
            parameters[15].Value = model.Tel;
            parameters[16].Value = model.Code;
            parameters[17].Value = model.HomeAddr;
            parameters[18].Value = model.BaseSalary;
            parameters[19].Value = model.Position;
            parameters[20].Value = model.IsActive;
            parameters[21].Value = model.Pwd;
            parameters[22].Value = model.Is_Delete;

            parameters[23].Value = model.InternetFlag;

            // ExecuteSql returns the number of affected rows, and a single-row insert gives 1.
            // True means the row was written; false means nothing was inserted.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(ZENNOZO.Model.Employee model)
        {
            // Overwrites every column of the row matched by EmpNo with the model's values, so
            // unset model properties write their defaults over stored data. EmpNo itself never
            // changes because it appears only in the WHERE clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_employee set ");
            strSql.Append("Education=@Education,");
            strSql.Append("EmpName=@EmpName,");
            strSql.Append("BirthDay=@BirthDay,");
            strSql.Append("Mobile=@Mobile,");
            strSql.Append("Email=@Email,");
            strSql.Append("QQ=@QQ,");
            strSql.Append("AddDate=@AddDate,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("DepartMent=@DepartMent,");
            strSql.Append("RoleCode=@RoleCode,");
            strSql.Append("CardNo=@CardNo,");
            strSql.Append("Sex=@Sex,");
            strSql.Append("IDCard=@IDCard,");
            strSql.Append("NativePlace=@NativePlace,");
            strSql.Append("Tel=@Tel,");
            strSql.Append("Code=@Code,");
            strSql.Append("HomeAddr=@HomeAddr,");
            strSql.Append("BaseSalary=@BaseSalary,");
         
            strSql.Append("Position=@Position,");
            strSql.Append("IsActive=@IsActive,");
            strSql.Append("Pwd=@Pwd,");
            strSql.Append("Is_Delete=@Is_Delete,");

              // The last assignment has no trailing comma because the WHERE clause follows
              // straight after it.
              strSql.Append("InternetFlag=@InternetFlag");
            strSql.Append(" where EmpNo=@EmpNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Education", MySqlDbType.VarChar,50),
					new MySqlParameter("@EmpName", MySqlDbType.VarChar,50),
					new MySqlParameter("@BirthDay", MySqlDbType.DateTime),
					new MySqlParameter("@Mobile", MySqlDbType.VarChar,20),
					new MySqlParameter("@Email", MySqlDbType.VarChar,50),
					new MySqlParameter("@QQ", MySqlDbType.VarChar,50),
					new MySqlParameter("@AddDate", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,50),
					new MySqlParameter("@DepartMent", MySqlDbType.VarChar,100),
					new MySqlParameter("@RoleCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardNo", MySqlDbType.VarChar,20),
					new MySqlParameter("@Sex", MySqlDbType.VarChar,10),
					new MySqlParameter("@IDCard", MySqlDbType.VarChar,20),
					new MySqlParameter("@NativePlace", MySqlDbType.VarChar,10),
					new MySqlParameter("@Tel", MySqlDbType.VarChar,20),
					new MySqlParameter("@Code", MySqlDbType.VarChar,10),
					new MySqlParameter("@HomeAddr", MySqlDbType.VarChar,100),
					new MySqlParameter("@BaseSalary", MySqlDbType.Decimal,10),
					new MySqlParameter("@Position", MySqlDbType.VarChar,50),
					new MySqlParameter("@IsActive", MySqlDbType.Int32,2),
					new MySqlParameter("@Pwd", MySqlDbType.VarChar,50),
					new MySqlParameter("@Is_Delete", MySqlDbType.Int32,2),
                      new MySqlParameter("@InternetFlag", MySqlDbType.Int32,1),
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,50)};
            parameters[0].Value = model.Education;
            parameters[1].Value = model.EmpName;
            parameters[2].Value = model.BirthDay;
            parameters[3].Value = model.Mobile;
            parameters[4].Value = model.Email;
            parameters[5].Value = model.QQ;
            parameters[6].Value = model.AddDate;
            parameters[7].Value = model.ShopCodeNo;
            parameters[8].Value = model.DepartMent;
            parameters[9].Value = model.RoleCode;
            parameters[10].Value = model.CardNo;
            parameters[11].Value = model.Sex;
            parameters[12].Value = model.IDCard;
            parameters[13].Value = model.NativePlace;
            parameters[14].Value = model.Tel;
            parameters[15].Value = model.Code;
            parameters[16].Value = model.HomeAddr;
            parameters[17].Value = model.BaseSalary;
            parameters[18].Value = model.Position;
            parameters[19].Value = model.IsActive;
            parameters[20].Value = model.Pwd;
            parameters[21].Value = model.Is_Delete;
            parameters[22].Value = model.InternetFlag;
            // EmpNo is index 23 because its parameter is declared last. Shifting it would bind the
            // key to a column value and match the wrong row or none.
            parameters[23].Value = model.EmpNo;

            // A false result means no row had this EmpNo.
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string EmpNo)
        {
            //不是真正重库中删除信息   而是将删除的记录，修改成已经删除 
            ZENNOZO.Model.Employee modelEmployee = GetModel(EmpNo);
            // Removal here is a flag change: the existing record is loaded, Is_Delete is set to 1,
            // and the same full-row update as Update writes it back. An unknown EmpNo returns
            // false before any SQL is built. The row stays in the table, so queries that should
            // hide it need an Is_Delete filter, as GetEmpAndEmpSalary has.
            if (modelEmployee != null)
            {
                modelEmployee.Is_Delete = 1;
            }
            else
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_employee set ");
            strSql.Append("Education=@Education,");
            strSql.Append("EmpName=@EmpName,");
            strSql.Append("BirthDay=@BirthDay,");
            strSql.Append("Mobile=@Mobile,");
            strSql.Append("Email=@Email,");
            strSql.Append("QQ=@QQ,");
            strSql.Append("AddDate=@AddDate,");
            strSql.Append("ShopCodeNo=@ShopCodeNo,");
            strSql.Append("DepartMent=@DepartMent,");
            strSql.Append("RoleCode=@RoleCode,");
            strSql.Append("CardNo=@CardNo,");
            strSql.Append("Sex=@Sex,");
            strSql.Append("IDCard=@IDCard,");
            strSql.Append("NativePlace=@NativePlace,");
            strSql.Append("Tel=@Tel,");
            strSql.Append("Code=@Code,");
            strSql.Append("HomeAddr=@HomeAddr,");
            strSql.Append("BaseSalary=@BaseSalary,");
            
            strSql.Append("Position=@Position,");
            strSql.Append("IsActive=@IsActive,");
            strSql.Append("Pwd=@Pwd,");
            strSql.Append("Is_Delete=@Is_Delete,");

            strSql.Append("InternetFlag=@InternetFlag");
            strSql.Append(" where EmpNo=@EmpNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Education", MySqlDbType.VarChar,50),
					new MySqlParameter("@EmpName", MySqlDbType.VarChar,50),
					new MySqlParameter("@BirthDay", MySqlDbType.DateTime),
					new MySqlParameter("@Mobile", MySqlDbType.VarChar,20),
					new MySqlParameter("@Email", MySqlDbType.VarChar,50),
					new MySqlParameter("@QQ", MySqlDbType.VarChar,50),
					new MySqlParameter("@AddDate", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,50),
					new MySqlParameter("@DepartMent", MySqlDbType.VarChar,100),
					new MySqlParameter("@RoleCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@CardNo", MySqlDbType.VarChar,20),
					new MySqlParameter("@Sex", MySqlDbType.VarChar,10),
					new MySqlParameter("@IDCard", MySqlDbType.VarChar,20),
					new MySqlParameter("@NativePlace", MySqlDbType.VarChar,10),
					new MySqlParameter("@Tel", MySqlDbType.VarChar,20),
					new MySqlParameter("@Code", MySqlDbType.VarChar,10),
					new MySqlParameter("@HomeAddr", MySqlDbType.VarChar,100),
					new MySqlParameter("@BaseSalary", MySqlDbType.Decimal,10),
					new MySqlParameter("@Position", MySqlDbType.VarChar,50),
					new MySqlParameter("@IsActive", MySqlDbType.Int32,2),
					new MySqlParameter("@Pwd", MySqlDbType.VarChar,50),
					new MySqlParameter("@Is_Delete", MySqlDbType.Int32,2),
                      new MySqlParameter("@InternetFlag", MySqlDbType.Int32,1),
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,50)};
            
            // All values come from the freshly loaded modelEmployee rather than a caller's model,
            // so only Is_Delete differs from what was read.
            parameters[0].Value = modelEmployee.Education;
            parameters[1].Value = modelEmployee.EmpName;
            parameters[2].Value = modelEmployee.BirthDay;
            parameters[3].Value = modelEmployee.Mobile;
            parameters[4].Value = modelEmployee.Email;
            parameters[5].Value = modelEmployee.QQ;
            parameters[6].Value = modelEmployee.AddDate;
            parameters[7].Value = modelEmployee.ShopCodeNo;
            parameters[8].Value = modelEmployee.DepartMent;
            parameters[9].Value = modelEmployee.RoleCode;
            parameters[10].Value = modelEmployee.CardNo;
            parameters[11].Value = modelEmployee.Sex;
            parameters[12].Value = modelEmployee.IDCard;
            parameters[13].Value = modelEmployee.NativePlace;
            parameters[14].Value = modelEmployee.Tel;
            parameters[15].Value = modelEmployee.Code;
            parameters[16].Value = modelEmployee.HomeAddr;
            parameters[17].Value = modelEmployee.BaseSalary;
            parameters[18].Value = modelEmployee.Position;
            parameters[19].Value = modelEmployee.IsActive;
            parameters[20].Value = modelEmployee.Pwd;
            parameters[21].Value = modelEmployee.Is_Delete;
            parameters[22].Value = modelEmployee.InternetFlag;
            parameters[23].Value = modelEmployee.EmpNo;
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(),parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string EmpNolist)
        {
            // Unlike Delete, this removes the rows from the table outright rather than flagging
            // them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_employee ");
            // The input is a comma-separated list, and each piece becomes its own parameter. For
            // "A01, 'B02'" the loop yields @EmpNo0='A01' and @EmpNo1='B02' and the clause "where
            // EmpNo in (@EmpNo0,@EmpNo1)". An empty string still splits into one empty piece,
            // giving an IN list with a single empty value. A null list throws before any SQL runs.
            string[] empNos = EmpNolist.Split(',');
            StringBuilder inList = new StringBuilder();
            MySqlParameter[] parameters = new MySqlParameter[empNos.Length];
            for (int i = 0; i < empNos.Length; i++)
            {
                if (i > 0)
                {
                    inList.Append(",");
                }
                inList.Append("@EmpNo" + i);
                parameters[i] = new MySqlParameter("@EmpNo" + i, MySqlDbType.VarChar, 50);
                // Spaces are trimmed first, then any single or double quotes around the piece, so
                // callers may pass numbers quoted in SQL style.
                parameters[i].Value = empNos[i].Trim().Trim('\'', '"');
            }
            strSql.Append(" where EmpNo in (" + inList.ToString() + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.Employee GetModel(string EmpNo)
        {
            // Loads the row with this EmpNo, whatever its Is_Delete value, and returns null when
            // none matches. Delete relies on that null to report a missing employee.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Education,EmpNo,EmpName,BirthDay,Mobile,Email,QQ,AddDate,ShopCodeNo,DepartMent,RoleCode,CardNo,Sex,IDCard,NativePlace,Tel,Code,HomeAddr,BaseSalary,Position,IsActive,Pwd,InternetFlag,Is_Delete from pt_employee ");
            strSql.Append(" where EmpNo=@EmpNo ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@EmpNo", MySqlDbType.VarChar,50)			};
            parameters[0].Value = EmpNo;

            ZENNOZO.Model.Employee model = new ZENNOZO.Model.Employee();
            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row is mapped; if several rows share an EmpNo, the rest are
                // ignored.
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.Employee DataRowToModel(DataRow row)
        {
            // When row is null this returns a model holding only default property values, not
            // null. Callers therefore can't tell a missing row from an empty one by the result.
            ZENNOZO.Model.Employee model = new ZENNOZO.Model.Employee();
            if (row != null)
            {
                string s;
                // A database NULL arrives as DBNull.Value, which is not null, so these checks pass
                // and ToString gives an empty string. Text properties therefore get "" for NULL
                // columns.
                if (row["Education"] != null)
                {
                    model.Education = row["Education"].ToString();
                }
                if (row["EmpNo"] != null)
                {
                    model.EmpNo = row["EmpNo"].ToString();
                }
                if (row["EmpName"] != null)
                {
                    model.EmpName = row["EmpName"].ToString();
                }
                // The extra empty-string test keeps NULL dates away from DateTime.Parse, which
                // would throw on "", and the property keeps the model's default. The parse reads
                // the value's ToString text with the current culture.
                if (row["BirthDay"] != null && row["BirthDay"].ToString() != "")
                {
                    model.BirthDay = DateTime.Parse(row["BirthDay"].ToString());
                }
                if (row["Mobile"] != null)
                {
                    model.Mobile = row["Mobile"].ToString();
                }
                if (row["Email"] != null)
                {
                    model.Email = row["Email"].ToString();
                }
                if (row["QQ"] != null)
                {
                    model.QQ = row["QQ"].ToString();
                }
                if (row["AddDate"] != null && row["AddDate"].ToString() != "")
                {
                    model.AddDate = DateTime.Parse(row["AddDate"].ToString());
                }
                if (row["ShopCodeNo"] != null)
                {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
                if (row["DepartMent"] != null)
                {
                    model.DepartMent = row["DepartMent"].ToString();
                }
                if (row["RoleCode"] != null)
                {
                    model.RoleCode = row["RoleCode"].ToString();
                }
                if (row["CardNo"] != null)
                {
                    model.CardNo = row["CardNo"].ToString();
                }
                if (row["Sex"] != null)
                {
                    model.Sex = row["Sex"].ToString();
                }
                if (row["IDCard"] != null)
                {
                    model.IDCard = row["IDCard"].ToString();
                }
                if (row["NativePlace"] != null)
                {
                    model.NativePlace = row["NativePlace"].ToString();
                }
                if (row["Tel"] != null)
                {
                    model.Tel = row["Tel"].ToString();
                }
                if (row["Code"] != null)
                {
                    model.Code = row["Code"].ToString();
                }
                if (row["HomeAddr"] != null)
                {
                    model.HomeAddr = row["HomeAddr"].ToString();
                }
                // The same guard applies to salary: a NULL BaseSalary leaves the property at its
                // default instead of making decimal.Parse throw.
                if (row["BaseSalary"] != null && row["BaseSalary"].ToString() != "")
                {
                    model.BaseSalary = decimal.Parse(row["BaseSalary"].ToString());
                }
                if (row["Position"] != null)
                {
                    model.Position = row["Position"].ToString();
                }
                if (row["IsActive"] != null)
                {
                    // IsActive has no empty-string guard, so its text, "" for NULL, goes straight
                    // to Utils.ToInt32.
                    s = row["IsActive"].ToString();
                    model.IsActive = Utils.ToInt32(s);
                }
                if (row["Pwd"] != null)
                {
                    model.Pwd = row["Pwd"].ToString();
                }
                if (row["InternetFlag"] != null)
                {
                    // The flag is read as text, and only the exact string "True", as a Boolean
                    // value prints, becomes 1. Every other text, including "1", "False" and "" for
                    // NULL, becomes 0.
                    model.InternetFlag = row["InternetFlag"].ToString() == "True" ? 1:0;
                }
                if (row["Is_Delete"] != null && row["Is_Delete"].ToString() != "")
                {
                    // Is_Delete is parsed with int.Parse, so non-numeric text throws; NULL is
                    // skipped by the empty-string check.
                    model.Is_Delete = int.Parse(row["Is_Delete"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is appended raw after "where", so it must be a complete SQL condition using
            // the column names above. Only an empty or whitespace-only string omits the clause,
            // and a null strWhere throws on Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Education,EmpNo,EmpName,BirthDay,Mobile,Email,QQ,AddDate,ShopCodeNo,DepartMent,RoleCode,CardNo,Sex,IDCard,NativePlace,Tel,Code,HomeAddr,BaseSalary,Position,IsActive,Pwd,InternetFlag,Is_Delete ");
            strSql.Append(" FROM pt_employee ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The DataSet keeps the raw column values; nothing here converts them to models.
            return DbHelperMySQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 根据条件查询好多记录
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>List<Employee></returns>
        public List<ZENNOZO.Model.Employee> ListEmployee(string strWhere)
        {
            // Runs the same select as GetList and maps each row through DataRowToModel in table
            // order.
            List<ZENNOZO.Model.Employee> listEmployee = new List<ZENNOZO.Model.Employee>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Education,EmpNo,EmpName,BirthDay,Mobile,Email,QQ,AddDate,ShopCodeNo,DepartMent,RoleCode,CardNo,Sex,IDCard,NativePlace,Tel,Code,HomeAddr,BaseSalary,Position,IsActive,Pwd,InternetFlag,Is_Delete ");
            strSql.Append(" FROM pt_employee ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = DbHelperMySQL.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {              
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    listEmployee.Add(DataRowToModel(ds.Tables[0].Rows[i]));
                }
                return listEmployee;
            }
            else
            {
                // No matching rows give null rather than an empty list, so callers must test for
                // null before iterating.
                return null;
            }
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            // Counts rows matching strWhere under the same raw-condition rule as GetList.
            // Soft-deleted rows are counted unless strWhere filters on Is_Delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_employee ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            object obj = DbHelperMySQL.GetSingle(strSql.ToString());
            // A null scalar from GetSingle is reported as 0; otherwise the count goes through
            // Convert.ToInt32.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        #endregion  BasicMethod

        /// <summary>
        /// 获取列表clien
        /// </summary>
        public DataSet GetGridModel(string strWhere)
        {
            // Returns rows ready for display: each column is aliased to a Chinese caption used as
            // a grid header, dates are formatted as text, and IsActive is replaced by a status
            // label.
            StringBuilder strSql = new StringBuilder();
            // In DATE_FORMAT, %m gives a two-digit month and %e gives the day without a leading
            // zero. The result is text rather than a date, so it sorts as text.
            strSql.Append("select Education '学历',EmpNo 编码,EmpName 姓名, DATE_FORMAT(BirthDay,'%Y年%m月%e日')  出生日期,");
            strSql.Append("    Mobile 移动电话,Email Email,QQ QQ号码,DATE_FORMAT(AddDate,'%Y年%m月%e日') 入职日期,");
            strSql.Append("    ShopCodeNo 店铺编码,DepartMent 部门编码,RoleCode 职务,CardNo 卡号,Sex 性别,IDCard 身份证号,");

            strSql.Append("    NativePlace 籍贯,Tel 联系电话,Code 邮编,");
            strSql.Append("    HomeAddr 家庭住址,BaseSalary 基本工资,Position 职位, ");
            // IsActive 1 and 0 each get their own label, and every other value, NULL included,
            // falls to the else label. The first label ends with a space, which becomes part of
            // the cell text.
            strSql.Append("  CASE IsActive WHEN   '1'   THEN   '正式 ' WHEN  '0' THEN  '试用'   else '离职' end  as '是否转正' ");

            strSql.Append("   FROM pt_employee ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取列表clien   --根据店铺编码查询
        /// </summary>
        public DataSet GetGridModel(string strWhere, string shopCodeNo)
        {


            // Uses the same columns and captions as the one-argument overload, with rows further
            // limited to the given shop.
            string strSql = @"select Education '学历',EmpNo 编码,EmpName 姓名, DATE_FORMAT(BirthDay,'%Y年%m月%e日')  出生日期,
              Mobile 移动电话,Email Email,QQ QQ号码,DATE_FORMAT(AddDate,'%Y年%m月%e日') 入职日期,
              ShopCodeNo 店铺编码,DepartMent 部门编码,RoleCode 职务,CardNo 卡号,Sex 性别,IDCard 身份证号,
              NativePlace 籍贯,Tel 联系电话,Code 邮编,
               HomeAddr 家庭住址,BaseSalary 基本工资,Position 职位, 
            CASE IsActive WHEN   '1'   THEN   '正式 ' WHEN  '0' THEN  '试用'   else '离职' end  as '是否转正' 
              FROM pt_employee ";

            if (strWhere.Trim() != "")
            {
                // The shop filter is joined with "and", and in SQL AND binds tighter than OR. A
                // strWhere containing a bare OR needs parentheses for the shop filter to cover all
                // of it. For example, "a=1 or b=2 and shopcodeno=..." returns every a=1 row from
                // any shop.
                strSql += string.Format(" where {0} and shopcodeno=@shopCodeNo", strWhere);
            }
            else
            {
                // With no caller condition, the shop filter alone becomes the WHERE clause.
                strSql = string.Format("{0} where shopcodeno=@shopCodeNo", strSql);
            }
            MySqlParameter[] parameters = {
					new MySqlParameter("@shopCodeNo", MySqlDbType.VarChar,50)			};
            parameters[0].Value = shopCodeNo;
            return DbHelperMySQL.Query(strSql, parameters);
        }


        /// <summary>
        /// 获取会员卡类型
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataTable GetMembershipCard(string where)
        {
            // Lists cards with their category by joining pt_cardcategory to Pt_Card on CategoryID,
            // keeping only cards whose state is 1.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("    select card.CardID,gory.CategoryName,gory.CategoryID,card.CardName   ");
            strSql.Append("   from  pt_cardcategory as gory ");
            strSql.Append("   inner JOIN  Pt_Card  as card   on  card.CategoryID=gory.CategoryID ");
            // The state test sits in the ON clause of an inner join, where it filters the same way
            // a WHERE condition would. The caller's where is appended after it as the WHERE
            // clause.
            strSql.Append("  and  card.state=1   ");

            if (where.Trim() != "")
            {
                strSql.Append("  where " + where);

            }

            // The query runs once to check for rows and again to fetch the table, so each call
            // makes two round trips. An empty result returns null, not an empty table.
            if (DbHelperMySQL.Query(strSql.ToString()).Tables[0].Rows.Count > 0)
            {
                return DbHelperMySQL.Query(strSql.ToString()).Tables[0];//返回会员卡集合

            }
            return null;

        }



        public DataTable GetEmpAndEmpSalary(string @where)
        {
            // Joins employees to their salary records, giving one row per Pt_EmpSalary entry. Each
            // row carries the employee's name, number, hire date and base salary alongside the
            // bonuses and total.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("   select  empsalary.SalaryID , empsalary.ProjectBonus ,empsalary.MenberBonus ,empsalary.WS_ID, empsalary.`Year` ,empsalary.`Month` ,  employee.EmpName , employee.EmpNo,employee.AddDate   ");
            strSql.Append("  ,employee.BaseSalary, empsalary.Total   ");
            strSql.Append("   from   pt_employee  as employee   ");
            // Is_Delete=0 in the join drops the soft-deleted employees that Delete flags.
            strSql.Append("  INNER JOIN  Pt_EmpSalary as empsalary  on employee.EmpNo = empsalary.EmpNo and employee.Is_Delete=0  ");

            // This inner join keeps only employees whose RoleCode matches a Code in
            // pt_systembaseinfo. No baseinfo column is selected, so it acts purely as a filter,
            // and a RoleCode matching several rows repeats the salary row once per match.
            strSql.Append("  INNER JOIN  pt_systembaseinfo  as baseinfo on  baseinfo.`Code`=employee.RoleCode   ");

            // The caller's condition is appended raw and can use the aliases employee, empsalary
            // and baseinfo.
            if (where.Trim() != "")
            {
                strSql.Append("  where " + where);

            }

            // As in GetMembershipCard, the query runs twice, and no matching rows give null.
            if (DbHelperMySQL.Query(strSql.ToString()).Tables[0].Rows.Count > 0)
            {

                return DbHelperMySQL.Query(strSql.ToString()).Tables[0];


            }
            return null;



        }

        public bool ExistsEmpName(string EmpName)
        {
            // Returns true when any row, deleted or not, already has this exact name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_employee");
            strSql.Append(" where EmpName=@EmpName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@EmpName", MySqlDbType.VarChar,50)			};
            parameters[0].Value = EmpName;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        
        }

        /// <summary>
        /// 排重
        /// </summary>
        /// <param name="IDCard"></param>
        /// <param name="shopCodeNo"></param>
        /// <returns></returns>
        public bool ExistsIDCard(string IDCard,string shopCodeNo)
        {
            // Checks for an ID card number within one shop only, so the same IDCard under another
            // ShopCodeNo is not a duplicate. Soft-deleted rows still count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_employee");
            strSql.Append(" where IDCard=@IDCard and ShopCodeNo=@shopCodeNo");
            MySqlParameter[] parameters = {
					new MySqlParameter("@IDCard", MySqlDbType.VarChar,50),
                     new MySqlParameter("@shopCodeNo", MySqlDbType.VarChar,50)
                   
                    
            };
            parameters[0].Value = IDCard;
            parameters[1].Value = shopCodeNo;
            return DbHelperMySQL.Exists(strSql.ToString(), parameters);

        }


        /// <summary>
        /// 得到一个对象实体 根据员工姓名得到员工的实体
        /// </summary>
        public ZENNOZO.Model.Employee GetEmpModelByEmpName(string EmpName)
        {
            // Looks up an employee by name instead of number, with the same columns and mapping as
            // GetModel.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  select Education,EmpNo,EmpName,BirthDay,Mobile,Email,QQ,AddDate,ShopCodeNo,DepartMent,RoleCode,CardNo,Sex,IDCard,NativePlace,Tel,Code,HomeAddr,BaseSalary,Position,IsActive,Pwd,InternetFlag,Is_Delete from  pt_employee  ");
            strSql.Append(" where EmpName=@EmpName ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@EmpName", MySqlDbType.VarChar,50)			};
            parameters[0].Value = EmpName;
           

            DataSet  ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            // Names are not unique, so with several matches the first returned row is used. There
            // is no ORDER BY, so which row comes first depends on the database.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 得到下一个员工的编码
        /// </summary>
        /// <returns></returns>
        public string  GetMaxEmpNo()
        {
            StringBuilder strSql = new StringBuilder();
            // MAX compares EmpNo values as text, so for numbers of different lengths "9" ranks
            // above "10". Numbers of equal width compare as expected.
            strSql.Append("select max(EmpNo) from pt_employee");

            // When GetSingle returns null the method returns "". Otherwise the query runs a second
            // time and its value is returned as text.
            return DbHelperMySQL.GetSingle(strSql.ToString()) == null ? "" : DbHelperMySQL.GetSingle(strSql.ToString()).ToString();
        }
    }
}
