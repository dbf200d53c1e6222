/*
 * Reads one pt_systembaseinfotype record by its Name and maps it into the SystemBaseInfoType
 * model. GetModel runs the parameterised query through DbHelperMySQL.Query and passes the first
 * row to DataRowToModel.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using ZENNOZO.DBUtility;

namespace ZENNOZO.DAL {

    /// <summary>
    /// 数据访问类:SystemBaseInfoType
    /// </summary>
    public class SystemBaseInfoType {
        /// <summary>
        /// If several records share a Name, only the first returned row is used. Returns null when
        /// there is none.
        /// </summary>
        public ZENNOZO.Model.SystemBaseInfoType GetModel(string Name) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,Name,NameCode,ShopCodeNo from pt_systembaseinfotype ");
            strSql.Append(" where Name=@Name ");
            MySqlParameter[] parameters = {
					new MySqlParameter("@Name", MySqlDbType.VarChar,100)			};
            parameters[0].Value = Name;

            DataSet ds = DbHelperMySQL.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0) {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            } else {
                return null;
            }
        }

        /// <summary>
        /// An empty ID, including a database NULL, leaves the model's default ID. Text columns
        /// become empty strings on NULL, and a null row gives a default model.
        /// </summary>
        public ZENNOZO.Model.SystemBaseInfoType DataRowToModel(DataRow row) {
            ZENNOZO.Model.SystemBaseInfoType model = new ZENNOZO.Model.SystemBaseInfoType();
            if (row != null) {
                if (row["ID"] != null && row["ID"].ToString() != "") {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["Name"] != null) {
                    model.Name = row["Name"].ToString();
                }
                if (row["NameCode"] != null) {
                    model.NameCode = row["NameCode"].ToString();
                }
                if (row["ShopCodeNo"] != null) {
                    model.ShopCodeNo = row["ShopCodeNo"].ToString();
                }
            }
            return model;
        }
    }
}
