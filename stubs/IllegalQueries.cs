// STAND-IN: the vendor's sign-in web service (com.taltetra.www.IllegalQueries) can't be had.
// This plain replacement checks the account against the program's own users table (pt_sysusers)
// on the database that stubs.ini names, and answers as the login reads it. It never registers a
// copy: the serial field is always empty, IsNotFree always 0, and every registration is refused.
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace com.taltetra.www
{
    public class IllegalQueries
    {
        /// <summary>
        /// 12 fields: status, host, DES(db user), DES(db password), true name, department,
        /// locked, owner flag, IsNotFree, shop name, serial number, shop code.
        /// </summary>
        public string ChkUserLogink(string userName, string passwordHash, string mac)
        {
            ZENNOZO.INIFile ini = Settings();
            string server = Setting(ini, "Server", "127.0.0.1");
            string user = Setting(ini, "User", "zennozo");
            string password = Setting(ini, "Password", "zennozo");
            string conn = "Server=" + server + ";port=" + Setting(ini, "Port", "3306") + ";DataBase=" + Setting(ini, "DataBase", "qncs")
                + ";Uid=" + user + ";Pwd=" + password + ";character set=utf8;SslMode=none";
            using (MySqlConnection connection = new MySqlConnection(conn))
            {
                connection.Open();
                MySqlCommand cmd = new MySqlCommand("select u.TrueName,u.DeptName,u.IsLock,u.IsAdmin,s.ShopName,u.ShopCodeNo from pt_sysusers u"
                    + " left join pt_systemshop s on s.ShopCodeNo=u.ShopCodeNo where u.UserAccount=@UserAccount and u.Pwd=@Pwd", connection);
                cmd.Parameters.AddWithValue("@UserAccount", userName);
                cmd.Parameters.AddWithValue("@Pwd", passwordHash);
                using (MySqlDataReader r = cmd.ExecuteReader())
                {
                    if (!r.Read())
                    {
                        return "0,,,,,,,,,,,";
                    }
                    return string.Join(",", new string[] { "1", server, ZENNOZO.DESEncrypt.Encrypt(user), ZENNOZO.DESEncrypt.Encrypt(password),
                        r["TrueName"].ToString(), r["DeptName"].ToString(), r["IsLock"].ToString() == "1" || r["IsLock"].ToString() == "True" ? "1" : "0",
                        r["IsAdmin"].ToString(), "0", r["ShopName"].ToString(), "", r["ShopCodeNo"].ToString() });
                }
            }
        }

        /// <summary>
        /// Registering the product (frmFreeToRegister): this copy can't be registered, so every
        /// code is refused.
        /// </summary>
        public bool RegisterProduct(string shopCodeNo, string serialNo)
        {
            return false;
        }

        private static ZENNOZO.INIFile Settings()
        {
            return new ZENNOZO.INIFile(Path.Combine(Application.StartupPath, "stubs.ini"));
        }

        private static string Setting(ZENNOZO.INIFile ini, string key, string byDefault)
        {
            string value = ini.IniReadValue("SignIn", key);
            return value == "" ? byDefault : value;
        }
    }
}
