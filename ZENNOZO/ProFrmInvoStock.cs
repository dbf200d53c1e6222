/*
 * Shows the current shop's stock list in a read-only grid and launches the modal stock-movement
 * and stocktaking dialogs from toolbar buttons and the hidden menu. The constructor creates the
 * data-access object before any event can use it, and load and refresh both call Bind with the
 * same shop filter. Selecting a row stores its product key in pID and updates the row-position
 * label; double-clicking opens that product's movement history. The grid is re-queried only on
 * load and on refresh, not after a dialog closes.
 */
using System;
using System.Windows.Forms;
using ZENNOZO.BLL;
using ZENNOZO.Model;

namespace ZENNOZO
{
    public partial class ProFrmInvoStock : Form
    {
        #region 变量
        /// <summary>
        /// Product key of the selected row, read from the hidden ID column (bound to PID); it stays
        /// 0 until a row is selected.
        /// </summary>
        private int pID = 0;
        /// <summary>
        /// Label template where {0} is the 1-based current row and {1} is the total row count.
        /// </summary>
        private string strPageInfo = "第{0}行 共{1}行";
        private string shopCodeNo = ProCommonData.shopCodeNo;//商店编码
        #endregion

        #region 初始化

        // 定义一个库存主表的业务逻辑对象
        private IDataBasePro iDB;


        public ProFrmInvoStock()
        {
            InitializeComponent();

            // Each new form replaces the shared static DbOperPro.sdb, so any other code reading
            // DbOperPro.sdb afterwards gets this instance.
            DbOperPro.sdb = new DBAccessPro();
            iDB = DbOperPro.sdb;
        }
        #endregion

        private void ProFrmInvoStock_Load(object sender, EventArgs e)
        {
            //加载所有库存信息
            Bind(" pt_invoproduct.ShopCodeNo='" + EscapeSql(ProCommonData.shopCodeNo) + "'");
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps a value inside its quoted SQL literal: a shop code
            // of A'B becomes A''B.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        private void Bind(string strWhere)
        {
            // 获取了一个dataTable对象中只存储你要查询的字段值，不要多余值添加进去
            this.dgvProduct.DataSource = iDB.ProGetProductRelationList(strWhere);


            // An empty result reads "第0行 共0行"; otherwise the first row is reported as current,
            // e.g. "第1行 共25行".
            if (dgvProduct.Rows.Count > 0)
            {
                this.lblBottomPage.Text = string.Format(this.strPageInfo, 1, dgvProduct.Rows.Count);//显示页码
            }
            else
            {
                this.lblBottomPage.Text = string.Format(this.strPageInfo, 0, dgvProduct.Rows.Count);//显示页码
            }
        }
        #endregion

        #region 采购入库
        private void 采购入库ToolStripButton_Click(object sender, EventArgs e)
        {
            // The number passed to the search dialog picks the inbound kind, 1 here and 2 for the
            // customer-return handlers; menu items and toolbar buttons open the same dialogs.
            ProFrmSearchInStorage SIN = new ProFrmSearchInStorage(1);
            SIN.ShowDialog();

        }
        private void 采购入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmSearchInStorage SIN = new ProFrmSearchInStorage(1);
            SIN.ShowDialog();
        }
        #endregion

        #region 顾客退货
        private void 顾客退货ToolStripButton_Click(object sender, EventArgs e)
        {
            ProFrmSearchInStorage SIN = new ProFrmSearchInStorage(2);
            SIN.ShowDialog();
        }
        private void 顾客退货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmSearchInStorage SIN = new ProFrmSearchInStorage(2);
            SIN.ShowDialog();
        }
        #endregion

        #region 销售出库
        private void 销售出库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The outbound search dialog takes 1 for sales, 2 for requisition and 3 for returns to
            // supplier, matching the toolbar handlers below.
            ProFrmSearchOutStorage SON = new ProFrmSearchOutStorage(1);
            SON.ShowDialog();
        }
        #endregion

        #region 领用领货
        private void 领用出库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmSearchOutStorage SON = new ProFrmSearchOutStorage(2);
            SON.ShowDialog();
        }
        #endregion

        #region 退货供应商
        private void 退货供应商ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmSearchOutStorage SON = new ProFrmSearchOutStorage(3);
            SON.ShowDialog();
        }
        #endregion

        #region 库存盘点
        private void 库存盘点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmInvoStocking frmInvoStocking = new ProFrmInvoStocking();
            frmInvoStocking.ShowDialog();
        }
        #endregion

        #region 表格函数事件
        /// <summary>
        /// 焦点行发生变化时 datagridview1.SelectedRows[0].Cells["ID"].Value.ToString();
        /// 重点  实现了根据选中行实现动态事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProduct_SelectionChanged(object sender, EventArgs e)
        {
            // Both counts are checked because the selection can change while the grid is empty or
            // being rebound.
            if (dgvProduct.RowCount > 0 && dgvProduct.SelectedRows.Count > 0)
            {
                //有多种方法可以来计算出datagridview控件中和用户表相关的键  
                pID = Convert.ToInt32(dgvProduct.SelectedRows[0].Cells["ID"].Value.ToString());

                // The label uses the current cell's row index plus one, so selecting the third row
                // shows "第3行 共N行".
                int count = this.dgvProduct.CurrentCell.RowIndex;
                this.lblBottomPage.Text = string.Format(this.strPageInfo, count + 1, dgvProduct.Rows.Count);//显示页码
            }
        }
        #endregion

        #region 双击示库存明细
        private void dgvProduct_DoubleClick(object sender, EventArgs e)
        {
            if (dgvProduct.RowCount > 0 && dgvProduct.SelectedRows.Count > 0)
            {
                //有多种方法可以来计算出datagridview控件中和用户表相关的键  
                pID = Convert.ToInt32(dgvProduct.SelectedRows[0].Cells["ID"].Value.ToString());
                // Opens the movement history for the product key just read from the selected row.
                ProFrmSearchInAndOutStorage frmSIAOStorage = new ProFrmSearchInAndOutStorage(pID);
                frmSIAOStorage.ShowDialog();
            }
        }
        #endregion


        #region 工具栏
        private void 销售出库ToolStripButton_Click(object sender, EventArgs e)
        {
            ProFrmSearchOutStorage SON = new ProFrmSearchOutStorage(1);
            SON.ShowDialog();
        }
        private void 领用出库ToolStripButton_Click(object sender, EventArgs e)
        {
            ProFrmSearchOutStorage SON = new ProFrmSearchOutStorage(2);
            SON.ShowDialog();
        }
        private void 退货供应商ToolStripButton_Click(object sender, EventArgs e)
        {
            ProFrmSearchOutStorage SON = new ProFrmSearchOutStorage(3);
            SON.ShowDialog();
        }
        private void 库存盘点ToolStripButton_Click(object sender, EventArgs e)
        {
            ProFrmInvoStocking frmInvoStocking = new ProFrmInvoStocking();
            frmInvoStocking.ShowDialog();
        }
        #endregion

        #region 刷新
        private void 刷新ToolStripButton_Click(object sender, EventArgs e)
        {
            // Rebuilds the same filter as on load, so anything changed in the dialogs shows up
            // only after this refresh.
            Bind(" pt_invoproduct.ShopCodeNo='" + EscapeSql(ProCommonData.shopCodeNo) + "'");
        }
        #endregion


        #region 退出
        private void 退出ToolStripButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
