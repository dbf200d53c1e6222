/*
 * Go-to-in-storage-slip dialog: the typed number is looked up among slips of the owning window's
 * Flag type in this shop, and that window binds the match in "look" mode.
 */
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 按单号查找本店同类型的入库单,并在入库单窗口中显示
    /// </summary>
    public class ProFrmSearchInStorNo : ProFrmSearchStorNoBase
    {
        ProFrmInvoInStorage frmInvoInStorage;

        public ProFrmSearchInStorNo(ProFrmInvoInStorage FrmInvoInStorage)
        {
            this.Text = "转到入库单";
            frmInvoInStorage = FrmInvoInStorage;
        }

        protected override bool ShowSlip(string no)
        {
            // Sorting by InStorID desc means the highest key wins when a number repeats.
            InvoInStorage m = iDB.ProGetInStorageModel(" No='" + no + "' and Type='" + frmInvoInStorage.Flag + "' and ShopCodeNo='" + ProCommonData.shopCodeNo + "' order by InStorID desc");
            if (m == null)
            {
                return false;
            }
            frmInvoInStorage.Bind("look", m.InStorID);
            return true;
        }
    }
}
