/*
 * Runs SQL against MySQL for the data classes, opening a new connection per call from
 * PubConstant's connection string and closing it when the using blocks end. ExecuteSql returns the
 * affected row count, GetSingle the first column of the first row with NULL mapped to null, and
 * Query a filled DataSet. Exists and GetMaxID build on GetSingle. Every command goes through
 * PrepareCommand, which opens the connection and binds the parameters.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZENNOZO.DBUtility {

    /// <summary>
    /// MySQL 数据访问帮助类,连接串取自 PubConstant.ConnectionString。
    /// </summary>
    public abstract class DbHelperMySQL {

        /// <summary>
        /// Setting this replaces the shared PubConstant value, which changes the target of every
        /// later call in the process.
        /// </summary>
        public static string connectionString {
            get { return PubConstant.ConnectionString; }
            set { PubConstant.ConnectionString = value; }
        }

        /// <summary>
        /// 下一个可用的编号:字段最大值加一,表空时为 1。
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName) {
            // max(...)+1 is NULL on an empty table, which GetSingle turns into null and this
            // method turns into 1; when the largest value is 41 it returns 42.
            object obj = GetSingle("select max(" + FieldName + ")+1 from " + TableName);
            if (obj == null) {
                return 1;
            } else {
                return int.Parse(obj.ToString());
            }
        }

        public static bool Exists(string strSql, params MySqlParameter[] cmdParms) {
            object obj = GetSingle(strSql, cmdParms);
            // Parses the scalar's text, so the query must return a whole number such as a count: 3
            // gives true, while 0 or NULL gives false.
            int cmdresult = obj == null ? 0 : int.Parse(obj.ToString());
            return cmdresult != 0;
        }

        public static int ExecuteSql(string SQLString, params MySqlParameter[] cmdParms) {
            using (MySqlConnection connection = new MySqlConnection(connectionString)) {
                using (MySqlCommand cmd = new MySqlCommand()) {
                    PrepareCommand(cmd, connection, SQLString, cmdParms);
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        public static object GetSingle(string SQLString, params MySqlParameter[] cmdParms) {
            using (MySqlConnection connection = new MySqlConnection(connectionString)) {
                using (MySqlCommand cmd = new MySqlCommand()) {
                    PrepareCommand(cmd, connection, SQLString, cmdParms);
                    object obj = cmd.ExecuteScalar();
                    // ExecuteScalar gives null when there are no rows and DBNull.Value for a NULL
                    // column; both become null here so callers test only one case.
                    if (Object.Equals(obj, null) || Object.Equals(obj, System.DBNull.Value)) {
                        return null;
                    } else {
                        return obj;
                    }
                }
            }
        }

        public static DataSet Query(string SQLString, params MySqlParameter[] cmdParms) {
            using (MySqlConnection connection = new MySqlConnection(connectionString)) {
                using (MySqlCommand cmd = new MySqlCommand()) {
                    PrepareCommand(cmd, connection, SQLString, cmdParms);
                    using (MySqlDataAdapter da = new MySqlDataAdapter(cmd)) {
                        DataSet ds = new DataSet();
                        // Callers read the results as Tables[0].
                        da.Fill(ds, "ds");
                        return ds;
                    }
                }
            }
        }

        private static void PrepareCommand(MySqlCommand cmd, MySqlConnection conn, string cmdText, MySqlParameter[] cmdParms) {
            // The connection is opened here, before the command runs, so callers never open it
            // themselves.
            conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.CommandType = CommandType.Text;
            if (cmdParms != null) {
                foreach (MySqlParameter parameter in cmdParms) {
                    // A null Value becomes DBNull.Value so the column is sent as SQL NULL; this
                    // changes the caller's parameter object in place.
                    if (parameter.Value == null) {
                        parameter.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(parameter);
                }
            }
        }
    }
}
