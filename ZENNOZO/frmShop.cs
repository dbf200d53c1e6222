/*
 * On load, joins a licensed or free prefix, picked by whether PubConstant.SerialNo is empty, with
 * the first line of Version\version.txt, and shows PubConstant.ShopName; OK closes the box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 关于:程序名称、版本(Version\version.txt 第一行)、免费版或授权版,以及登录的店铺。
    /// </summary>
    public partial class frmShop : Form
    {
        public frmShop()
        {
            InitializeComponent();
        }

        private void frmShop_Load(object sender, EventArgs e)
        {
            string line = "";
            try
            {
                // A missing file throws, and so does an empty one, where [0] is out of range; the
                // catch leaves line empty, so only the prefix shows.
                line = File.ReadAllLines(Path.Combine(Path.Combine(Application.StartupPath, "Version"), "version.txt"))[0];
            }
            catch (Exception)
            {
            }
            lblVersion.Text = (PubConstant.SerialNo != "" ? "[授权版] Version：" : "[免费版] Version：") + line;
            lblShop.Text = "店铺：" + PubConstant.ShopName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
