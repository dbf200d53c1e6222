using ZENNOZO._DBOperateFunc;
using System;
using System.Windows.Forms;

namespace ZENNOZO
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Each data access static gets its layer before the first window opens, so the cashier
            // window can use them from the start.
            DbOperBas.sdb = new BLL.DbAccessBas();
            DbOperEmp.sdb = new BLL.DBAccessEmp();
            DbOperOrd.sdb = new BLL.DBAccessOrd();
            DbOperCus.sdb = new BLL.DBAccessCus();
            DbOperPro.sdb = new BLL.DBAccessPro();
            try
            {
                // Any exception that escapes the cashier window is caught here, and the program
                // then exits with no message.
                Application.Run(new frCashier());
            }
            catch (Exception)
            {

            }
        }

    }
}
