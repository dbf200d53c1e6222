/*
 * Loads the IDataBaseUser implementation named by the DbOperUser key of the DBType section of
 * ZENNOZO.ini into the static sdb by reflection. The folder-path constructor reads that folder's
 * ini and looks in ZENNOZO.BLL instead of ZENNOZO.
 */
using System.Reflection;
namespace ZENNOZO
{
    public class DbOperUser
    {
        /// <summary>
        /// Static, so each constructor call replaces the one instance every caller shares.
        /// </summary>
        public static IDataBaseUser sdb;
        public DbOperUser()
        {
            INIFile inip = new INIFile("ZENNOZO.ini");
            string dodbpz = inip.IniReadValue("DBType", "DbOperUser");
            if (dodbpz == "")
            {
                DBFindNull();
            }
            try
            {
                sdb = (IDataBaseUser)Assembly.Load("ZENNOZO").CreateInstance("ZENNOZO." + dodbpz);
            }
            catch //找不到报错
            {
                DBFindNull();
            }
        }
        public DbOperUser(string filePath)
        {
            INIFile inip = new INIFile(filePath + @"\ZENNOZO.ini");
            string dodbpz = inip.IniReadValue("DBType", "DbOperUser");
            if (dodbpz == "")
            {
                DBFindNull();
            }
            try
            {
                Assembly assemblyObj = Assembly.Load("ZENNOZO.BLL");
                // A value of Foo becomes type ZENNOZO.BLL.Foo. A name matching no type sets sdb to
                // null, while other errors keep the old sdb.
                sdb = (IDataBaseUser)Assembly.Load("ZENNOZO.BLL").CreateInstance("ZENNOZO.BLL." + dodbpz);
            }
            catch //找不到报错
            {
                DBFindNull();
            }
        }
        private void DBFindNull()
        { }
    }
}
