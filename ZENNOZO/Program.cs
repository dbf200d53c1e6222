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
            // Each data access static gets its layer before the first window opens, so the login
            // and every window after it can use them.
            DbOperBas.sdb = new BLL.DbAccessBas();
            DbOperEmp.sdb = new BLL.DBAccessEmp();
            DbOperOrd.sdb = new BLL.DBAccessOrd();
            DbOperCus.sdb = new BLL.DBAccessCus();
            DbOperPro.sdb = new BLL.DBAccessPro();
            DbOperUser.sdb = new BLL.DBAccessUser();
            try
            {
                // The login is the first window: it hides itself and shows the main window, from
                // which the cashier and every other job open; closing the main window ends the
                // program. Any exception that escapes is caught here, and the program then exits
                // with no message.
                Application.Run(new ZENNOZOFrmLogin());
            }
            catch (Exception)
            {

            }
        }

    }
}
