/*
 * Handles sign-in through a borderless form that can be dragged by its surface. On load it makes
 * sure qnmf.ini exists beside the executable and pre-fills the last user name. The login button
 * hashes the password and has a web service verify it. On success it fills the shared PubConstant
 * settings, including a database connection string built from credentials the server supplies in
 * encrypted form. VerComparison then compares the local version file with the server version and
 * either starts the external upgrader or opens the main form. Other helpers write update data to
 * XML, back up or copy folders, and store random serial codes in a database table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.BLL;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Management;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Security.Cryptography;
using Upgrade;
namespace ZENNOZO
{
    public class ZENNOZOFrmLogin : Form
    {
        //移动窗体
        protected override void WndProc(ref Message m)
        {
            // For WM_MOVING the base procedure runs first; if its result is HTCLIENT it is
            // replaced with HTCAPTION and the method returns at once, so base does not run again
            // and overwrite the new value.
            switch (m.Msg)
            {
                case WM_MOVING:
                    base.WndProc(ref m);
                    if (m.Result == (IntPtr)HTCLIENT)
                    {
                        m.Result = (IntPtr)HTCAPTION;
                        return;
                    }
                    break;
                default:
                    break;
            }
            base.WndProc(ref m);
        }
        #region//移动窗体
        /// <summary>
        /// Win32 message, system-command and hit-test codes compared against or sent with window
        /// messages below.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int WM_MOVING = 0x0216;
        private const int SC_MOVE = 0xF010;
        private const int HTCAPTION = 0x0002;
        private const int WM_NCHITTEST = 0x0084;
        private const int HTCLIENT = 0x0001;

        private const int SC_MAXIMIZE = 0xF030;
        private const int SC_MINIMIZE = 0xF020;
        //运行时强制移动窗体
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// With the left button held, releasing mouse capture and sending a WM_SYSCOMMAND move
        /// command hands the drag to the system, so the borderless form moves while the mouse is
        /// dragged over it.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + 2, 0);
            }
            base.OnMouseMove(e);
        }
        #endregion
        IDataBaseUser iDB;
        /// <summary>
        /// Path of qnmf.ini, set in ZENNOZOFrmLogin_Load; loginClick reads and writes it, so the
        /// form must have loaded before a login.
        /// </summary>
        string filepath;
        string strUrl = "www.taltetra.example";

        /// <summary>
        /// Composite format: {0} is the host, {1} the user id and {2} the password, filled in
        /// loginClick from fields 1 to 3 of the login reply after the last two are decrypted.
        /// </summary>
        String conn = "Server={0};Max Pool Size = 2048;port=3306;DataBase=qncs;Uid={1};Pwd={2};character set=utf8";

        /// <summary>
        /// Web service proxy created in ZENNOZOFrmLogin_Load; loginClick uses it to check
        /// credentials.
        /// </summary>
        private com.taltetra.www.IllegalQueries qnweb;

        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnRegisterUser;
        private System.Windows.Forms.Button btnClose;
        private System.ComponentModel.IContainer components = null;

        public ZENNOZOFrmLogin()
        {
            iDB = DbOperUser.sdb;
            InitializeComponent();
        }
        //计算8位随机码
        private void printRandom()
        {
            // Loops until 100 distinct codes have been stored, inserting each as its own row in
            // pt_serianochannel; the list only rejects codes repeated within this run, not rows
            // already in the table.
            List<String> al = new List<String>();
            int count = 0;
            while (count < 100)
            {
                String tempStr = GetRandom();
                if (!al.Contains(tempStr)) {
                    al.Add(tempStr);
                    Console.WriteLine(tempStr);
                    count++;
                    string strSql = string.Format("insert into pt_serianochannel (serialno)  values ('{0}')",  tempStr);
                    DbOperCus.sdb.InsertCusCardBill(strSql);
                }
            }
        }

        /// <summary>
        /// Builds an 8-character code from an uppercase letters-and-digits alphabet, drawing fresh
        /// bytes from a cryptographic random source for each character.
        /// </summary>
        private string GetRandom()
        {
            string resultStr = "abcdefghijklmnopqrstuvwxyz0123456789".ToUpper();

            StringBuilder sb = new StringBuilder();

            using (RandomNumberGenerator rd = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < 8; i++)
                {
                    rd.GetBytes(buffer);
                    // Example: four bytes that read as 100 give 100 % 35 = 30, and position 30 of
                    // "ABC…Z0123456789" is '4'; the divisor is the alphabet length minus one.
                    int index = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)(resultStr.Length - 1));
                    string randomChar = resultStr.Substring(index, 1);

                    sb.Append(randomChar);
                }
            }

            string randomStr = sb.ToString();

            return randomStr;
        }

        //登陆
        private void loginClick() {
            // Busy cursor first; it is reset on the early return for empty input and again after
            // the try block.
            this.Cursor = Cursors.WaitCursor;
            string userName = this.txtName.Text.Trim();     //用户名
            string userPwd = this.txtPwd.Text.Trim();       //密码
            // The typed user name is saved before any validation, so the next start pre-fills it
            // even when this login fails.
            INIFile myini = new INIFile(filepath);
            myini.IniWriteValue("CSSystem", "QuameNiaUser", userName);
            string mac = GetDiskVolumeSerialNumber();//获取mac
            //检查数据正确性
            if (userPwd.Contains("'")) {
                 userPwd = userPwd.Replace("'", "");
             }
             if (userPwd.Contains("\\"))
             {
                 userPwd = userPwd.Replace("\\", "");
             }
            if (userName == "" || userPwd == "")
            {
                this.Cursor = Cursors.Default;
                return;
            }
            try
            {
                #region//初始化参数
                // The server receives the MD5 hash of the cleaned password; mac is overwritten
                // with "1" just below, so the value computed by GetDiskVolumeSerialNumber is not
                // what is sent.
                String userhash = MD5Crypto.MD5(userPwd);//密码
                mac = "1";
                System.Console.WriteLine(System.DateTime.Now.ToString());
                // DT and QNStates in the INI record timestamped markers for each login step.
                myini.IniWriteValue("CSSystem", "DT", "frist DT" + System.DateTime.Now.ToString());
                myini.IniWriteValue("CSSystem", "QNStates", "Login" + System.DateTime.Now.ToString());
                string res = qnweb.ChkUserLogink(userName, userhash, mac);
                #endregion
                // A null reply is reported as a network error; otherwise the reply must split on
                // commas into exactly 12 fields, with field 0 equal to "1" for success.
                if (res != null) {
                    string[] longinUser = res.ToString().Split(',');
                    if (longinUser.Length == 12) {
                        if (longinUser[0] == "1")//连接成功
                        {
                            System.Console.WriteLine("链接服务： " + System.DateTime.Now.ToString());
                            myini.IniWriteValue("CSSystem", "QNStates", "LoginSuccess" + System.DateTime.Now.ToString());
                            // Field layout: 1 database host, 2 and 3 DES-encrypted database user
                            // and password, 4 real name, 5 department, 6 locked flag, 7 admin
                            // level, 8 paid flag, 9 shop name, 10 serial number, 11 shop code; for
                            // flags only "1" counts as true.
                            string serveruser = DESEncrypt.Decrypt(longinUser[2]);
                            string mm = DESEncrypt.Decrypt(longinUser[3]);
                            PubConstant.ConnectionString = string.Format(conn, longinUser[1], serveruser, mm);
                            PubConstant.ShopCodeNo = longinUser[11];
                            PubConstant.UserAccount = userName;  
                            PubConstant.TrueName = longinUser[4]; //姓名
                            PubConstant.DeptName = longinUser[5]; //部门名称
                            PubConstant.IsLocked = longinUser[6].ToString() == "1" ? true : false;     //账户是否被锁定
                            // A non-numeric field 7 makes Convert.ToInt16 throw, which lands in
                            // the catch below and is shown as a message.
                            PubConstant.IsAdmin = Convert.ToInt16(longinUser[7]);            //是否为管理
                            PubConstant.IsNotFree = longinUser[8].ToString() == "1" ? true : false;    //是否为付费
                            PubConstant.ShopName = longinUser[9];   //店名
                            PubConstant.SerialNo = longinUser[10];
                            // VerComparison returns true only when it found a newer server
                            // version, and in that case it has already started the upgrader or
                            // opened the main form itself. On false (no update or an error) the
                            // main form is opened here. The "not VerComparison" marker is written
                            // in both cases.
                            if (PubConstant.IsLocked == false)
                            {      //账户没有被锁定
                                //判断更新版本
                                if (!VerComparison())
                                {
                                    System.Console.WriteLine(System.DateTime.Now.ToString());
                                    myini.IniWriteValue("CSSystem", "QNStates", "Write Logs" + System.DateTime.Now.ToString());
                                    System.Console.WriteLine(System.DateTime.Now.ToString());
                                    // The main form receives the user name; this form is hidden
                                    // rather than closed, so it stays alive behind the main form.
                                    ZENNOZOFrmMain f = new ZENNOZOFrmMain(userName);
                                    this.Hide();
                                    f.Show();
                                }
                                System.Console.WriteLine(System.DateTime.Now.ToString());
                                myini.IniWriteValue("CSSystem", "QNStates", "not VerComparison" + System.DateTime.Now.ToString());
                                
                            }
                            else
                            {
                                MessageBox.Show("账号已经被锁定，请联系系统管理员！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            MessageBox.Show("账号密码有误,请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else {
                        MessageBox.Show("账号密码有误,请重新登录或者联系系统管理员！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("网络延时或者网络错误,请重新登录或者联系系统管理员！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统错误");
            }
            this.Cursor = Cursors.Default;

        }

        private static void registerUser()
        {
            ZENNOZOResignerUser frm = new ZENNOZOResignerUser();
            frm.ShowDialog();
        }
        //计算唯一ID
        public static string GetDiskVolumeSerialNumber()
        {
            // Joins the MAC addresses of IP-enabled adapters with the model names of all disk
            // drives, then uppercases the result and strips dashes, colons and spaces, e.g.
            // "00:1A:2B:3C:4D:5E" plus "ST 500" gives "001A2B3C4D5EST500". Each query has its own
            // empty catch, so one failing keeps what the other added, and if both fail the result
            // is empty.
            string HDid = string.Empty;
            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();

                foreach (ManagementObject mo in moc)
                {

                    if ((bool)mo["IPEnabled"])
                        HDid += mo["MacAddress"].ToString();
                    mo.Dispose();
                }

            }
            catch
            {

            }
            try
            {
                ManagementClass mc = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    HDid += mo.Properties["Model"].Value.ToString();
                }
            }
            catch
            {

            }
            return HDid.ToUpper().Replace("-", string.Empty).Replace(":", string.Empty).Replace(" ", string.Empty);
        }
        #region 事件方法
        /// <summary>
        /// Creates the proxy and INI path that loginClick depends on. A missing qnmf.ini is first
        /// written with a CSSystem section holding Server and QuameNiaUser, and the saved user name
        /// then fills txtName. Errors are only shown in a message box, which can leave qnweb or
        /// filepath unset.
        /// </summary>
        private void ZENNOZOFrmLogin_Load(object sender, EventArgs e)
        {
            try
            {
            qnweb = new com.taltetra.www.IllegalQueries();
            filepath = Application.StartupPath + "\\qnmf.ini";
            if (!File.Exists(filepath))
            {
                    StreamWriter stream = new StreamWriter(filepath);
                    string strFile = "[CSSystem] \r\n";
                strFile += "Server=localhost \r\n";
                strFile += "QuameNiaUser=aaa";
                stream.Write(strFile);
                stream.Close();
            }
            INIFile myini = new INIFile(filepath);
            txtName.Text = myini.IniReadValue("CSSystem", "QuameNiaUser"); //用户名
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        #region 更新
        /// <summary>
        /// Returns true only when the local version is older than the server's. The user then
        /// either starts update\QNUpgrade.exe, which closes this form, or declines, and the main
        /// form opens from here. A missing Version\version.txt is first created containing "1.0.0".
        /// Any exception shows a message and returns false.
        /// </summary>
        private bool VerComparison()
        {
            bool bl = false;
            try
            {
                //判断文件是否存在
                string strPath = Application.StartupPath + @"\Version\version.txt";
                string versionPath = Application.StartupPath + @"\Version";
                if (!File.Exists(strPath))
                {
                    string filepath = Path.GetFullPath(versionPath);
                    if (!Directory.Exists(filepath))
                    {
                        Directory.CreateDirectory(filepath);
                    }
                    FileStream fs = File.Open(strPath, FileMode.Create, FileAccess.Write);
                    byte[] byData = new byte[50];
                    string strVerInfo = "1.0.0";
                    byData = System.Text.Encoding.Default.GetBytes(strVerInfo.ToCharArray());//赋予字节组初始值
                    fs.Write(byData, 0, int.Parse(strVerInfo.Length.ToString()));//将文件流中的5个字符写入文件
                    fs.Close();
                }


                string str = null;
                //获取本地版本信息
                StreamReader srReader = new StreamReader(strPath, (System.Text.Encoding.Default));
                // The assignment in the condition leaves the first line in str when the loop
                // breaks. An empty file leaves str null, which makes CompareVersion throw, so the
                // catch returns false.
                while ((str = srReader.ReadLine()) != null)
                {
                    string strVersion = str.ToString();
                    break;
                }
                srReader.Close();
                srReader.Dispose();

                //获取服务器版本
                QnUpdate n = new QnUpdate();
                string newvisioString = n.Version();

                //文件比较
                if (CompareVersion(str, newvisioString) < 0)//   判断版本号是否为小            
                {
                    bl = true;
                    if (MessageBox.Show("系统已经有新的程序更新，你是否升级，获取更好的体验？", "群牛美发系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        int iLen = AppDomain.CurrentDomain.SetupInformation.ApplicationBase.ToString().IndexOf(':');
                        string strDisk = AppDomain.CurrentDomain.SetupInformation.ApplicationBase.Substring(0, iLen + 1);
                        string mBakPath = strDisk + "\\QMRMFBak";
                        string temp1 = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                        string temp2 = AppDomain.CurrentDomain.SetupInformation.ApplicationBase.Substring(0, temp1.Length - 1);
                        // The upgrader is started from the update subfolder of the startup path,
                        // and this form closes right after.
                        string appPath = Application.StartupPath + "\\update\\QNUpgrade.exe";
                        ProcessStartInfo processInfo = new ProcessStartInfo(appPath);
                        processInfo.UseShellExecute = false;
                       Process.Start(processInfo);
                        this.Close();
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        ZENNOZOFrmMain f = new ZENNOZOFrmMain(PubConstant.UserAccount);
                        this.Hide();
                        f.Show();
                    }
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "更新异常");
                bl = false;
            }
            return bl;
        }

        /// <summary>
        /// Compares dot-separated versions part by part as integers, counting a missing part as 0.
        /// For example "1.2.10" against "1.2.9" is positive at the third part, and "1.0" against
        /// "1.0.0" gives 0. A non-integer part or a null b falls back to a plain string comparison
        /// of a and b; a null a throws.
        /// </summary>
        private static int CompareVersion(string a, string b)
        {
            if (b == null) return a.CompareTo(b);
            string[] pa = a.Trim().Split('.');
            string[] pb = b.Trim().Split('.');
            for (int i = 0; i < Math.Max(pa.Length, pb.Length); i++)
            {
                int x = 0, y = 0;
                if (i < pa.Length && !int.TryParse(pa[i], out x)) return a.CompareTo(b);
                if (i < pb.Length && !int.TryParse(pb[i], out y)) return a.CompareTo(b);
                if (x != y) return x.CompareTo(y);
            }
            return 0;
        }

        /// <summary>
        /// Rewrites UpdateVersion.xml in the startup folder as a UTF-8 declaration followed by the
        /// outer XML of the node from QnUpdate.GetUpdateData. Any exception returns false,
        /// otherwise true.
        /// </summary>
        private bool LoadInfo()
        {
            //解析XML，保存URL和HASH，并比对hash值
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                QnUpdate n = new QnUpdate();
                XmlNode xnd = n.GetUpdateData();
                string strPath = Application.StartupPath + "\\UpdateVersion.xml";
                if (File.Exists(strPath))
                {
                    File.Delete(strPath);
                }
                StreamWriter fs = new StreamWriter(strPath);
                string strXml = xnd.OuterXml;
                string strHeadver = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>";
                fs.Write(strHeadver);
                fs.Write(strXml);
                fs.Close();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Recreates the bak folder under the application base and copies only the top-level files
        /// into it; subfolders are not copied. On error it deletes newbak at the root of the
        /// application's drive and rethrows the error wrapped. If newbak does not exist,
        /// DelBakFile's own wrapped exception is thrown instead.
        /// </summary>
        public void BackupFile()
        {
            try
            {
                string file = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;//当前应用程序路径
                string bakFile = file + @"bak\";
                if (Directory.Exists(bakFile))
                {
                    Directory.Delete(bakFile, true);
                }
                if (!Directory.Exists(bakFile))
                {
                    Directory.CreateDirectory(bakFile);
                }
                DirectoryInfo Folder = new DirectoryInfo(file);
                FileInfo[] filenames = Folder.GetFiles();
                foreach (FileInfo filename in filenames)
                {
                    File.Copy(filename.FullName, bakFile + filename.Name, true);
                }
            }
            catch (Exception ex)
            {
                // The drive is ApplicationBase up to and including its first colon, e.g. "D:\app\"
                // gives "D:", so the folder removed is "D:\newbak".
                int iLen = AppDomain.CurrentDomain.SetupInformation.ApplicationBase.ToString().IndexOf(':');
                string strDisk = AppDomain.CurrentDomain.SetupInformation.ApplicationBase.Substring(0, iLen + 1);
                string tobakpath = strDisk + "\\newbak";
                DelBakFile(tobakpath);
                throw new Exception("错误信息", ex);
            }
        }
        /// <summary>
        /// Recursively copies files, then subfolders, overwriting existing files, and creates a
        /// missing source as an empty folder. The relative name is cut after sourceDirectory plus
        /// one separator, so the source must not end in a separator: "C:\a" with subfolder "C:\a\b"
        /// maps to destDirectory\b. Errors in subfolders, including their file copies, are
        /// swallowed, while a copy error directly in sourceDirectory reaches the caller.
        /// </summary>
        public static void copyDirectory(string sourceDirectory, string destDirectory)
        {
            if (!Directory.Exists(sourceDirectory))
            {
                Directory.CreateDirectory(sourceDirectory);
            }
            if (!Directory.Exists(destDirectory))
            {
                Directory.CreateDirectory(destDirectory);
            }
            copyFile(sourceDirectory, destDirectory);
            try
            {
                string[] directories = Directory.GetDirectories(sourceDirectory);
                foreach (string folder in directories)
                {
                    string destSpecificDestDirectory = destDirectory + @"\" + folder.Substring(sourceDirectory.Length + 1);
                    copyDirectory(folder, destSpecificDestDirectory);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Copies each file lying directly in sourceDirectory, using the same relative-name cut as
        /// copyDirectory; existing targets are overwritten.
        /// </summary>
        public static void copyFile(string sourceDirectory, string destDirectory)
        {
            string[] files = Directory.GetFiles(sourceDirectory);
            foreach (string file in files)
            {
                string destSpecificFile = destDirectory + @"\" + file.Substring(sourceDirectory.Length + 1);
                if (File.Exists(destSpecificFile))
                {
                    File.Copy(file, destSpecificFile, true);
                }
                else
                {
                    File.Copy(file, destSpecificFile);
                }
            }
        }

        /// <summary>
        /// Deletes the folder with all its contents; any failure, including a folder that does not
        /// exist, is rethrown wrapped.
        /// </summary>
        public void DelBakFile(string path)
        {
            try
            {

                DirectoryInfo ss = new DirectoryInfo(path);
                ss.Delete(true);
            }
            catch (Exception ex)
            {
                throw new Exception("错误信息", ex);
            }
        }
        #endregion
        #endregion

        private void btnLogin_Click_1(object sender, EventArgs e)
        {
            loginClick();
        }

        /// <summary>
        /// Ends the whole application; btnClose is also the CancelButton, so Esc does the same.
        /// </summary>
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnRegisterUser_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", strUrl);
        }

        /// <summary>
        /// panel1 covers the whole client area and takes the mouse moves itself, so they are
        /// forwarded to the form's OnMouseMove to keep drag-to-move working.
        /// </summary>
        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: panel1 has a stretched background image and fills the borderless
        /// 431×330 form. It hosts the user-name box (up to 30 characters), the masked password box
        /// (up to 20) and three flat transparent buttons. Load is wired to ZENNOZOFrmLogin_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENNOZOFrmLogin));
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnRegisterUser = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.Font = new System.Drawing.Font("黑体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new System.Drawing.Point(118, 208);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(173, 20);
            this.txtName.TabIndex = 2;
            // 
            // txtPwd
            // 
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPwd.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPwd.Location = new System.Drawing.Point(118, 243);
            this.txtPwd.MaxLength = 20;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(173, 14);
            this.txtPwd.TabIndex = 3;
            this.txtPwd.UseSystemPasswordChar = true;
            this.txtPwd.WordWrap = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::ZENNOZO.Properties.Resources.loginform;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnRegisterUser);
            this.panel1.Controls.Add(this.btnLogin);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Controls.Add(this.txtPwd);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(431, 330);
            this.panel1.TabIndex = 2;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(388, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(32, 25);
            this.btnClose.TabIndex = 8;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // btnRegisterUser
            // 
            this.btnRegisterUser.BackColor = System.Drawing.Color.Transparent;
            this.btnRegisterUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegisterUser.FlatAppearance.BorderSize = 0;
            this.btnRegisterUser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRegisterUser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRegisterUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegisterUser.Location = new System.Drawing.Point(316, 232);
            this.btnRegisterUser.Name = "btnRegisterUser";
            this.btnRegisterUser.Size = new System.Drawing.Size(69, 25);
            this.btnRegisterUser.TabIndex = 7;
            this.btnRegisterUser.UseVisualStyleBackColor = false;
            this.btnRegisterUser.Click += new System.EventHandler(this.btnRegisterUser_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.FlatAppearance.BorderSize = 0;
            this.btnLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogin.Location = new System.Drawing.Point(118, 282);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(185, 25);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click_1);
            // 
            // ZENNOZOFrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(431, 330);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ZENNOZOFrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZENNOZOFrmLogin";
            this.Load += new System.EventHandler(this.ZENNOZOFrmLogin_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
