/*
 * Loads the IDataBaseBas implementation named by the DBTypeBas key of the DBType section of
 * ZENNOZO.ini into the static sdb by reflection. The folder-path constructor reads that folder's
 * ini and looks in ZENNOZO.BLL instead of ZENNOZO.
 */
using System.Reflection;
namespace ZENNOZO
{
    public class DbOperBas
    {
        /// <summary>
        /// Static, so each constructor call replaces the one instance every caller shares.
        /// </summary>
        public static IDataBaseBas sdb; 
        public DbOperBas()
        {
            INIFile inip = new INIFile("ZENNOZO.ini");
            string dodbpz = inip.IniReadValue("DBType", "DBTypeBas");
            if (dodbpz == "")
            {
                DBFindNull();
            }
            try
            {
                // A value of Foo becomes type ZENNOZO.Foo. A name matching no type sets sdb to
                // null, while load, cast or constructor errors go to the catch and leave sdb
                // unchanged.
                sdb = (IDataBaseBas)Assembly.Load("ZENNOZO").CreateInstance("ZENNOZO." + dodbpz);
            }
            catch //找不到报错
            {
                DBFindNull();
            }
        }
        public DbOperBas(string filePath)
        {
            INIFile inip = new INIFile(filePath + @"\ZENNOZO.ini");
            string dodbpz = inip.IniReadValue("DBType", "DBTypeBas");
            if (dodbpz == "")
            {
                DBFindNull();
            }
            try
            {
                // Reads ZENNOZO.ini in the given folder and creates the type from the
                // business-logic assembly.
                Assembly assemblyObj = Assembly.Load("ZENNOZO.BLL");
                sdb = (IDataBaseBas)Assembly.Load("ZENNOZO.BLL").CreateInstance("ZENNOZO.BLL." + dodbpz);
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
