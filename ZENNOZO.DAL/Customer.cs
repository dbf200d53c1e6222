/*
 * Manages customer records in pt_customer. CustomerCode is the key, and nineteen columns cover
 * name, pinyin, sex, birthday, contact data, photo and who created or edited the record and when.
 * Single-record operations bind MySqlParameter values and go through DbHelperMySQL. The list,
 * count and paging queries paste caller-supplied WHERE and ORDER BY text into the SQL. New codes
 * come from GetMax, which reads the table's numeric maximum. Every read path maps rows back to
 * ZENNOZO.Model.Customer with DataRowToModel.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:Customer
    /// </summary>
    public class Customer {
        /// <summary>
        /// CustomerCode is compared as VarChar, so "001" and "1" count as different codes here.
        /// </summary>
        public bool Exists(string CustomerCode) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_customer");
            strSql.Append(" where CustomerCode=@CustomerCode ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100)			};
            parameters[0].Value = CustomerCode;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// The caller supplies CustomerCode, typically the value from GetMax. The nineteen
        /// parameters must stay in the same order as the column list, because values are assigned
        /// by array index, not by name.
        /// </summary>
        public bool Add(ZENNOZO.Model.Customer model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_customer(");
            strSql.Append("CustomerCode,CustomerName,PinY,Sex,Birthday,ChinaCalendar,IDCard,Mobile,Tel,PostCode,Introducer,Address,Comment,Photo,Creater,Editer,CreateDate,EditDate,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@CustomerCode,@CustomerName,@PinY,@Sex,@Birthday,@ChinaCalendar,@IDCard,@Mobile,@Tel,@PostCode,@Introducer,@Address,@Comment,@Photo,@Creater,@Editer,@CreateDate,@EditDate,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerName", MySqlDbType.VarChar,100),
					new MySqlParameter("@PinY", MySqlDbType.VarChar,100),
					new MySqlParameter("@Sex", MySqlDbType.Int32,11),
					new MySqlParameter("@Birthday", MySqlDbType.DateTime),
					new MySqlParameter("@ChinaCalendar", MySqlDbType.Int32,11),
					new MySqlParameter("@IDCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@Mobile", MySqlDbType.VarChar,100),
					new MySqlParameter("@Tel", MySqlDbType.VarChar,100),
					new MySqlParameter("@PostCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@Introducer", MySqlDbType.VarChar,100),
					new MySqlParameter("@Address", MySqlDbType.VarChar,100),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Photo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@Editer", MySqlDbType.VarChar,100),
					new MySqlParameter("@CreateDate", MySqlDbType.DateTime),
					new MySqlParameter("@EditDate", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            // Each index below pairs with the parameter declared at that position above. Inserting
            // a column means shifting every later index.
            parameters[0].Value = model.CustomerCode;
            parameters[1].Value = model.CustomerName;
            parameters[2].Value = model.PinY;
            parameters[3].Value = model.Sex;
            parameters[4].Value = model.Birthday;
            parameters[5].Value = model.ChinaCalendar;
            parameters[6].Value = model.IDCard;
            parameters[7].Value = model.Mobile;
            parameters[8].Value = model.Tel;
            parameters[9].Value = model.PostCode;
            parameters[10].Value = model.Introducer;
            parameters[11].Value = model.Address;
            parameters[12].Value = model.Comment;
            parameters[13].Value = model.Photo;
            parameters[14].Value = model.Creater;
            parameters[15].Value = model.Editer;
            parameters[16].Value = model.CreateDate;
            parameters[17].Value = model.EditDate;
            parameters[18].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Rewrites every column except the key, including Creater and CreateDate. A model built
        /// from scratch would overwrite those audit fields, so edits should start from GetModel's
        /// result.
        /// </summary>
        public bool Update(ZENNOZO.Model.Customer model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_customer set ");
            strSql.Append("CustomerName=@CustomerName,");
            strSql.Append("PinY=@PinY,");
            strSql.Append("Sex=@Sex,");
            strSql.Append("Birthday=@Birthday,");
            strSql.Append("ChinaCalendar=@ChinaCalendar,");
            strSql.Append("IDCard=@IDCard,");
            strSql.Append("Mobile=@Mobile,");
            strSql.Append("Tel=@Tel,");
            strSql.Append("PostCode=@PostCode,");
            strSql.Append("Introducer=@Introducer,");
            strSql.Append("Address=@Address,");
            strSql.Append("Comment=@Comment,");
            strSql.Append("Photo=@Photo,");
            strSql.Append("Creater=@Creater,");
            strSql.Append("Editer=@Editer,");
            strSql.Append("CreateDate=@CreateDate,");
            strSql.Append("EditDate=@EditDate,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where CustomerCode=@CustomerCode");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerName", MySqlDbType.VarChar,100),
					new MySqlParameter("@PinY", MySqlDbType.VarChar,100),
					new MySqlParameter("@Sex", MySqlDbType.Int32,11),
					new MySqlParameter("@Birthday", MySqlDbType.DateTime),
					new MySqlParameter("@ChinaCalendar", MySqlDbType.Int32,11),
					new MySqlParameter("@IDCard", MySqlDbType.VarChar,100),
					new MySqlParameter("@Mobile", MySqlDbType.VarChar,100),
					new MySqlParameter("@Tel", MySqlDbType.VarChar,100),
					new MySqlParameter("@PostCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@Introducer", MySqlDbType.VarChar,100),
					new MySqlParameter("@Address", MySqlDbType.VarChar,100),
					new MySqlParameter("@Comment", MySqlDbType.VarChar,100),
					new MySqlParameter("@Photo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Creater", MySqlDbType.VarChar,100),
					new MySqlParameter("@Editer", MySqlDbType.VarChar,100),
					new MySqlParameter("@CreateDate", MySqlDbType.DateTime),
					new MySqlParameter("@EditDate", MySqlDbType.DateTime),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100)};
            // Indices here are one lower than in Add because CustomerCode has moved to the end,
            // where it feeds the WHERE clause.
            parameters[0].Value = model.CustomerName;
            parameters[1].Value = model.PinY;
            parameters[2].Value = model.Sex;
            parameters[3].Value = model.Birthday;
            parameters[4].Value = model.ChinaCalendar;
            parameters[5].Value = model.IDCard;
            parameters[6].Value = model.Mobile;
            parameters[7].Value = model.Tel;
            parameters[8].Value = model.PostCode;
            parameters[9].Value = model.Introducer;
            parameters[10].Value = model.Address;
            parameters[11].Value = model.Comment;
            parameters[12].Value = model.Photo;
            parameters[13].Value = model.Creater;
            parameters[14].Value = model.Editer;
            parameters[15].Value = model.CreateDate;
            parameters[16].Value = model.EditDate;
            parameters[17].Value = model.ShopCodeNo;
            parameters[18].Value = model.CustomerCode;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Deletes only the customer with this exact code and returns false when no such customer
        /// exists.
        /// </summary>
        public bool Delete(string CustomerCode) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_customer ");
            strSql.Append(" where CustomerCode=@CustomerCode ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100)			};
            parameters[0].Value = CustomerCode;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// The list goes into IN (...) as written, so codes should be quoted strings such as
        /// "'1001','1002'". An empty list produces invalid SQL.
        /// </summary>
        public bool DeleteList(string CustomerCodelist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_customer ");
            strSql.Append(" where CustomerCode in (" + CustomerCodelist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// CustomerCode is matched exactly, so at most one customer is expected. Returns null when
        /// the code is unknown.
        /// </summary>
        public ZENNOZO.Model.Customer GetModel(string CustomerCode) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CustomerCode,CustomerName,PinY,Sex,Birthday,ChinaCalendar,IDCard,Mobile,Tel,PostCode,Introducer,Address,Comment,Photo,Creater,Editer,CreateDate,EditDate,ShopCodeNo from pt_customer ");
            strSql.Append(" where CustomerCode=@CustomerCode ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@CustomerCode", MySqlDbType.VarChar,100)			};
            parameters[0].Value = CustomerCode;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Sex, ChinaCalendar and the three dates are parsed only when their text is non-empty. A
        /// DBNull value converts to "", so NULL columns keep the model's defaults and never reach
        /// int.Parse or DateTime.Parse. Every string column receives "" instead of null for a NULL
        /// value.
        /// </summary>
        public ZENNOZO.Model.Customer DataRowToModel(DataRow row) {
            ZENNOZO.Model.Customer model = new ZENNOZO.Model.Customer();
            if (row != null) {
                if (row["CustomerCode"] != null) {
                    model.CustomerCode = row["CustomerCode"].ToString();
                }
                if (row["CustomerName"] != null) {
                    model.CustomerName = row["CustomerName"].ToString();
                }
                if (row["PinY"] != null) {
                    model.PinY = row["PinY"].ToString();
                }
                if (row["Sex"] != null && row["Sex"].ToString() != "") {
                    model.Sex = int.Parse(row["Sex"].ToString());
                }
                if (row["Birthday"] != null && row["Birthday"].ToString() != "") {
                    model.Birthday = DateTime.Parse(row["Birthday"].ToString());
                }
                if (row["ChinaCalendar"] != null && row["ChinaCalendar"].ToString() != "") {
                    model.ChinaCalendar = int.Parse(row["ChinaCalendar"].ToString());
                }
                if (row["IDCard"] != null) {
                    model.IDCard = row["IDCard"].ToString();
                }
                if (row["Mobile"] != null) {
                    model.Mobile = row["Mobile"].ToString();
                }
                if (row["Tel"] != null) {
                    model.Tel = row["Tel"].ToString();
                }
                if (row["PostCode"] != null) {
                    model.PostCode = row["PostCode"].ToString();
                }
                if (row["Introducer"] != null) {
                    model.Introducer = row["Introducer"].ToString();
                }
                if (row["Address"] != null) {
                    model.Address = row["Address"].ToString();
                }
                if (row["Comment"] != null) {
                    model.Comment = row["Comment"].ToString();
                }
                if (row["Photo"] != null) {
                    model.Photo = row["Photo"].ToString();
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
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CustomerCode,CustomerName,PinY,Sex,Birthday,ChinaCalendar,IDCard,Mobile,Tel,PostCode,Introducer,Address,Comment,Photo,Creater,Editer,CreateDate,EditDate,ShopCodeNo ");
            strSql.Append(" FROM pt_customer ");
            // An empty or blank strWhere returns every customer. Any other value is inserted after
            // WHERE as given.
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 下一个会员编号:最大编号加一,没有会员时为 1。
        /// </summary>
        public object GetMax() {
            // Adding 0 makes MySQL compare the codes as numbers, not text. With codes "9" and
            // "10", a text comparison would pick "9", while this picks 10 and returns 11. ifnull
            // turns the NULL max of an empty table into 0. The result is returned as the raw
            // object from GetSingle, so callers convert it themselves.
            return DbHelperMySQL.GetSingle("select ifnull(max(CustomerCode+0),0)+1 from pt_customer");
        }

        /// <summary>
        /// Counts customers matching the optional raw condition and falls back to 0 if the helper
        /// returns null.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_customer ");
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
        /// Builds one page with the ROW_NUMBER() window function. Rows are numbered from 1 in the
        /// chosen order, and the outer query keeps numbers startIndex through endIndex inclusive.
        /// For example, 11 and 20 give the second page of ten. Neither string may be null, since
        /// both are trimmed.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                // The alias "T." is prefixed to orderby, so it must begin with a column of
                // pt_customer. For example, "CreateDate desc" becomes "order by T.CreateDate
                // desc".
                strSql.Append("order by T." + orderby);
            } else {
                // Without an ordering, rows are numbered by CustomerCode descending. Because that
                // column is VarChar, the order is textual.
                strSql.Append("order by T.CustomerCode desc");
            }
            // Row is quoted with backticks because it would otherwise clash with a MySQL keyword.
            // The outer WHERE refers to the column by this exact name.
            strSql.Append(")AS `Row`, T.*  from pt_customer T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // BETWEEN includes both ends, and the bounds are formatted into the text as integers
            // rather than bound as parameters.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
