using System;
using ZENNOZO.BLL;
using ZENNOZO.DBUtility;

namespace ZENNOZO.Tests {

    /// <summary>
    /// Points the program's connection at the test database that .ci/run starts, and gives each
    /// data-access static its layer as Program.Main does before the login.
    /// </summary>
    public static class TestDb {
        public const string Shop = "T001";

        public static void Use() {
            string db = Environment.GetEnvironmentVariable("ZENNOZO_DB") ?? "qncs";
            string port = Environment.GetEnvironmentVariable("ZENNOZO_DB_PORT") ?? "3306";
            PubConstant.ConnectionString = "Server=127.0.0.1;port=" + port + ";DataBase=" + db + ";Uid=zennozo;Pwd=zennozo;character set=utf8;SslMode=none";
            PubConstant.ShopCodeNo = Shop;
            PubConstant.UserAccount = "tester";
            DbOperBas.sdb = new DbAccessBas();
            DbOperEmp.sdb = new DBAccessEmp();
            DbOperOrd.sdb = new DBAccessOrd();
            DbOperCus.sdb = new DBAccessCus();
            DbOperPro.sdb = new DBAccessPro();
            DbOperUser.sdb = new DBAccessUser();
        }
    }
}
