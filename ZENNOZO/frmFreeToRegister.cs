/*
 * Sends the typed registration code and the current shop code to a remote web service and reports
 * the result. On success the form closes and asks the user to log in again; on failure it stays
 * open so the code can be retyped.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 注册产品:把注册码交给登录服务;服务接受后重新登录即成为授权版。
    /// </summary>
    public partial class frmFreeToRegister : Form
    {
        public frmFreeToRegister()
        {
            InitializeComponent();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            string serialNo = txtSerialNo.Text.Trim();
            if (serialNo == "")
            {
                MessageBox.Show("请输入注册码！", "系统提示");
                return;
            }
            com.taltetra.www.IllegalQueries qnweb = new com.taltetra.www.IllegalQueries();
            // A synchronous call, so the window waits until the service answers.
            if (qnweb.RegisterProduct(PubConstant.ShopCodeNo, serialNo))
            {
                MessageBox.Show("注册成功，请重新登录！", "系统提示");
                this.Close();
            }
            else
            {
                MessageBox.Show("注册码无效，注册失败！", "系统提示");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
