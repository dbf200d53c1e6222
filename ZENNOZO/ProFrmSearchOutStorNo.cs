/*
 * Go-to-out-storage-slip dialog: the typed number is looked up among slips of the owning window's
 * Flag type in this shop, and that window binds the match in "look" mode.
 */
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 按单号查找本店同类型的出库单,并在出库单窗口中显示
    /// </summary>
    public class ProFrmSearchOutStorNo : ProFrmSearchStorNoBase
    {
        ProFrmInvoOutStorage frmInvoOutStorage;

        public ProFrmSearchOutStorNo(ProFrmInvoOutStorage FrmInvoOutStorage)
        {
            this.Text = "转到出库单";
            frmInvoOutStorage = FrmInvoOutStorage;
        }

        protected override bool ShowSlip(string no)
        {
            // Sorting by OutStorID desc means the highest key wins when a number repeats.
            InvoOutStorage m = iDB.ProGetOutStorageModel(" No='" + no + "' and Type='" + frmInvoOutStorage.Flag + "' and ShopCodeNo='" + ProCommonData.shopCodeNo + "' order by OutStorID desc");
            if (m == null)
            {
                return false;
            }
            frmInvoOutStorage.Bind("look", m.OutStorID);
            return true;
        }
    }
}
