/*
 * Shows the main window, whose single drop-down menu opens every inventory screen. Each click
 * handler builds a new form and shows it with ShowDialog, so the screen is modal and the handler
 * waits until it closes. Four screens take no arguments. The in-storage form and the out-storage
 * form are each reused by several menu entries, which differ only in a numeric first argument.
 * Each entry passes the string "add" as the second argument.
 */
using System;
using System.Windows.Forms;

namespace ZENNOZO
{
    public partial class ProMainFrm : Form
    {
        public ProMainFrm()
        {
            // The designer call builds the menu and attaches every Click handler below, so none of
            // them fire without it.
            InitializeComponent();
        }

        private void 供应商ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmInvoSupplier frm = new ProFrmInvoSupplier();
            frm.ShowDialog();
        }

        private void 产品项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmInvoSuppProduct frm = new ProFrmInvoSuppProduct();
            frm.ShowDialog();
        }

        private void 采购入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same form class serves the next handler too, which passes 2 instead of 1.
            ProFrmInvoInStorage frm = new ProFrmInvoInStorage(1,"add");
            frm.ShowDialog();
        }

        private void 顾客退货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmInvoInStorage frm = new ProFrmInvoInStorage(2,"add");
            frm.ShowDialog();
        }

        private void 销售出库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Three entries share this form and pass 1, 2 or 3 as the first argument.
            ProFrmInvoOutStorage frm = new ProFrmInvoOutStorage(1,"add");
            frm.ShowDialog();
        }

        private void 领用出库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmInvoOutStorage frm = new ProFrmInvoOutStorage(2, "add");
            frm.ShowDialog();
        }

        private void 退货回供应商ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmInvoOutStorage frm = new ProFrmInvoOutStorage(3, "add");
            frm.ShowDialog();
        }

        private void 库存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmInvoStock frm = new ProFrmInvoStock();
            frm.ShowDialog();
        }

        private void 库存盘点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmInvoStocking frm = new ProFrmInvoStocking();
            frm.ShowDialog();
        }

        private void 产品入库信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmSearchSuppProductInStorage frm = new ProFrmSearchSuppProductInStorage();
            frm.ShowDialog();
        }

        private void 产品出库信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProFrmSearchSuppProductOutStorage frm = new ProFrmSearchSuppProductOutStorage();
            frm.ShowDialog();
        }
    }
}
