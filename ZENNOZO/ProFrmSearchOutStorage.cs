/*
 * Out-storage slip list: configures the shared list form for pt_invooutstorage with OutStorID as
 * key and OutDate as date, and loads rows through ProGetOutStorageRelationList. ShowFlag keeps one
 * counterpart column per flag. With a flag other than 1, 2 or 3, all three columns are hidden and
 * the title stays "出库单".
 */
using System.Data;

namespace ZENNOZO
{
    /// <summary>
    /// 出库单列表(1销售出库,2领用出库,3退货供应商出库),可新建或查看出库单
    /// </summary>
    public class ProFrmSearchOutStorage : ProFrmSearchStorageBase
    {
        //flag:1、销售,2、领用,3、退货
        public ProFrmSearchOutStorage(int Flag) : base(Flag, "pt_invooutstorage", "OutStorID", "OutDate")
        {
            this.Text = "出库单";
            // The supplier header keeps its designed text here, unlike the in-storage list, which
            // renames it.
            StorDate.HeaderText = "出库日期";
        }

        protected override void ShowFlag()
        {
            // 每种出库单只显示它的往来方:顾客、领用人或供应商
            CustomerName.Visible = flag == 1;
            UseName.Visible = flag == 2;
            SupName.Visible = flag == 3;
            if (flag == 1)
            {
                this.Text = "销售出库单";
                EmpName.HeaderText = "销售员";
            }
            else if (flag == 2)
            {
                this.Text = "领用出库单";
            }
            else if (flag == 3)
            {
                this.Text = "退货供应商出库单";
            }
        }

        protected override DataTable GetList(string strWhere)
        {
            return iDB.ProGetOutStorageRelationList(strWhere);
        }

        protected override void ShowSlip(int id, string operate)
        {
            // The new button calls this with id 0 and "add"; the view button passes the selected
            // key and "look". The dialog is modal.
            ProFrmInvoOutStorage frm = new ProFrmInvoOutStorage(flag, id, operate, this);
            frm.ShowDialog();
        }
    }
}
