/*
 * Base dialog for jumping to a slip by its number. OK trims and quote-escapes the input, rejects
 * an empty value, and asks the subclass's ShowSlip to find and display the slip. The dialog closes
 * only on success. The constructor renames the form after its runtime class and replaces the
 * shared DbOperPro.sdb.
 */
using System;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 转到入库单(ProFrmSearchInStorNo)和转到出库单(ProFrmSearchOutStorNo)共用的窗体:
    /// 按单号查找本店同类型的单据,并在单据窗口中显示
    /// </summary>
    public abstract partial class ProFrmSearchStorNoBase : Form
    {
        protected IDataBasePro iDB;

        protected ProFrmSearchStorNoBase()
        {
            InitializeComponent();
            // 权限按窗体的 Name 检查:每个窗体保留自己的类名
            this.Name = this.GetType().Name;
            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
        }

        /// <summary>
        /// 在单据窗口中显示本店同类型、单号为 no 的单据(同号取最新的);没有该单据时返回 false
        /// </summary>
        protected abstract bool ShowSlip(string no);

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Doubling single quotes keeps input such as A'1 inside the quoted SQL literal built
            // by the subclasses, as A''1.
            string no = txtNo.Text.Trim().Replace("'", "''");
            if (no == "")
            {
                MessageBox.Show("请输入单号！", "提示");
                return;
            }
            // When nothing is found the dialog stays open, so the number can be corrected and
            // retried.
            if (!ShowSlip(no))
            {
                MessageBox.Show("没有找到该单据！", "提示");
                return;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
