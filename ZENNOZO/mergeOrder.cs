/*
 * Runs a window for combining several open bills into one new bill. LoadOrder fills the right-hand
 * grid (UnMerge) with open bills from the database. The add and remove buttons move Order objects
 * between the UnMerge and Merge lists. After each move, CurrentOrderSate reads the customer card
 * and discount from the current row of the left-hand grid, which is the main order. Saving passes
 * the OIDs of the merged rows to Insert. Insert copies their service and product items and
 * commission rows onto a new bill, and CalOrder marks each source bill as merged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZENNOZO.Model;
using System.Drawing.Printing;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    public partial class mergeOrder : OrderBase
    {
        /// <summary>
        /// Written into MakeOrderMan of the bill that Insert creates.
        /// </summary>
        private string MakeOrderMan = "管理员";
        /// <summary>
        /// Id of the bill the window was opened for; LoadOrder leaves it out of the candidate list.
        /// </summary>
        private int OrderID;
        /// <summary>
        /// Merge and UnMerge are the lists the two grids are bound to; the add and remove handlers
        /// move the same Order object from one list to the other.
        /// </summary>
        private List<Order> Merge = new List<Order>();//合并单
        private List<Order> UnMerge = new List<Order>();//未合并单
        /// <summary>
        /// Gets one entry for each copied service or product item: its discounted line total.
        /// CalOrder adds these up to get the new bill's Price.
        /// </summary>
        private List<decimal> OrderTottalPrice = new List<decimal>();//加入本单的未结账单的左右加和
        /// <summary>
        /// OID of the main order, read from column 0 of the current merged row; it stays -1 until a
        /// row is chosen.
        /// </summary>
        private int MianOrderId = -1;
        private string CustomerCode = "";
        /// <summary>
        /// Card discount of the main order, used as a multiplier on each item's TotalPrice in
        /// member mode; it is reset to 0 when the main order has no card.
        /// </summary>
        private decimal? Discount = 0;
        /// <summary>
        /// Shop code used when CurrentOrderSate looks up a customer card.
        /// </summary>
        private string _shopCodeNo = ZENNOZO.DBUtility.PubConstant.ShopCodeNo;
        private frCashier frc;
        /// <summary>
        /// Opens the window without a cashier form, so Insert skips the cashier-form steps after a
        /// merge.
        /// </summary>
        public mergeOrder(int orderId)
        {
            InitializeComponent();
            dgvMergeOrder.AutoGenerateColumns = false;
            dgvMergeOrder.AllowUserToAddRows = false;
            dgvUnMerge.AllowUserToAddRows = false;
            dgvUnMerge.AutoGenerateColumns = false;
            this.OrderID = orderId;

        }
        /// <summary>
        /// Keeps the cashier form so that, after a successful merge, Insert can clear its _flag and
        /// call its NewOrderId.
        /// </summary>
        public mergeOrder(frCashier frc, int orderId)
        {
            InitializeComponent();
            dgvMergeOrder.AutoGenerateColumns = false;
            dgvMergeOrder.AllowUserToAddRows = false;
            dgvUnMerge.AllowUserToAddRows = false;
            dgvUnMerge.AutoGenerateColumns = false;
            this.OrderID = orderId;
            this.frc = frc;

        }
        /// <summary>
        /// 加载界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mergeOrder_Load(object sender, EventArgs e)
        {
            // Fills the hidden order-id box with the largest stored order id plus one.
            txt_OrderId.Text = (Utils.ToInt32(DbOperOrd.sdb.GetMaxOrderId()) + 1).ToString();
            // The number shown here, the shop's largest OIdentity plus one, becomes the OIdentity
            // of the merged bill in Insert.
            txtOIdentity.Text = (Utils.ToInt32(DbOperOrd.sdb.GetMaxOIdentityId(this.ShopCodeNo)) + 1).ToString();
            LoadOrder();
        }
        /// <summary>
        /// 绑定订单
        /// </summary>
        private void LoadOrder()
        {
            // The current date as text; it sets the 00:00:00 to 23:59:59 bounds of the filter when
            // the checkbox is ticked.
            string nowTime = DateTime.Now.ToString("yyyy-MM-dd");
            // Candidates are bills of this shop that are not settled, not combined, in State 0,
            // not voided, and not the opening bill. CalOrder sets merged bills to State 2, so they
            // never show up again.
            if (cbtodayOrder.Checked)
                UnMerge = DbOperOrd.sdb.GetModelListOrder(" shopcodeno='" + ShopCodeNo + "' and   IsBlance=0 and IsCombination=0 and State=0 and IsBlankOut=0   and OrderDate >='" + nowTime + " 00:00:00' and   OrderDate <='" + nowTime + " 23:59:59'  And OID!=  " + OrderID + "");
            else
                UnMerge = DbOperOrd.sdb.GetModelListOrder(" shopcodeno='" + ShopCodeNo + "' and   IsBlance=0 and   IsCombination=0 and State=0 and IsBlankOut=0    And OID!=  " + OrderID + "");

            // Rebinding replaces the candidate grid, and both counters restart from the freshly
            // loaded list.
            dgvUnMerge.DataSource = UnMerge;
            this.lblHasJoin.Text = "0";
            this.lblnotJoin.Text = UnMerge.Count.ToString();
            // With no candidates the add button is turned off. The remove button is always turned
            // off here, whatever Merge still holds.
            if (dgvUnMerge.RowCount == 0)
                btn_AddOrder.Enabled = false;

            else
                btn_AddOrder.Enabled = true;
            btn_DeleteOrder.Enabled = false;
            // Index 0 is the first entry, the male walk-in type, so member mode is off until
            // CurrentOrderSate finds a card.
            cobCustType.SelectedIndex = 0;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Nothing is saved while the merged grid is empty.
            if (dgvMergeOrder.RowCount == 0)
                System.Windows.Forms.MessageBox.Show("没有需要合并的订单!");
            else
            {
                // Whichever merged row is current becomes the main order. Its card and discount
                // were already loaded into the fields by CurrentOrderSate.
                MianOrderId = Utils.ToInt32(dgvMergeOrder.CurrentRow.Cells[0].Value.ToString());
                // Choosing Cancel only closes the prompt, so the user can click another row to
                // pick a different main order and save again.
                if (DialogResult.OK == System.Windows.Forms.MessageBox.Show("你确定合单吗?  订单编号：（" + this.dgvMergeOrder.CurrentRow.Cells[1].Value + "）是主单,其它订单根据此订单的方式计算,当前选中单为主单，【取消】重新选择主单", "提示", MessageBoxButtons.OKCancel))
                {

                    // Collects the OID of every merged row, main order included, in grid order.
                    // Insert and CalOrder work through this list.
                    List<string> index = new List<string>();
                    for (int i = 0; i < dgvMergeOrder.RowCount; i++)
                    {
                        index.Add(dgvMergeOrder.Rows[i].Cells[0].Value.ToString());
                    }
                    // Insert reports success or failure itself; the window closes either way.
                    Insert(index);
                    this.Close();
                }
            }
        }
        private void btn_CanCel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbtodayOrder_CheckStateChanged(object sender, EventArgs e)
        {
            LoadOrder();

        }

        private void btn_AddOrder_Click(object sender, EventArgs e)
        {
            if (dgvUnMerge.RowCount > 0)
            {
                // The candidate is found by the hidden column named OID, then looked up in UnMerge
                // by that id.
                int currentOrder = Utils.ToInt32(dgvUnMerge.CurrentRow.Cells["OID"].Value.ToString());
                Order order = UnMerge.Where(x => x.OID == currentOrder).FirstOrDefault();
                UnMerge.Remove(order);//去掉未合并单的当前订单
                // A grid bound to a List<T> does not see items being added or removed. Setting
                // DataSource to null and then back forces it to reload.
                dgvUnMerge.DataSource = null;
                dgvUnMerge.DataSource = UnMerge;
                lblnotJoin.Text = UnMerge.Count.ToString();
                Merge.Add(order);
                dgvMergeOrder.DataSource = null;
                dgvMergeOrder.DataSource = Merge;
                lblHasJoin.Text = Merge.Count.ToString();
                // Once the last candidate has been moved, adding is turned off.
                if (dgvUnMerge.RowCount == 0)

                    btn_AddOrder.Enabled = false;
                if (dgvMergeOrder.RowCount > 0)//右边绑定的有数据
                {
                    btn_DeleteOrder.Enabled = true;//排除可以点击
                }
                // Adding a row, the last candidate too, can change the current merged row, so
                // customer type and discount are worked out again.
                CurrentOrderSate();//  根据当前单判断客户种类,会员卡号,状态，客户种类选择方式type

            }
        }



        private void btn_DeleteOrder_Click(object sender, EventArgs e)
        {
            // Removes the current merged row from Merge, using its hidden OID in column 0, and
            // puts the same Order back into UnMerge.
            Order order = Merge.Where(x => x.OID == Utils.ToInt32(dgvMergeOrder.CurrentRow.Cells[0].Value.ToString())).FirstOrDefault();
            Merge.Remove(order);//去掉合并单的当前订单
            dgvMergeOrder.DataSource = null;
            dgvMergeOrder.DataSource = Merge;
            lblHasJoin.Text = Merge.Count.ToString();
            UnMerge.Add(order);
            dgvUnMerge.DataSource = null;
            dgvUnMerge.DataSource = UnMerge;
            lblnotJoin.Text = UnMerge.Count.ToString();
            // With no merged rows left there is no main order, so the customer fields go back to a
            // male walk-in with no card and a zero discount.
            if (dgvMergeOrder.RowCount == 0)
            {
                cobCustType.Text = "散客男";
                lblCardId.Visible = false;
                txtCardId.Visible = false;
                CustomerCode = "";
                txtCardId.Text = "";
                Discount = 0;
                btn_DeleteOrder.Enabled = false;//排除不可以点击
            }
            else
            {
                if (dgvUnMerge.RowCount > 0)//左边绑定的有数据
                    btn_AddOrder.Enabled = true;
                CurrentOrderSate();//  根据当前单判断客户种类,会员卡号,状态，客户种类选择方式type
            }
        }

        private void dgvUnMerge_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            BandVale(e);
        }

        private void dgvMergeOrder_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            BandVale(e);
        }
        /// <summary>
        /// Shortens the MakeOrderDT text in column 3 of either grid to the day of the month, the
        /// character 日 and the time. Text of 19 characters is cut from index 8, any other length
        /// from index 7. The rest is split at the space.
        /// </summary>
        private void BandVale(DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                string DataTimeStr = "";
                if (e.Value.ToString().Length == 19)
                {
                    DataTimeStr = e.Value.ToString().Substring(8);
                }
                else
                {
                    DataTimeStr = e.Value.ToString().Substring(7);
                }

                // Strs[0] is the day and Strs[1] the time; the code expects exactly one space.
                string[] Strs = DataTimeStr.Split(' ');
                string str1 = "";
                // A two-digit day followed by a time such as 09:15:30 gives 2 + 1 + 5 = 8
                // characters, so seconds are dropped. A one-digit day is cut to 7 for the same
                // result.
                if (Strs[0].Length == 2)
                {
                    str1 = (Strs[0] + "日" + Strs[1]).Substring(0, 8);
                }
                else
                {
                    str1 = (Strs[0] + "日" + Strs[1]).Substring(0, 7);
                }
                e.Value = str1;

            }
        }
        /// <summary>
        /// Copies every service and product item of the listed bills into a new bill. Member mode
        /// is on when the combo text contains 会员. Service rows and product rows each go through two
        /// passes. The first builds the item table; the second builds each row's commission table,
        /// keyed in a dictionary by row index. Then the bill, its customer, its items and its
        /// commissions are saved.
        /// </summary>
        private void Insert(List<string> Index)
        {
            try
            {
                //订单服务
                ServicesNameDT = CreateServiceProductTable();
                //订单产品
                SoleTableNameDT = CreateProductSoleTable();
                //存储订单中表的ID存储提成
                List<int> ItemId = new List<int>();
                List<decimal> lsittest = new List<decimal>();
                // The dictionaries use row indexes as keys, so entries left from an earlier call
                // would collide with the new ones.
                DicTableSericeProduct.Clear();
                DicTableSoleProduct.Clear();
                for (int i = 0; i < Index.Count; i++)
                {

                    // Loads every item of one source bill; only the items whose ServiceType
                    // contains service are kept in this pass.
                    List<OrderServiceItem> OrderService = DbOperOrd.sdb.GetModelList("  OID=" + Index[i]);
                    OrderService = OrderService.Where(x => x.ServiceType.Contains("service")).ToList();
                    for (int j = 0; j < OrderService.Count; j++)//订单服务项目详细列表
                    {
                        DataRow myRow = ServicesNameDT.NewRow();
                        // ItemId[i] keeps the original OrderItemID of table row i, so the
                        // commission pass can reload that item's commission rows.
                        ItemId.Add(OrderService[j].OrderItemID);
                        myRow["_oid"] = OrderService[j].OID;
                        myRow["_serviceitemname"] = OrderService[j].ServiceItemName;
                        myRow["_unit"] = OrderService[j].Unit;
                        myRow["_times"] = OrderService[j].Times;
                        myRow["_price"] = OrderService[j].Price;
                        myRow["_totalprice"] = OrderService[j].TotalPrice;
                        if (cobCustType.Text.Contains("会员"))
                        {
                            myRow["_discount"] = Discount;
                            // In member mode the main order's card discount replaces each item's
                            // own discount. Line total times discount, e.g. 120 × 0.8 = 96,
                            // becomes both the item's discounted total and its entry in
                            // OrderTottalPrice.
                            myRow["_disTotalPrice"] = OrderService[j].TotalPrice * Discount;
                            lsittest.Add(Utils.ToDecimal(OrderService[j].TotalPrice * Discount));


                            OrderTottalPrice.Add(Utils.ToDecimal(OrderService[j].TotalPrice * Discount));
                        }
                        else
                        {
                            // Outside member mode, each item keeps its own discount and discounted
                            // total. A discount that prints as 1.00 is stored as 1.
                            myRow["_discount"] = OrderService[j].Discount.ToString() == "1.00" ? 1 : OrderService[j].Discount;
                            myRow["_disTotalPrice"] = OrderService[j].DisTotalPrice;
                            OrderTottalPrice.Add(Utils.ToDecimal(OrderService[j].DisTotalPrice));
                        }
                        myRow["_isblance"] = OrderService[j].IsBlance;
                        myRow["_iscombination"] = OrderService[j].IsCombination;
                        myRow["_rakeoffempno"] = OrderService[j].RakeOffEmpNo;
                        myRow["_rakeoffemp"] = OrderService[j].RakeOffEmp;
                        myRow["_makedt"] = OrderService[j].MakeDT;
                        myRow["_serviceitemcode"] = OrderService[j].ServiceItemCode;
                        myRow["_shopcodeno"] = OrderService[j].ShopCodeNo;
                        myRow["_serviceType"] = OrderService[j].ServiceType;
                        ServicesNameDT.Rows.Add(myRow);//把订单服务项目详细添加在订单服务表格中
                    }
                }
                // One commission table is built for each service row, in row order. The key i
                // lines up with ItemId[i] and with lsittest[i].
                if (ServicesNameDT.Rows.Count > 0)
                {
                    for (int i = 0; i < ServicesNameDT.Rows.Count; i++)//扫描订单服务细列表中每行
                    {
                        DataTable TableSeviceProduct = CreateSeviceProductEmp();
                        // Commission rows are loaded by the original item id, so they still point
                        // to the source item until they are saved again.
                        List<OrderItemEmprakeOff> OrderItemEmprakeOffList = DbOperOrd.sdb.GetModelListorderitememprakeoff(" OrderItemID=" + ItemId[i] + " ");//查询出提成和员工编号

                        decimal DiscountsNew = 0;
                        if (cobCustType.Text.Contains("会员"))
                        {
                            // In member mode this is the item's recomputed discounted total from
                            // the first pass; otherwise it stays 0 and is not used.
                            DiscountsNew = lsittest[i];
                        }
                        for (int j = 0; j < OrderItemEmprakeOffList.Count; j++)
                        {
                            DataRow myRow = TableSeviceProduct.NewRow();

                            myRow["ItemWorkName"] = "*(第" + (j + 1) + "个)提成";
                            myRow["OrderItemID"] = OrderItemEmprakeOffList[j].OrderItemID;
                            myRow["IsCustAppoint"] = OrderItemEmprakeOffList[j].IsCustAppoint;
                            myRow["EmpNo"] = OrderItemEmprakeOffList[j].EmpNo;
                            myRow["EmpName"] = OrderItemEmprakeOffList[j].EmpName;
                            myRow["TakeOffPercent"] = OrderItemEmprakeOffList[j].TakeOffPercent;
                            myRow["TakeOffFixed"] = OrderItemEmprakeOffList[j].TakeOffFixed;
                            if (cobCustType.Text.Contains("会员"))
                            {
                                // A non-zero percentage is applied to the new discounted total: 10
                                // percent of 96 gives 9.6. A zero or empty percentage keeps the
                                // stored fixed commission amount.
                                if (!string.IsNullOrEmpty(OrderItemEmprakeOffList[j].TakeOffPercent + "") && Utils.ToInt32(OrderItemEmprakeOffList[j].TakeOffPercent + "") != 0)//计算提成
                                    myRow["TakeOffMenoy"] = (OrderItemEmprakeOffList[j].TakeOffPercent * DiscountsNew) / 100;//提成方式选择百分比
                                else
                                {
                                    myRow["TakeOffMenoy"] = OrderItemEmprakeOffList[j].TakeOffMenoy;
                                }
                            }
                            else
                            {
                                myRow["TakeOffMenoy"] = OrderItemEmprakeOffList[j].TakeOffMenoy;
                            }
                            myRow["MakeDT"] = OrderItemEmprakeOffList[j].MakeDT;
                            myRow["ShopCodeNo"] = OrderItemEmprakeOffList[j].ShopCodeNo;

                            TableSeviceProduct.Rows.Add(myRow);
                        }

                        // Each row gets a table even when it has no commission rows, so the keys
                        // stay one per item row.
                        DicTableSericeProduct.Add(i, TableSeviceProduct);
                    }
                }
                // Both lists are emptied so the product pass can index them from 0, the same way
                // as SoleTableNameDT.
                ItemId.Clear();
                lsittest.Clear();

                #region 产品开始
                for (int i = 0; i < Index.Count; i++)
                {

                    List<OrderServiceItem> OrderService = DbOperOrd.sdb.GetModelList("  OID=" + Index[i]);
                    // Repeats the service pass for items whose ServiceType contains SoleProduct,
                    // filling SoleTableNameDT and DicTableSoleProduct.
                    OrderService = OrderService.Where(x => x.ServiceType.Contains("SoleProduct")).ToList();
                    for (int j = 0; j < OrderService.Count; j++)//订单服务项目详细列表
                    {
                        DataRow myRow = SoleTableNameDT.NewRow();
                        ItemId.Add(OrderService[j].OrderItemID);
                        myRow["_oid"] = OrderService[j].OID;
                        myRow["_serviceitemname"] = OrderService[j].ServiceItemName;
                        myRow["_unit"] = OrderService[j].Unit;
                        myRow["_times"] = OrderService[j].Times;
                        myRow["_price"] = OrderService[j].Price;
                        myRow["_totalprice"] = OrderService[j].TotalPrice;
                        if (cobCustType.Text.Contains("会员"))
                        {
                            myRow["_discount"] = Discount;
                            myRow["_disTotalPrice"] = OrderService[j].TotalPrice * Discount;
                            lsittest.Add(Utils.ToDecimal(OrderService[j].TotalPrice * Discount));


                            OrderTottalPrice.Add(Utils.ToDecimal(OrderService[j].TotalPrice * Discount));
                        }
                        else
                        {
                            myRow["_discount"] = OrderService[j].Discount.ToString() == "1.00" ? 1 : OrderService[j].Discount;
                            myRow["_disTotalPrice"] = OrderService[j].DisTotalPrice;
                            OrderTottalPrice.Add(Utils.ToDecimal(OrderService[j].DisTotalPrice));
                        }
                        myRow["_isblance"] = OrderService[j].IsBlance;
                        myRow["_iscombination"] = OrderService[j].IsCombination;
                        myRow["_rakeoffempno"] = OrderService[j].RakeOffEmpNo;
                        myRow["_rakeoffemp"] = OrderService[j].RakeOffEmp;
                        myRow["_makedt"] = OrderService[j].MakeDT;
                        myRow["_serviceitemcode"] = OrderService[j].ServiceItemCode;
                        myRow["_shopcodeno"] = OrderService[j].ShopCodeNo;
                        myRow["_serviceType"] = OrderService[j].ServiceType;
                        SoleTableNameDT.Rows.Add(myRow);//把订单服务项目详细添加在订单服务表格中
                    }
                }
                if (SoleTableNameDT.Rows.Count > 0)
                {
                    for (int i = 0; i < SoleTableNameDT.Rows.Count; i++)//扫描订单服务细列表中每行
                    {
                        DataTable TableSeviceProduct = CreateSeviceProductEmp();
                        List<OrderItemEmprakeOff> OrderItemEmprakeOffList = DbOperOrd.sdb.GetModelListorderitememprakeoff(" OrderItemID=" + ItemId[i] + " ");//查询出提成和员工编号
                        OrderServiceItem orderService = DbOperOrd.sdb.GetModelOrderServiceItem(ItemId[i]);
                        decimal DiscountsNew = 0;
                        // lsittest is filled only in member mode, one entry per product row.
                        // Outside member mode it is empty and DiscountsNew stays 0.
                        if (lsittest.Count > 0)
                        {
                            DiscountsNew = lsittest[i] ;
                        }
                        for (int j = 0; j < OrderItemEmprakeOffList.Count; j++)
                        {
                            DataRow myRow = TableSeviceProduct.NewRow();

                            myRow["ItemWorkName"] = "*(第" + (j + 1) + "个)提成";
                            myRow["OrderItemID"] = OrderItemEmprakeOffList[j].OrderItemID;
                            myRow["IsCustAppoint"] = OrderItemEmprakeOffList[j].IsCustAppoint;
                            myRow["EmpNo"] = OrderItemEmprakeOffList[j].EmpNo;
                            myRow["EmpName"] = OrderItemEmprakeOffList[j].EmpName;
                            myRow["TakeOffPercent"] = OrderItemEmprakeOffList[j].TakeOffPercent;
                            myRow["TakeOffFixed"] = OrderItemEmprakeOffList[j].TakeOffFixed;
                            if (cobCustType.Text.Contains("会员"))
                            {
                                if (!string.IsNullOrEmpty(OrderItemEmprakeOffList[j].TakeOffPercent + "") &&
                                    Utils.ToInt32(OrderItemEmprakeOffList[j].TakeOffPercent + "") != 0)//计算提成
                                    myRow["TakeOffMenoy"] = (OrderItemEmprakeOffList[j].TakeOffPercent * DiscountsNew) / 100;//提成方式选择百分比
                                else
                                    myRow["TakeOffMenoy"] = OrderItemEmprakeOffList[j].TakeOffMenoy;

                            }
                            else
                            {
                                myRow["TakeOffMenoy"] = OrderItemEmprakeOffList[j].TakeOffMenoy;
                            }
                            myRow["MakeDT"] = OrderItemEmprakeOffList[j].MakeDT;
                            myRow["ShopCodeNo"] = OrderItemEmprakeOffList[j].ShopCodeNo;

                            TableSeviceProduct.Rows.Add(myRow);
                        }

                        DicTableSoleProduct.Add(i, TableSeviceProduct);
                    }
                }
                #endregion
                // The merged bill gets its customer type from the combo. It gets a customer code
                // and card only in member mode, taken from the main order by CurrentOrderSate.
                string OrderNo = "";
                List<int> ItemIds = new List<int>();
                Order order = new Order();
                order.TypeName = this.cobCustType.Text;
                order.CustomerCode = null; order.CustomerCard = null;
                if (cobCustType.Text.Contains("会员"))
                {
                    order.CustomerCode = CustomerCode;
                    order.CustomerCard = txtCardId.Text;
                }
                order.ItemID = null;
                order.OIdentity = txtOIdentity.Text;
                order.OrderDate = DateTime.Now;
                order.TwoCode = "二维码保存的是图片的路径";
                // Must run before AddOrder: it fills TotalCost, RebateTotalCost, PrePrice and
                // Price, and it also writes every source bill back with State 2.
                CalOrder(Index, order);
                order.BalanceType = "1";
                order.NoBalancePrice = null;
                order.MakeOrderMan = MakeOrderMan;
                order.MakeOrderDT = DateTime.Now;
                order.BalanceDT = null;
                order.IsBlankOut = 0;
                order.IsBlance = 0;
                order.ShopCodeNo = ShopCodeNo;
                // The merged bill itself stays IsCombination 0, as the cashier day report counts only
                // such bills once settled; each saved item is marked IsCombination 1.
                order.IsCombination = 0;
                order.HandNo = "";
                order.AddNo = this.txtAddNo.Text;
                order.State = 0;
                // The customer record and all item rows below need the new OID. If AddOrder fails,
                // OrderNo stays empty.
                bool isorder = DbOperOrd.sdb.AddOrder(order);

                if (isorder)
                {
                    // AddOrder sets the new bill's id on the order.
                    OrderNo = order.OID.ToString();//获得订单ID

                    OrderCustomer AllOrderCust = new OrderCustomer();
                    AllOrderCust.AddDT = DateTime.Now;
                    AllOrderCust.CardNo = "";
                    AllOrderCust.CustomerCode = "";
                    AllOrderCust.CustomerHandNo = "";
                    AllOrderCust.CustomerName = cobCustType.Text;
                    AllOrderCust.CustomerPhone = "";
                    // Anything without 男 in the type text is recorded as 女, so a member bill is
                    // stored as 女.
                    AllOrderCust.CustomerSex = (cobCustType.Text.Contains("男")) ? "男" : "女";
                    AllOrderCust.OID = Utils.ToInt32(OrderNo);
                    AllOrderCust.ShopCodeNo = ShopCodeNo;
                    DbOperOrd.sdb.AddOrderCust(AllOrderCust);
                }
                if (ServicesNameDT.Rows.Count > 0)
                {
                    for (int i = 0; i < ServicesNameDT.Rows.Count; i++)//保存订单服务
                    {
                        // Rows without an item name are not saved, and only saved rows add an id
                        // to ItemIds.
                        if (ServicesNameDT.Rows[i]["_serviceitemname"] != null &&
                            ServicesNameDT.Rows[i]["_serviceitemname"] != "")//如果不为空则在订单服务表中添加记录
                        {
                            OrderServiceItem OrderService = new OrderServiceItem();
                            OrderService.OID = Utils.ToInt32(OrderNo);
                            OrderService.ServiceItemName = ServicesNameDT.Rows[i]["_serviceitemname"].ToString();
                            OrderService.Unit = ServicesNameDT.Rows[i]["_unit"].ToString();
                            OrderService.Times = Utils.ToInt32(ServicesNameDT.Rows[i]["_times"].ToString());
                            OrderService.Price = Utils.ToDecimal(ServicesNameDT.Rows[i]["_price"].ToString());
                            OrderService.TotalPrice = Utils.ToDecimal(ServicesNameDT.Rows[i]["_totalprice"].ToString());
                            OrderService.Discount = Utils.ToDecimal(ServicesNameDT.Rows[i]["_discount"].ToString());
                            OrderService.DisTotalPrice = Utils.ToDecimal(ServicesNameDT.Rows[i]["_disTotalPrice"].ToString());
                            OrderService.IsBlance = Utils.ToInt32(ServicesNameDT.Rows[i]["_isblance"].ToString());
                            OrderService.IsCombination = 1;
                            OrderService.RakeOffEmpNo = ServicesNameDT.Rows[i]["_rakeoffempno"].ToString();
                            OrderService.RakeOffEmp = ServicesNameDT.Rows[i]["_rakeoffemp"].ToString();
                            OrderService.MakeDT = Utils.ToDateTime(ServicesNameDT.Rows[i]["_makedt"].ToString());
                            OrderService.ServiceItemCode = ServicesNameDT.Rows[i]["_serviceitemcode"].ToString();
                            OrderService.ShopCodeNo = ShopCodeNo;
                            OrderService.ServiceType = ServicesNameDT.Rows[i]["_serviceType"].ToString();
                            bool isOrderServerItem = DbOperOrd.sdb.AddOrderServiceItem(OrderService);
                            if (isOrderServerItem)
                            {
                                // AddOrderServiceItem sets each new item's id. ItemIds must follow
                                // the order of the table rows.
                                int ItemID = OrderService.OrderItemID;
                                ItemIds.Add(ItemID);//并添加OrderItemeId
                            }
                        }
                    }
                    // Commissions are saved only when the first row has a name. j steps through
                    // the dictionary entries one by one, and the j-th table is attached to
                    // ItemIds[j], the id of the j-th saved item.
                    if (ServicesNameDT.Rows[0]["_serviceitemname"] != null && ServicesNameDT.Rows[0]["_serviceitemname"] != "")
                    {
                        int j = 0;
                        foreach (int key in DicTableSericeProduct.Keys)
                        {
                            int currKeys = key;
                            DataTable RakeOffDt = this.DicTableSericeProduct[currKeys];//获取相应的表内信息
                            if (RakeOffDt.Rows.Count > 0)
                            {
                                for (int k = 0; k < RakeOffDt.Rows.Count; k++)
                                {
                                    OrderItemEmprakeOff Rakeoff = new OrderItemEmprakeOff();
                                    Rakeoff.ItemWorkName = RakeOffDt.Rows[k]["ItemWorkName"].ToString();
                                    // This points the copied commission at the new item id, not
                                    // the source item it was loaded for.
                                    Rakeoff.OrderItemID = ItemIds[j];
                                    Rakeoff.IsCustAppoint = (RakeOffDt.Rows[k]["IsCustAppoint"].ToString() == "1" ? 1 : 0);
                                    Rakeoff.EmpNo = RakeOffDt.Rows[k]["EmpNo"].ToString();
                                    Rakeoff.EmpName = RakeOffDt.Rows[k]["EmpName"].ToString();
                                    Rakeoff.TakeOffPercent = Utils.ToInt32(RakeOffDt.Rows[k]["TakeOffPercent"].ToString()); ;
                                    Rakeoff.TakeOffFixed = Utils.ToInt32(RakeOffDt.Rows[k]["TakeOffFixed"].ToString());
                                    Rakeoff.TakeOffMenoy = Utils.ToDecimal(RakeOffDt.Rows[k]["TakeOffMenoy"].ToString());
                                    Rakeoff.MakeDT = Utils.ToDateTime(RakeOffDt.Rows[k]["MakeDT"].ToString());
                                    Rakeoff.ShopCodeNo = ShopCodeNo;
                                    DbOperOrd.sdb.Addorderitememprakeoff(Rakeoff);
                                }
                            }
                            j += 1;
                        }
                    }
                }
                // Emptied so the product pass can pair its commission tables with ItemIds from
                // index 0.
                ItemIds.Clear();
                //订单产品
                if (SoleTableNameDT.Rows.Count > 0)
                {
                    for (int i = 0; i < SoleTableNameDT.Rows.Count; i++)//保存订单服务
                    {
                        if (SoleTableNameDT.Rows[i]["_serviceitemname"] != null &&
                            SoleTableNameDT.Rows[i]["_serviceitemname"] != "")//如果不为空则在订单服务表中添加记录
                        {
                            OrderServiceItem OrderService = new OrderServiceItem();
                            OrderService.OID = Utils.ToInt32(OrderNo);
                            OrderService.ServiceItemName = SoleTableNameDT.Rows[i]["_serviceitemname"].ToString();
                            OrderService.Unit = SoleTableNameDT.Rows[i]["_unit"].ToString();
                            OrderService.Times = Utils.ToInt32(SoleTableNameDT.Rows[i]["_times"].ToString());
                            OrderService.Price = Utils.ToDecimal(SoleTableNameDT.Rows[i]["_price"].ToString());
                            OrderService.TotalPrice = Utils.ToDecimal(SoleTableNameDT.Rows[i]["_totalprice"].ToString());
                            OrderService.Discount = Utils.ToDecimal(SoleTableNameDT.Rows[i]["_discount"].ToString());
                            OrderService.DisTotalPrice = Utils.ToDecimal(SoleTableNameDT.Rows[i]["_disTotalPrice"].ToString());
                            OrderService.IsBlance = Utils.ToInt32(SoleTableNameDT.Rows[i]["_isblance"].ToString());
                            OrderService.IsCombination = 1;
                            OrderService.RakeOffEmpNo = SoleTableNameDT.Rows[i]["_rakeoffempno"].ToString();
                            OrderService.RakeOffEmp = SoleTableNameDT.Rows[i]["_rakeoffemp"].ToString();
                            OrderService.MakeDT = Utils.ToDateTime(SoleTableNameDT.Rows[i]["_makedt"].ToString());
                            OrderService.ServiceItemCode = SoleTableNameDT.Rows[i]["_serviceitemcode"].ToString();
                            OrderService.ShopCodeNo = ShopCodeNo;
                            OrderService.ServiceType = SoleTableNameDT.Rows[i]["_serviceType"].ToString();
                            bool isOrderServerItem = DbOperOrd.sdb.AddOrderServiceItem(OrderService);
                            if (isOrderServerItem)
                            {
                                int ItemID = OrderService.OrderItemID;
                                ItemIds.Add(ItemID);//并添加OrderItemeId
                            }
                        }
                    }
                    if (SoleTableNameDT.Rows[0]["_serviceitemname"] != null && SoleTableNameDT.Rows[0]["_serviceitemname"] != "")
                    {
                        int j = 0;
                        foreach (int key in DicTableSoleProduct.Keys)
                        {
                            int currKeys = key;
                            DataTable RakeOffDt = this.DicTableSoleProduct[currKeys];//获取相应的表内信息
                            if (RakeOffDt.Rows.Count > 0)
                            {
                                for (int k = 0; k < RakeOffDt.Rows.Count; k++)
                                {
                                    OrderItemEmprakeOff Rakeoff = new OrderItemEmprakeOff();
                                    Rakeoff.ItemWorkName = RakeOffDt.Rows[k]["ItemWorkName"].ToString();
                                    Rakeoff.OrderItemID = ItemIds[j];
                                    Rakeoff.IsCustAppoint = (RakeOffDt.Rows[k]["IsCustAppoint"].ToString() == "1" ? 1 : 0);
                                    Rakeoff.EmpNo = RakeOffDt.Rows[k]["EmpNo"].ToString();
                                    Rakeoff.EmpName = RakeOffDt.Rows[k]["EmpName"].ToString();
                                    Rakeoff.TakeOffPercent = Utils.ToInt32(RakeOffDt.Rows[k]["TakeOffPercent"].ToString()); ;
                                    Rakeoff.TakeOffFixed = Utils.ToInt32(RakeOffDt.Rows[k]["TakeOffFixed"].ToString());
                                    Rakeoff.TakeOffMenoy = Utils.ToDecimal(RakeOffDt.Rows[k]["TakeOffMenoy"].ToString());
                                    Rakeoff.MakeDT = Utils.ToDateTime(RakeOffDt.Rows[k]["MakeDT"].ToString());
                                    Rakeoff.ShopCodeNo = ShopCodeNo;
                                    DbOperOrd.sdb.Addorderitememprakeoff(Rakeoff);
                                }
                            }
                            j += 1;
                        }
                    }
                }
                // frc is set only by the constructor that takes the cashier form.
                if (frc != null) this.frc._flag = false;
                System.Windows.Forms.MessageBox.Show("合并订单成功!");
                // Asks the cashier form, when there is one, to start a new order after the merge.
                frc?.NewOrderId();//合单后新建订单
            }
            catch (Exception exp)
            {
                // Any exception in the copy or save steps ends here. It shows only a failure
                // message and is not thrown again.
                System.Windows.Forms.MessageBox.Show("合并订单失败!");
            }
        }
        /// <summary>
        /// Writes each source bill back with State 2 and no ItemID. It sets the new bill's
        /// TotalCost to the sum of their TotalCost and PrePrice to the sum of their PrePrice. Price
        /// and RebateTotalCost both become the sum of OrderTottalPrice. Example: two source bills
        /// with TotalCost 100 and 50 and PrePrice 20 and 0, and items totalling 70, 40 and 25, give
        /// TotalCost 150, PrePrice 20 and Price 135.
        /// </summary>
        private void CalOrder(List<string> index, Order order)
        {
            List<Order> OrderList = new List<Order>();
            decimal TotalPrice = 0;
            decimal RebateTotalPrice = 0;
            decimal TotalPrepayCash = 0;
            decimal Price = 0;
            for (int i = 0; i < index.Count; i++)
            {
                Order order1 = DbOperOrd.sdb.GetModelOrder(Utils.ToInt32(index[i]));
                // State 2 marks the bill as merged and keeps it out of LoadOrder's State=0 query.
                order1.State = 2;//并单格式为2
                order1.ItemID = null;//不能用会员卡支付
                DbOperOrd.sdb.UpdateOrder(order1);
                OrderList.Add(order1);
            }
            for (int i = 0; i < OrderList.Count; i++)
            {
                TotalPrice += Utils.ToDecimal(OrderList[i].TotalCost);
                TotalPrepayCash += Utils.ToDecimal(OrderList[i].PrePrice);
            }
            for (int i = 0; i < OrderTottalPrice.Count; i++)
            {
                Price += OrderTottalPrice[i];
            }
            // No further rebate is applied, so the discounted total and the price are the same
            // number.
            RebateTotalPrice = Price;
            order.TotalCost = TotalPrice;
            order.RebateTotalCost = RebateTotalPrice;//合并单优惠后的总价
            order.PrePrice = TotalPrepayCash;
            order.Price = Price;

        }

        private void cobCustType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cobCustType.Text.Contains("会员"))
            {
            }
            else
            {
            }
        }

        private void dgvMergeOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            CurrentOrderSate();//  根据当前单判断客户种类,会员卡号,状态，客户种类选择方式type
        }

        #region 因为主单的决定是根据：排除客户，前置订单，贵宾卡号，付款方式等，决定的，所以需要再次判定主单的改变影响订单因素
        /// <summary>
        /// Reloads the main order from the current merged row. A card number on it switches the
        /// window to member mode, with that card's customer code and discount. Without one, it
        /// falls back to a male walk-in with a zero discount. With no merged rows it changes
        /// nothing.
        /// </summary>
        private void CurrentOrderSate()
        {
            if (dgvMergeOrder.Rows.Count > 0)//右边绑定的有数据
            {
                // Every change of current row can change the main order, and with it the mode and
                // discount that Insert uses.
                MianOrderId = Utils.ToInt32(dgvMergeOrder.CurrentRow.Cells[0].Value.ToString());
                Order order = DbOperOrd.sdb.GetModelOrder(MianOrderId);
                if (order != null && !string.IsNullOrEmpty(order.CustomerCard))
                {

                    txtCardId.Text = order.CustomerCard;
                    CustomerCard objListCardNo = DbOperCus.sdb.GetCustomerCardInfo(txtCardId.Text, _shopCodeNo);
                    CustomerCode = order.CustomerCode;
                    // The card's CardID is looked up again to read the discount rate that
                    // member-mode prices are multiplied by.
                    Discount = DbOperCus.sdb.GetCardInfo(objListCardNo.CardID).Discount;
                    cobCustType.Text = "会员";
                    lblCardId.Visible = true; txtCardId.Visible = true;
                }
                else
                {
                    // Without a card the customer code and discount are cleared, so Insert uses
                    // each item's own discount.
                    CustomerCode = "";
                    txtCardId.Text = "";
                    Discount = 0;
                    cobCustType.Text = "散客男";
                    lblCardId.Visible = false; txtCardId.Visible = false;
                }
            }
        }
        #endregion




    }
}
