/*
 * Keeps the pt_systembaseinfo records, keyed by Code. Each record carries a name, short code,
 * serial number, parent code, type name and shop. Keyed operations bind Code and the model fields
 * as MySqlParameter values and run through DbHelperMySQL. List, count, bulk-delete and paging
 * operations instead splice caller-supplied SQL fragments into the statement text. Single records
 * come back through DataRowToModel, and GetListByPage numbers the filtered rows with a window
 * function so a caller can fetch one inclusive range at a time.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SystemBaseInfo
    /// </summary>
    public class SystemBaseInfo {
        /// <summary>
        /// Checks for a record with this Code. The statement yields a single count, which
        /// DbHelperMySQL.Exists turns into the result.
        /// </summary>
        public bool Exists(string Code) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from pt_systembaseinfo");
            strSql.Append(" where Code=@Code ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Code", MySqlDbType.VarChar,100)			};
            parameters[0].Value = Code;

            return DbHelperMySQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts all seven columns, Code included, so the key comes from the caller rather than
        /// the database. Returns true when at least one row was written.
        /// </summary>
        public bool Add(ZENNOZO.Model.SystemBaseInfo model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into pt_systembaseinfo(");
            strSql.Append("Code,Name,SimpleCode,SerialNum,ParentCode,BaseInfoTypeName,ShopCodeNo)");
            strSql.Append(" values (");
            strSql.Append("@Code,@Name,@SimpleCode,@SerialNum,@ParentCode,@BaseInfoTypeName,@ShopCodeNo)");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Code", MySqlDbType.VarChar,100),
					new MySqlParameter("@Name", MySqlDbType.VarChar,100),
					new MySqlParameter("@SimpleCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@SerialNum", MySqlDbType.VarChar,100),
					new MySqlParameter("@ParentCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@BaseInfoTypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.Code;
            parameters[1].Value = model.Name;
            parameters[2].Value = model.SimpleCode;
            parameters[3].Value = model.SerialNum;
            parameters[4].Value = model.ParentCode;
            parameters[5].Value = model.BaseInfoTypeName;
            parameters[6].Value = model.ShopCodeNo;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Rewrites every column except Code on the record whose Code matches, so a record's key
        /// cannot be changed here. Returns false when no record has that Code.
        /// </summary>
        public bool Update(ZENNOZO.Model.SystemBaseInfo model) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update pt_systembaseinfo set ");
            strSql.Append("Name=@Name,");
            strSql.Append("SimpleCode=@SimpleCode,");
            strSql.Append("SerialNum=@SerialNum,");
            strSql.Append("ParentCode=@ParentCode,");
            strSql.Append("BaseInfoTypeName=@BaseInfoTypeName,");
            strSql.Append("ShopCodeNo=@ShopCodeNo");
            strSql.Append(" where Code=@Code");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Name", MySqlDbType.VarChar,100),
					new MySqlParameter("@SimpleCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@SerialNum", MySqlDbType.VarChar,100),
					new MySqlParameter("@ParentCode", MySqlDbType.VarChar,100),
					new MySqlParameter("@BaseInfoTypeName", MySqlDbType.VarChar,100),
					new MySqlParameter("@ShopCodeNo", MySqlDbType.VarChar,100),
					new MySqlParameter("@Code", MySqlDbType.VarChar,100)};
            parameters[0].Value = model.Name;
            parameters[1].Value = model.SimpleCode;
            parameters[2].Value = model.SerialNum;
            parameters[3].Value = model.ParentCode;
            parameters[4].Value = model.BaseInfoTypeName;
            parameters[5].Value = model.ShopCodeNo;
            parameters[6].Value = model.Code;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        public bool Delete(string Code) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systembaseinfo ");
            strSql.Append(" where Code=@Code ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Code", MySqlDbType.VarChar,100)			};
            parameters[0].Value = Code;

            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Codelist is placed inside IN (...) as written, so it must be a comma-separated list of
        /// SQL literals. Code is text, so each value needs quotes: 'A01','A02' deletes both
        /// records. Returns true if at least one row was removed, even when some codes matched
        /// nothing.
        /// </summary>
        public bool DeleteList(string Codelist) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from pt_systembaseinfo ");
            strSql.Append(" where Code in (" + Codelist + ")  ");
            int rows = DbHelperMySQL.ExecuteSql(strSql.ToString());
            if (rows > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Returns the first record with this Code, converted by DataRowToModel, or null when none
        /// exists.
        /// </summary>
        public ZENNOZO.Model.SystemBaseInfo GetModel(string Code) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Code,Name,SimpleCode,SerialNum,ParentCode,BaseInfoTypeName,ShopCodeNo from pt_systembaseinfo ");
            strSql.Append(" where Code=@Code ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Code", MySqlDbType.VarChar,100)			};
            parameters[0].Value = Code;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Every column here is text, so each field is copied as a string. A database NULL becomes
        /// an empty string because DBNull.ToString returns "". The row must carry all seven
        /// columns, or the indexer throws.
        /// </summary>
        public ZENNOZO.Model.SystemBaseInfo DataRowToModel(DataRow row) {
            ZENNOZO.Model.SystemBaseInfo model = new ZENNOZO.Model.SystemBaseInfo();
            if (row != null) {
                if (row["Code"] != null) {
                    model.Code = row["Code"].ToString();
                }
                if (row["Name"] != null) {
                    model.Name = row["Name"].ToString();
                }
                if (row["SimpleCode"] != null) {
                    model.SimpleCode = row["SimpleCode"].ToString();
                }
                if (row["SerialNum"] != null) {
                    model.SerialNum = row["SerialNum"].ToString();
                }
                if (row["ParentCode"] != null) {
                    model.ParentCode = row["ParentCode"].ToString();
                }
                if (row["BaseInfoTypeName"] != null) {
                    model.BaseInfoTypeName = row["BaseInfoTypeName"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is appended after WHERE verbatim and must not be null. A blank string returns
        /// all records.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Code,Name,SimpleCode,SerialNum,ParentCode,BaseInfoTypeName,ShopCodeNo ");
            strSql.Append(" FROM pt_systembaseinfo ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperMySQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Counts matching records under the same rules as GetList. A null from the helper is
        /// reported as 0.
        /// </summary>
        public int GetRecordCount(string strWhere) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM pt_systembaseinfo ");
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
        /// orderby and strWhere must not be null, since Trim is called on each. orderby is prefixed
        /// with "T.", so it must start with a column name and may add a direction: "Name asc"
        /// becomes order by T.Name asc. A blank orderby falls back to Code descending.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex) {
            StringBuilder strSql = new StringBuilder();
            // The numbering is wrapped in a derived table because the Row alias cannot be
            // referenced in the WHERE of the same SELECT that computes it.
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim())) {
                strSql.Append("order by T." + orderby);
            } else {
                strSql.Append("order by T.Code desc");
            }
            strSql.Append(")AS `Row`, T.*  from pt_systembaseinfo T ");
            if (!string.IsNullOrEmpty(strWhere.Trim())) {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // Row numbers start at 1 and BETWEEN is inclusive, so page 2 at ten rows per page
            // needs startIndex 11 and endIndex 20. Each returned row also carries the Row column
            // ahead of the table's own columns.
            strSql.AppendFormat(" WHERE TT.`Row` between {0} and {1}", startIndex, endIndex);
            return DbHelperMySQL.Query(strSql.ToString());
        }
    }
}
