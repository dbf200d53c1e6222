/*
 * In-storage slip list: configures the shared list form for pt_invoinstorage with InStorID as key
 * and InDate as date, and loads rows through ProGetInStorageRelationList. ShowFlag picks the title
 * and the visible counterpart column for flag 1 or 2.
 */
using System.Data;

namespace ZENNOZO
{
    /// <summary>
    /// 入库单列表(1采购入库单,2顾客退货入库单),可新建或查看入库单
    /// </summary>
    public class ProFrmSearchInStorage : ProFrmSearchStorageBase
    {
        //flag:1采购入库单，2客户退货入库单
        public ProFrmSearchInStorage(int Flag) : base(Flag, "pt_invoinstorage", "InStorID", "InDate")
        {
            this.Text = "入库单";
            StorDate.HeaderText = "入库日期";
            SupName.HeaderText = "供货商";
        }

        protected override void ShowFlag()
        {
            // The recipient column is hidden for every flag. A flag other than 1 or 2 keeps the
            // title "入库单" and shows both customer and supplier.
            UseName.Visible = false;
            if (flag == 1)
            {
                this.Text = "采购入库单";
                EmpName.HeaderText = "采购员";
                CustomerName.Visible = false;
            }
            else if (flag == 2)
            {
                this.Text = "顾客退货入库单";
                SupName.Visible = false;
            }
        }

        protected override DataTable GetList(string strWhere)
        {
            return iDB.ProGetInStorageRelationList(strWhere);
        }

        protected override void ShowSlip(int id, string operate)
        {
            // The slip window receives the type, the id (0 when new), the operation and this list.
            // ShowDialog blocks until it closes.
            ProFrmInvoInStorage frm = new ProFrmInvoInStorage(flag, id, operate, this);
            frm.ShowDialog();
        }
    }
}
