/*
 * Main window of the shop management client. It shows the signed-in shop and account, and opens a
 * feature window for each wired menu item or side button. Most menu handlers follow one pattern:
 * build the target form, then show it if PubConstant.IsAdmin is 1 or Identifier.IsLegalVisitor
 * accepts the form's Name, and otherwise show Identifier's error box. Some handlers first require
 * a non-empty PubConstant.SerialNo, and a few accept administrators only. Side buttons instead
 * swap a user control into pnlCenter. On load, loadLoginInfo reads the version file, writes a
 * login record and fills the status bar; on close, the user must confirm before the matching exit
 * record is written and the application ends.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ZENNOZO.DBUtility;
using System.Data.SqlClient;


namespace ZENNOZO
{
    public partial class ZENNOZOFrmMain : Form
    {
        /// <summary>
        /// Visual Studio 设计器支持所必需的
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Starts at 0 and is set to 1 in ZENNOZOFrmMain_FormClosing once the user confirms the
        /// close.
        /// </summary>
        private int isCloase = 0;//0:未关闭  1：已关闭
        /// <summary>
        /// A field initializer, so it takes PubConstant.ShopCodeNo as it is when the form is
        /// constructed; the methods below read PubConstant.ShopCodeNo directly instead of this
        /// copy.
        /// </summary>
        protected string ShopCodeNo = PubConstant.ShopCodeNo;//店铺代码
        /// <summary>
        /// Site host shared by three places: loadLoginInfo builds the free-build banner URL from
        /// it, and btnOpenWeb_Click and 查看帮助ToolStripMenuItem_Click pass it to the browser.
        /// </summary>
        string swww = "www.salon-vendor.example"; 
        public ZENNOZOFrmMain()
        {
            // With this constructor UserAccount is never assigned and stays null, so the login
            // label built in loadLoginInfo shows only the role part, such as "[员工]".
            InitializeComponent();
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer's non-control parts, among them notifyIcon1; disposing
            // the container also disposes the tray icon.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 会员卡类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiCard_Click(object sender, EventArgs e)
        {
            // The form is created before the permission check because its Name is the key passed
            // to IsLegalVisitor. IsAdmin == 1 short-circuits the test, so administrators never
            // trigger the lookup.
            CusFrmMoneyCard frm = new CusFrmMoneyCard();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                // ShowDialog blocks until the card-type window closes, so this handler cannot open
                // a second copy while the first is still open.
                frm.ShowDialog();
            }
            else
            {
                // A refused form is never shown, so it is released here before Identifier's error
                // box appears.
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        /// <summary>
        /// 客户信息管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiCustomer_Click(object sender, EventArgs e)
        {
            // Same check-then-show pattern as tsmiCard_Click, applied to the customer list form.
            FrmCustomer frm = new FrmCustomer();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                frm.ShowDialog();
            }
            else
            {
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        /// <summary>
        /// 会员办卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiCustomerCard_Click(object sender, EventArgs e)
        {
            // Card issuing. Permission is decided by the Name of CusFrmCard.
            CusFrmCard frm = new CusFrmCard();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                frm.ShowDialog();
            }
            else
            {
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        /// <summary>
        /// 会员存款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiRecharge_Click(object sender, EventArgs e)
        {
            // The deposit menu item builds CusFrmCustomerWithdraw, and the withdrawal item below
            // builds CusFrmQuKuan. Each permission check tests the Name of the class built in that
            // handler, not the menu text.
            CusFrmCustomerWithdraw frm = new CusFrmCustomerWithdraw();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                frm.ShowDialog();
            }
            else
            {
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        /// <summary>
        /// 会员取款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiWithdraw_Click(object sender, EventArgs e)
        {
            // Withdrawal. Access is checked against CusFrmQuKuan's Name.
            CusFrmQuKuan frm = new CusFrmQuKuan();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                frm.ShowDialog();
            }
            else
            {
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        /// <summary>
        /// 会员卡挂失
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiGs_Click(object sender, EventArgs e)
        {
            // Reporting a card lost. Uses the same admin-or-grant test, and a refused form is
            // disposed.
            CusFrmLoss frm = new CusFrmLoss();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                frm.ShowDialog();
            }
            else
            {
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        /// <summary>
        /// 会员卡激活
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiJH_Click(object sender, EventArgs e)
        {
            // Card activation, gated the same way.
            CusFrmActivation frm = new CusFrmActivation();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                frm.ShowDialog();
            }
            else
            {
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        /// <summary>
        /// 会员卡换卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiHK_Click(object sender, EventArgs e)
        {
            // Card replacement, gated the same way.
            CusFrmChangeCard frm = new CusFrmChangeCard();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                frm.ShowDialog();
            }
            else
            {
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        /// <summary>
        /// 会员卡退卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiTK_Click(object sender, EventArgs e)
        {
            // Card return, gated the same way.
            CusFrmAbsentCard frm = new CusFrmAbsentCard();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                frm.ShowDialog();
            }
            else
            {
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        /// <summary>
        /// 密码修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiChangePwd_Click(object sender, EventArgs e)
        {
            // Password change also goes through the grant check, so a non-admin user needs
            // CusFrmChangePwd granted to reach it.
            CusFrmChangePwd frm = new CusFrmChangePwd();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                frm.ShowDialog();
            }
            else
            {
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        /// <summary>
        /// 重新设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiResetPwd_Click(object sender, EventArgs e)
        {
            // Password reset, gated the same way.
            CusFrmReinstall frm = new CusFrmReinstall();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
            {
                frm.ShowDialog();
            }
            else
            {
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {

        }
        #region 加载时

        /// <summary>
        /// Load fires once, before the window is first shown, so the labels and status bar are
        /// filled before the user sees them.
        /// </summary>
        private void ZENNOZOFrmMain_Load(object sender, EventArgs e)
        {
            loadLoginInfo();
        }

        private void btnBasic_Click(object sender, EventArgs e)
        {
            // Clearing first leaves the new module as pnlCenter's only child, so repeated clicks
            // replace the current module instead of stacking modules on top of each other.
            pnlCenter.Controls.Clear();
            // Each click builds a fresh instance, so no state carries over from a module shown
            // earlier.
            ZENNOZOBasis frmBasis = new ZENNOZOBasis();
            pnlCenter.Controls.Add(frmBasis);
            pnlCenter.Show();
        }

        private void btnEmployee_Click(object sender, EventArgs e)
        {
            // Same swap as btnBasic_Click, with the employee module.
            pnlCenter.Controls.Clear();
            ZENNOZOUserEmployee FrmZENNOZOUserEmployee = new ZENNOZOUserEmployee();
            pnlCenter.Controls.Add(FrmZENNOZOUserEmployee);
            pnlCenter.Show();
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            // Same swap, with the customer module.
            pnlCenter.Controls.Clear();
            ZENNOZOUserCustomer frmCustomer = new ZENNOZOUserCustomer();
            pnlCenter.Controls.Add(frmCustomer);
            pnlCenter.Show();
        }

        private void btnIntegral_Click(object sender, EventArgs e)
        {
            // Same swap, with ZENNOZOUserIntegral.
            pnlCenter.Controls.Clear();
            ZENNOZOUserIntegral FrmZENNOZOUserIntegral = new ZENNOZOUserIntegral();
            pnlCenter.Controls.Add(FrmZENNOZOUserIntegral);
            pnlCenter.Show();
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            // Same swap, with the order module.
            pnlCenter.Controls.Clear();
            ZENNOZOUserOrder FrmZENNOZOUserOrder = new ZENNOZOUserOrder();
            pnlCenter.Controls.Add(FrmZENNOZOUserOrder);
            pnlCenter.Show();
        }

        private void btnQianTai_Click(object sender, EventArgs e)
        {
            // Same swap, with the front-desk module.
            pnlCenter.Controls.Clear();
            ZENNOZOUserQianTai FrmZENNOZOUserQianTai = new ZENNOZOUserQianTai();
            pnlCenter.Controls.Add(FrmZENNOZOUserQianTai);
            pnlCenter.Show();
        }

        private void btnCaiWu_Click(object sender, EventArgs e)
        {
            // Same swap, with the finance module.
            pnlCenter.Controls.Clear();
            ZENNOZOUserCaiWu FrmZENNOZOUserCaiWu = new ZENNOZOUserCaiWu();
            pnlCenter.Controls.Add(FrmZENNOZOUserCaiWu);
            pnlCenter.Show();
        }

        private void btnSysSet_Click(object sender, EventArgs e)
        {
            // Same swap, with ZENNOZOFrmUserSysSet.
            pnlCenter.Controls.Clear();
            ZENNOZOFrmUserSysSet FrmZENNOZOUserSysSet = new ZENNOZOFrmUserSysSet();
            pnlCenter.Controls.Add(FrmZENNOZOUserSysSet);
            pnlCenter.Show();
        }

        private void ZENNOZOFrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a Yes answer continues with the shutdown; any other answer reaches the else
            // branch.
            if (MessageBox.Show("您真的要关闭本系统吗？", "群牛美业系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The order is: dispose the window, set the flag, write the exit record, then
                // Application.Exit ends the message loop.
                Dispose();
                isCloase = 1;
                UserPubFuns.InsertLog(PubConstant.UserAccount, "系统退出", System.Net.Dns.GetHostName() + "登录CS商家管理系统", "", PubConstant.ShopCodeNo);
                Application.Exit();
            }
            else
            {
                // Cancel keeps the main window open and the application running.
                e.Cancel = true;
            }
        }

        private void tsmiMenu_Click(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// 员工信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 员工基本信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Because ShowDialog blocks, the wait cursor stays on until the employee dialog or the
            // refusal box closes.
            this.Cursor = Cursors.WaitCursor;
            frManage frm = new frManage();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
            // Reached on both branches, so the cursor is restored whether or not access was
            // granted.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 店铺信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 店铺信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shop information. Unlike the card handlers, a refused form here is not explicitly
            // disposed.
            BasFrmShopInfo frm = new BasFrmShopInfo();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 部门信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 部门信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One query form serves several base-info lists. The eBaseInfokey argument chooses the
            // list: departments here, titles next, then product and service categories.
            BasFrmQueryBaseInfo frm = new BasFrmQueryBaseInfo(eBaseInfokey.DepartmentInfo);
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 职务信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 职务信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // TitleInfo selects the job-title list in the shared query form.
            BasFrmQueryBaseInfo frm = new BasFrmQueryBaseInfo(eBaseInfokey.TitleInfo);
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 产品分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 产品分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ProductSortInfo, the same key that 产品项目分类ToolStripMenuItem_Click passes, so both
            // menu entries open the same category list.
            BasFrmQueryBaseInfo frm = new BasFrmQueryBaseInfo(eBaseInfokey.ProductSortInfo);
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 服务分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 服务分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ServiceSortInfo selects the service-category list.
            BasFrmQueryBaseInfo frm = new BasFrmQueryBaseInfo(eBaseInfokey.ServiceSortInfo);
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 服务项目管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 服务项目管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Service item setup.
            BasFrmSerItem frm = new BasFrmSerItem();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 价格设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 价格设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            // The menu item is hidden in the designer (Visible = false), so this handler runs only
            // if that item is made visible elsewhere.
            BasFrmItemPriceSet frm = new BasFrmItemPriceSet();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 前台收银
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 前台收银ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cashier dialog gets the same wait-cursor bracket as the employee handler, with
            // the cursor reset after the dialog or refusal box closes.
            this.Cursor = Cursors.WaitCursor;
            frCashier frm = new frCashier();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// 产品分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 产品项目分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same form and same key as 产品分类ToolStripMenuItem_Click. This entry sits in the
            // purchasing menu and the other in the base-data menu.
            BasFrmQueryBaseInfo frm = new BasFrmQueryBaseInfo(eBaseInfokey.ProductSortInfo);
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }



        /// <summary>
        /// 产品项目信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 产品项目信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Product information setup.
            ProFrmInvoSuppProduct frm = new ProFrmInvoSuppProduct();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 采购入库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 采购入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ProFrmSearchInStorage serves two menu entries. Purchase receipt passes 1 and
            // customer return passes 2, and the form's Name, not the argument, is what the
            // permission check tests.
            ProFrmSearchInStorage frm = new ProFrmSearchInStorage(1);
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

       

        /// <summary>
        /// 会员存货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 会员存货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Customer stored-goods management.
            CusFrmCustomerStoreManage frm = new CusFrmCustomerStoreManage();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 供货商管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 供货商管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Supplier management.
            ProFrmInvoSupplier frm = new ProFrmInvoSupplier();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 退货入库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 顾客退货入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Argument 2 separates customer returns from purchase receipts in the shared inbound
            // form.
            ProFrmSearchInStorage frm = new ProFrmSearchInStorage(2);
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 销售出库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 销售出库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ProFrmSearchOutStorage is shared by three menu entries: sales passes 1, requisition
            // passes 2 and supplier return passes 3.
            ProFrmSearchOutStorage frm = new ProFrmSearchOutStorage(1);
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 领用出库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 领用出库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Argument 2, for requisition.
            ProFrmSearchOutStorage frm = new ProFrmSearchOutStorage(2);
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 退货供应商出库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 退货供应商出库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Argument 3, for return to the supplier.
            ProFrmSearchOutStorage frm = new ProFrmSearchOutStorage(3);
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 库存查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 库存查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text for this item is 库存盘点, although the handler name reads as a stock
            // query.
            ProFrmInvoStock frm = new ProFrmInvoStock();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }
        
        /// <summary>
        /// 工资项目设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 工资项目设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Wired to the menu item whose text is 奖罚设置.
            frPayProjectSettings frm = new frPayProjectSettings();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }
        /// <summary>
        /// 员工工资项目设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 员工工资项目设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Wired to the menu item whose text is 工资管理. It opens frEmpSalaryCategory with the
            // wait cursor held while the dialog is up.
            this.Cursor = Cursors.WaitCursor;
            frEmpSalaryCategory frm = new frEmpSalaryCategory();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
            this.Cursor = Cursors.Default;
        }

        private void 手牌管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hand-tag management.
            frHandManage frm = new frHandManage();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        /// <summary>
        /// 工资管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 工资管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Wired to the menu item whose text is 工资结算. The cursor handling matches the other
            // payroll handler.
            this.Cursor = Cursors.WaitCursor;
            frPayManage frm = new frPayManage();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
            this.Cursor = Cursors.Default;
        }

        private void tsminCardReferenc_Click(object sender, EventArgs e)
        {
            // Opens CusFrmCardReferencManage under the usual admin-or-grant test.
            CusFrmCardReferencManage frm = new CusFrmCardReferencManage();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        private void tsmiType_Click(object sender, EventArgs e)
        {
            // Opens CusFrmCardCollectTypeManage under the same test.
            CusFrmCardCollectTypeManage frm = new CusFrmCardCollectTypeManage();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        private void 店广告图设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses Show, not ShowDialog, so the window is modeless. The handler returns at once,
            // and each click can open another copy.
            BasFrmPictuManager frm = new BasFrmPictuManager();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.Show();
            else
                Identifier.ShowErrMsgBox();
        }

        private void 会员卡提成明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 员工服务销售汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Staff service sales summary.
            frTurnoverSelect frm = new frTurnoverSelect();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        private void 产品项目出入库查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 加载登录信息
        /// </summary>
        private void loadLoginInfo()
        {
            // The wait cursor covers the file read and the log write.
            this.Cursor = Cursors.WaitCursor;
            // Starts empty so the version label can still be built if the file cannot be read. A
            // readable but empty file makes ReadLine return null, and the concatenation then adds
            // nothing.
            string line = "";
            lblShopName.Text = PubConstant.ShopName;
            try
            {
                // The path is resolved against the executable's folder, not the current directory,
                // and only the first line of the file is used.
                string strFilePath = Application.StartupPath + "\\Version\\version.txt";
                // Encoding.Default reads the file with the system's ANSI code page.
                StreamReader sr = new StreamReader(strFilePath, System.Text.Encoding.Default);
                line = sr.ReadLine();
                sr.Close();
                sr.Dispose();
                // The login record is written inside the same try as the file read, so it is
                // written only when version.txt was read without error. The logout record in
                // ZENNOZOFrmMain_FormClosing uses the same account, host name and shop code, so the
                // two can be paired.
                UserPubFuns.InsertLog(PubConstant.UserAccount, "系统登录", System.Net.Dns.GetHostName() + "登录CS商家管理系统", "", PubConstant.ShopCodeNo);
            }
            catch (Exception)
            {
                // Any exception ends up here. The cursor is reset, line keeps whatever was read
                // (empty if the open failed), and execution continues on to fill the labels. If
                // only the log write threw, the version text is still shown.
                this.Cursor = Cursors.Default;
            }

            // For example, account "u01" with IsAdmin 1 gives "u01[店主]". Any other IsAdmin value
            // gives "u01[员工]".
            lblloginName.Text = UserAccount + "[" + (PubConstant.IsAdmin == 1 ? "店主" : "员工") + "]";
            // A non-empty serial number marks the licensed build: the version gets the [授权版]
            // prefix and the serial number is shown. Otherwise the version gets [免费版], the serial
            // label is blanked and a banner is loaded.
            if (PubConstant.SerialNo != "")
            {
                tStripStatusLblVersion.Text = "[授权版] Version：" + line;
                toolStripStatusLblSerialNo.Text = "注册码:" + PubConstant.SerialNo;
            }
            else
            {
                tStripStatusLblVersion.Text = "[免费版] Version：" + line;
                toolStripStatusLblSerialNo.Text = "";
                // Only the free build sets pictureBox1, with a URL built from swww plus a fixed
                // image path.
                pictureBox1.ImageLocation = "http://"+swww+"/download/qnbanner0001.jpg";

            }
            // The box is read-only, so the shop code can be selected and copied but not edited.
            txtShopCodeNo.Text = PubConstant.ShopCodeNo;
            this.Cursor = Cursors.Default;
        }

        private void btnOpenWeb_Click(object sender, EventArgs e)
        {
            // Starts Internet Explorer with swww as its argument. Process.Start throws if the
            // program cannot be launched, and nothing here catches that.
            System.Diagnostics.Process.Start("iexplore.exe", swww);
        }

        private void 查看帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Help opens the same site as btnOpenWeb_Click.
            System.Diagnostics.Process.Start("iexplore.exe", swww);
        }

        private void 关于群牛ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is no permission or license check, so any signed-in user can open this window.
            frmShop frm = new frmShop();
            frm.ShowDialog();
        }



        /// <summary>
        /// 产品入库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 产品入库查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Product inbound query.
            ProFrmSearchSuppProductInStorage frm = new ProFrmSearchSuppProductInStorage();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        private void 产品出库查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Product outbound query. Same gate as the inbound query.
            ProFrmSearchSuppProductOutStorage frm = new ProFrmSearchSuppProductOutStorage();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        private void ZENNOZOFrmMain_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing hides the window entirely, which leaves the tray icon and
            // notifyIcon1_Click as the way back.
            if (WindowState == FormWindowState.Minimized)
            {
                Visible = false;
                // The designer already sets this to true; setting it again keeps the icon shown
                // after the window is hidden.
                notifyIcon1.Visible = true;
            }
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            // Visible is set first and the window state second, so the window comes back full-size
            // rather than still minimized.
            Visible = true;
            WindowState = FormWindowState.Maximized;
        }

        public ZENNOZOFrmMain(string userAccount)
        {
            InitializeComponent();
            // Assigned after InitializeComponent but before Load fires, so loadLoginInfo already
            // sees the account when it builds the login label.
            UserAccount = userAccount;
        }

        /// <summary>
        /// Read only by loadLoginInfo. It is null when the parameterless constructor is used.
        /// </summary>
        public string UserAccount;

        private void 组权限分配ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The license check comes before the role check, so administrators without a serial
            // number also get the purchase message.
            if (PubConstant.SerialNo != "")
            {
                if (PubConstant.IsAdmin == 1)
                {
                    // Administrators only. IsLegalVisitor is not consulted, so a per-form grant
                    // cannot open role definition.
                    UserFrmRoleDefine frm = new UserFrmRoleDefine();
                    frm.ShowDialog();
                }
                else
                {
                    Identifier.ShowErrMsgBox();
                }
            }
            else
            {
                MessageBox.Show("免费版本没该功能，请联系客服购买","系统提示");
            }
        }
        /// <summary>
        /// 用户权限分配
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 用户权限分配ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // License first, then administrators only, as in 组权限分配ToolStripMenuItem_Click.
            if (PubConstant.SerialNo != "")
            {
                if (PubConstant.IsAdmin == 1)
                {
                    // The role-assignment form is built only after both checks pass.
                    UserFrmRoleSet frm = new UserFrmRoleSet();
                    frm.ShowDialog();
                }
                else
                {
                    Identifier.ShowErrMsgBox();
                }
            }
            else
            {
                MessageBox.Show("免费版本没该功能，请联系客服购买","系统提示");
            }
        }

        /// <summary>
        /// 账户管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 账户管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Account management has the same license-then-administrator gate.
            if (PubConstant.SerialNo != "")
            {
                if (PubConstant.IsAdmin == 1)
                {
                    // The form is built only after both checks pass, so a refusal leaves nothing
                    // to dispose.
                    UserFrmSysUser frm = new UserFrmSysUser();
                    frm.ShowDialog();
                }
                else
                {
                    Identifier.ShowErrMsgBox();
                }
            }
            else
            {
                MessageBox.Show("免费版本没该功能，请联系客服购买","系统提示");
            }
        }

        private void 库存盘点ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 会员卡操作记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Administrators only, with no per-form grant. The form is built only on success.
            if (PubConstant.IsAdmin == 1)
            {
                CusFrmCardHistory frm = new CusFrmCardHistory();
                frm.ShowDialog();
            }
            else
            {
                Identifier.ShowErrMsgBox();
            }
        }

        private void 会员卡消费明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Card consumption detail, under the usual admin-or-grant test.
            CusFrmCardFundDetail frm = new CusFrmCardFundDetail();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        private void 收银员结账报表ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The cashier settlement report needs the licensed build first, then the usual
            // admin-or-grant test.
            if (PubConstant.SerialNo != "")
            {
                frmRepFeeDay frm = new frmRepFeeDay();
                if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                    frm.ShowDialog();
                else
                    Identifier.ShowErrMsgBox();
            }
            else
            {
                MessageBox.Show("免费版本没有收银结账打印功能，请联系客服购买","系统提示");
            }
        }

        private void 营业客流量分析报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Customer traffic analysis report.
            frmRepCusAnalyse frm = new frmRepCusAnalyse();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();
        }

        private void 服务销售报表明细及汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Service sales detail and summary report.
            frmRepServiceItemDetail frm = new frmRepServiceItemDetail();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();            
        }

        private void 产品销售报表明细及汇总ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Product sales detail and summary report.
            frmRepProductDetail frm = new frmRepProductDetail();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();   
        }

        private void 会员卡新办卡明细及汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // New-card detail and summary report.
            frmRepCustOpenCardDetail frm = new frmRepCustOpenCardDetail();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();   
        }

        private void 会员卡充值明细及汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Card top-up detail and summary report.
            frmRepCustCardAddMoneyDetail frm = new frmRepCustCardAddMoneyDetail();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();   
        }

        private void 前台收银会员卡销售明细及汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Wired to the menu item whose text is 会员顾客销售明细及汇总, despite this handler's name.
            frmRepOrderCardMoneyDetail frm = new frmRepOrderCardMoneyDetail();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
                Identifier.ShowErrMsgBox();   
        }

        private void 营业收入对帐报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The income reconciliation report is gated by license first and then by permission,
            // like the cashier settlement report.
            if (PubConstant.SerialNo != "")
            {
                frmRepFeeDayToDay frm = new frmRepFeeDayToDay();
                if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                    frm.ShowDialog();
                else
                    Identifier.ShowErrMsgBox();
            }
            else
            {
                MessageBox.Show("免费版本没有该功能，请联系客服进行购买","系统提示");
            }
        }

        private void 会员卡提成设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Card commission settings. A refused form is disposed, as in the card handlers.
            frCardRechargeSetting frm = new frCardRechargeSetting();
            if (PubConstant.IsAdmin == 1 || Identifier.IsLegalVisitor(frm.Name, "Form"))
                frm.ShowDialog();
            else
            {
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }

        private void 注册产品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFreeToRegister frm = new frmFreeToRegister();
            // Only administrators go further. Among them, the registration dialog opens only when
            // no serial number is set, so an administrator on a licensed build sees nothing.
            if (PubConstant.IsAdmin == 1)
            {
                if (PubConstant.SerialNo == "")
                    frm.ShowDialog();
            }
            else
            {
                // Non-administrators get the refusal box after the unused form is disposed.
                frm.Dispose();
                Identifier.ShowErrMsgBox();
            }
        }
    }
}
