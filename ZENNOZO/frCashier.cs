/*
 * A Windows Forms cashier screen that builds a bill in two in-memory DataTables, one for services
 * and one for sold products, inherited from OrderBase. Each line is paired by its row index with a
 * table of commission staff in DicTableSericeProduct or DicTableSoleProduct. These keys must
 * always run 0..n-1 in row order, and AddLine, DelLine, TakeOrder and NewOrderId keep them that
 * way. CalLine computes a line's amounts and commissions, CalTotal adds them up, and SetCard
 * reprices every line when the member card changes. SaveOrder stores the bill either as a held
 * order (IsBlance 0) or as a settled one (1): a new bill is inserted, while a bill saved before is
 * updated and has its lines rewritten. TakeOrder reloads a held bill for editing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENNOZO.Model;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 前台收银:开单、挂单、取单、结账、合单、提成明细
    /// </summary>
    public partial class frCashier : OrderBase
    {
        /// <summary>
        /// true:当前账单已保存过(取单或挂单后),再保存时修改原单
        /// </summary>
        public bool _flag = false;
        /// <summary>
        /// Stays 0 until the bill is first saved or taken. After that it holds the database OID,
        /// which is written into each line and used when the bill is saved again.
        /// </summary>
        private int OrderID = 0;
        /// <summary>
        /// 会员卡,散客为null
        /// </summary>
        private CustomerCard card = null;
        /// <summary>
        /// 折扣:散客为1,会员为会员卡类型的折扣
        /// </summary>
        private decimal Discount = 1;
        /// <summary>
        /// Sum of the line amounts before discount. CalTotal is the only method that sets it.
        /// </summary>
        private decimal TotalCost = 0;
        /// <summary>
        /// Sum of the discounted line amounts, which is the amount due. Settling requires the
        /// payments to add up to exactly this value.
        /// </summary>
        private decimal RebateTotalCost = 0;
        /// <summary>
        /// 当前选中的明细行及其提成员工
        /// </summary>
        private DataRow curLine = null;
        /// <summary>
        /// The commission table belonging to curLine. Both are null when no line is selected, and
        /// btnAddEmp_Click refuses to add staff in that case.
        /// </summary>
        private DataTable curEmp = null;

        /// <summary>
        /// AutoGenerateColumns=false makes the grids show only their designed columns.
        /// AllowUserToAddRows=false prevents a blank new row whose index would have no commission
        /// table.
        /// </summary>
        public frCashier()
        {
            InitializeComponent();
            foreach (DataGridView dgv in new DataGridView[] { dgvOrders, dgvServicesName, dgvProductSole, dgvEmp })
            {
                dgv.AutoGenerateColumns = false;
                dgv.AllowUserToAddRows = false;
                // 明细行号即提成员工表的键,不能排序
                foreach (DataGridViewColumn dgvc in dgv.Columns)
                    dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Fills the service, product and staff pickers with data of this shop only, then starts an
        /// empty bill.
        /// </summary>
        private void frCashier_Load(object sender, EventArgs e)
        {
            cobService.DataSource = DbOperBas.sdb.GetSerItemList(" ShopCodeNo='" + ShopCodeNo + "' and IsActive=1").Tables[0];
            cobService.DisplayMember = "Name";
            cobProduct.DataSource = DbOperPro.sdb.ProGetSuppProductRelationList(" pt_invosuppproduct.ShopCodeNo='" + ShopCodeNo + "'");
            cobProduct.DisplayMember = "Name";
            cobEmp.DataSource = DbOperEmp.sdb.GetList(" IsActive!='2' and Is_Delete=0 and ShopCodeNo='" + ShopCodeNo + "'").Tables[0];
            cobEmp.DisplayMember = "EmpName";
            cobEmp.ValueMember = "EmpNo";
            NewOrderId();
        }

        /// <summary>
        /// 新建空账单
        /// </summary>
        public void NewOrderId()
        {
            // Clearing _flag and OrderID first makes the next save insert a new order instead of
            // updating the previous one.
            _flag = false;
            OrderID = 0;
            // The proposed bill number is the shop's highest numeric bill number plus 1, for
            // example 57 gives 58.
            txtOIdentity.Text = (Utils.ToInt32(DbOperOrd.sdb.GetMaxOIdentityId(ShopCodeNo)) + 1).ToString();
            txtAddNo.Text = "";
            txtHandNo.Text = "";
            txtCardPay.Text = "";
            txtCashPay.Text = "";
            txtBankPay.Text = "";
            // New tables replace the old lines, and clearing the dictionaries lets the index keys
            // start again at 0.
            ServicesNameDT = CreateServiceProductTable();
            SoleTableNameDT = CreateProductSoleTable();
            DicTableSericeProduct.Clear();
            DicTableSoleProduct.Clear();
            dgvServicesName.DataSource = ServicesNameDT;
            dgvProductSole.DataSource = SoleTableNameDT;
            // Clears the selected line and resets the card and the discount. SetCard loops over
            // the lines, so it has to run after the new, still empty tables are in place.
            ShowEmp(null, null);
            SetCard(null);
            cobCustType.SelectedIndex = 0;
            LoadOrders();
        }

        /// <summary>
        /// 本店未结账单
        /// </summary>
        private void LoadOrders()
        {
            // Lists the shop's held bills: not settled, not voided and with State 0.
            dgvOrders.DataSource = DbOperOrd.sdb.GetModelListOrder(" ShopCodeNo='" + ShopCodeNo + "' and IsBlance=0 and IsBlankOut=0 and State=0");
        }

        #region 会员卡
        private void btnCard_Click(object sender, EventArgs e)
        {
            // Looks up the typed card number within this shop. When no card is found, the current
            // card is kept.
            CustomerCard c = DbOperCus.sdb.GetCustomerCardInfo(txtCardId.Text.Trim(), ShopCodeNo);
            if (c == null)
            {
                MessageBox.Show("会员卡不存在!");
                return;
            }
            SetCard(c);
        }

        /// <summary>
        /// 会员按会员卡类型的折扣计价,散客不打折
        /// </summary>
        private void SetCard(CustomerCard c)
        {
            // The card type's Discount becomes the price factor for the bill. It falls back to 1
            // when the type or its discount is missing.
            card = c;
            if (c == null)
            {
                Discount = 1;
                txtCardId.Text = "";
                lblCardInfo.Text = "";
                // Without a card the member type is switched back to the first entry, because
                // SaveOrder rejects the member type when no card is set.
                if (cobCustType.Text == "会员")
                    cobCustType.SelectedIndex = 0;
            }
            else
            {
                Card cardType = DbOperCus.sdb.GetCardInfo(c.CardID);
                Discount = (cardType != null && cardType.Discount != null) ? cardType.Discount.Value : 1;
                txtCardId.Text = c.Customercard;
                cobCustType.Text = "会员";
                lblCardInfo.Text = "余额:" + Utils.ToDecimal(c.CreditMoney) + "  折扣:" + Discount;
            }
            // Every existing line takes the new discount and is recalculated, using the row index
            // i as the dictionary key. For example, with a discount of 0.8, 2 × 50 becomes 100
            // before and 80 after the discount.
            for (int i = 0; i < ServicesNameDT.Rows.Count; i++)
            {
                ServicesNameDT.Rows[i]["_discount"] = Discount;
                CalLine(ServicesNameDT.Rows[i], DicTableSericeProduct[i]);
            }
            for (int i = 0; i < SoleTableNameDT.Rows.Count; i++)
            {
                SoleTableNameDT.Rows[i]["_discount"] = Discount;
                CalLine(SoleTableNameDT.Rows[i], DicTableSoleProduct[i]);
            }
            CalTotal();
        }

        private void cobCustType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a non-member type drops the card. SetCard(null) does not change the type
            // again, because the type is no longer 会员.
            if (cobCustType.Text != "会员" && card != null)
                SetCard(null);
        }
        #endregion

        #region 服务项目与销售产品
        private void btnAddService_Click(object sender, EventArgs e)
        {
            DataRowView item = cobService.SelectedItem as DataRowView;
            if (item == null)
            {
                MessageBox.Show("请选择服务项目!");
                return;
            }
            // The unit name is looked up by UnitID, and an unknown unit leaves the unit blank.
            SystemBaseInfo unit = DbOperBas.sdb.GetModelBaseInfo(item["UnitID"] + "");
            AddLine(ServicesNameDT, DicTableSericeProduct, item["Name"] + "", item["Code"] + "", unit == null ? "" : unit.Name, Utils.ToDecimal(item["RetailPrice"] + ""), "service");
        }

        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            DataRowView item = cobProduct.SelectedItem as DataRowView;
            if (item == null)
            {
                MessageBox.Show("请选择销售产品!");
                return;
            }
            // Products use PID as their code, while services use Code. The type text "SoleProduct"
            // or "service" decides which table TakeOrder puts the line back into.
            AddLine(SoleTableNameDT, DicTableSoleProduct, item["Name"] + "", item["PID"] + "", item["UnitName"] + "", Utils.ToDecimal(item["RetailPrice"] + ""), "SoleProduct");
        }

        /// <summary>
        /// The new line takes the current Discount and OrderID. Its commission table is stored
        /// under Rows.Count-1, which is the index of the new row. Dictionary.Add throws if that key
        /// is already taken, so the keys must stay contiguous. The new line is then selected for
        /// adding staff.
        /// </summary>
        private void AddLine(DataTable dt, Dictionary<int, DataTable> dic, string name, string code, string unit, decimal price, string serviceType)
        {
            DataRow r = dt.NewRow();
            r["_oid"] = OrderID;
            r["_serviceitemname"] = name;
            r["_unit"] = unit;
            r["_times"] = 1;
            r["_price"] = price;
            r["_discount"] = Discount;
            r["_isblance"] = 0;
            r["_iscombination"] = 0;
            r["_makedt"] = DateTime.Now;
            r["_serviceitemcode"] = code;
            r["_shopcodeno"] = ShopCodeNo;
            r["_serviceType"] = serviceType;
            dt.Rows.Add(r);
            dic.Add(dt.Rows.Count - 1, CreateSeviceProductEmp());
            CalLine(r, dic[dt.Rows.Count - 1]);
            CalTotal();
            ShowEmp(r, dic[dt.Rows.Count - 1]);
        }

        private void btnDelService_Click(object sender, EventArgs e)
        {
            DelLine(dgvServicesName, ServicesNameDT, DicTableSericeProduct);
        }

        private void btnDelProduct_Click(object sender, EventArgs e)
        {
            DelLine(dgvProductSole, SoleTableNameDT, DicTableSoleProduct);
        }

        /// <summary>
        /// 删除明细行,其后各行的提成员工表键前移,与行号一致
        /// </summary>
        private void DelLine(DataGridView dgv, DataTable dt, Dictionary<int, DataTable> dic)
        {
            // The grid row index is used as the DataTable row index, which holds only because
            // sorting is turned off.
            if (dgv.CurrentRow == null)
                return;
            int index = dgv.CurrentRow.Index;
            dt.Rows.RemoveAt(index);
            List<DataTable> emps = dic.OrderBy(x => x.Key).Where(x => x.Key != index).Select(x => x.Value).ToList();
            dic.Clear();
            for (int i = 0; i < emps.Count; i++)
                dic.Add(i, emps[i]);
            // The deleted line may have been the one shown, so the staff grid is cleared.
            ShowEmp(null, null);
            CalTotal();
        }

        private void dgvServicesName_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a header gives RowIndex -1, which has no line.
            if (e.RowIndex >= 0)
                ShowEmp(ServicesNameDT.Rows[e.RowIndex], DicTableSericeProduct[e.RowIndex]);
        }

        private void dgvProductSole_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                ShowEmp(SoleTableNameDT.Rows[e.RowIndex], DicTableSoleProduct[e.RowIndex]);
        }

        /// <summary>
        /// After the times, price or discount of a line is edited, the line and the bill total are
        /// recalculated.
        /// </summary>
        private void dgvServicesName_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalLine(ServicesNameDT.Rows[e.RowIndex], DicTableSericeProduct[e.RowIndex]);
            CalTotal();
        }

        private void dgvProductSole_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalLine(SoleTableNameDT.Rows[e.RowIndex], DicTableSoleProduct[e.RowIndex]);
            CalTotal();
        }

        /// <summary>
        /// 金额 = 数量 × 单价,折后金额 = 金额 × 折扣;
        /// 提成金额 = 提成率不为0时 提成率 × 折后金额 / 100,否则为固定金额
        /// </summary>
        private void CalLine(DataRow r, DataTable emp)
        {
            // Times is read as a whole number, and the discounted amount is rounded to 2 decimals
            // with Math.Round's default rounding to even. For example, 3 × 45.5 = 136.5, and ×
            // 0.85 = 116.025, which rounds to 116.02.
            decimal total = Utils.ToInt32(r["_times"] + "") * Utils.ToDecimal(r["_price"] + "");
            decimal disTotal = Math.Round(total * Utils.ToDecimal(r["_discount"] + ""), 2);
            r["_totalprice"] = total;
            r["_disTotalPrice"] = disTotal;
            foreach (DataRow er in emp.Rows)
            {
                int percent = Utils.ToInt32(er["TakeOffPercent"] + "");
                // A non-zero percent takes priority over the fixed amount. For example, 10% of
                // 116.02 gives 11.60. Only a percent of 0 uses TakeOffFixed.
                er["TakeOffMenoy"] = percent != 0 ? Math.Round(percent * disTotal / 100, 2) : Utils.ToDecimal(er["TakeOffFixed"] + "");
            }
            // The staff numbers and names are stored on the line separated by commas. They are
            // saved as RakeOffEmpNo and RakeOffEmp, and the DAL reads RakeOffEmp back as EmpName.
            r["_rakeoffempno"] = string.Join(",", emp.Rows.Cast<DataRow>().Select(x => x["EmpNo"] + ""));
            r["_rakeoffemp"] = string.Join(",", emp.Rows.Cast<DataRow>().Select(x => x["EmpName"] + ""));
        }

        private void CalTotal()
        {
            // Adds up both tables from zero, using the amounts that CalLine last stored. The label
            // shows the discounted total.
            TotalCost = 0;
            RebateTotalCost = 0;
            foreach (DataTable dt in new DataTable[] { ServicesNameDT, SoleTableNameDT })
            {
                foreach (DataRow r in dt.Rows)
                {
                    TotalCost += Utils.ToDecimal(r["_totalprice"] + "");
                    RebateTotalCost += Utils.ToDecimal(r["_disTotalPrice"] + "");
                }
            }
            lblTotal.Text = RebateTotalCost.ToString();
        }
        #endregion

        #region 提成员工
        private void ShowEmp(DataRow line, DataTable emp)
        {
            curLine = line;
            curEmp = emp;
            dgvEmp.DataSource = emp;
        }

        private void btnAddEmp_Click(object sender, EventArgs e)
        {
            if (curEmp == null)
            {
                MessageBox.Show("请先选择服务项目或销售产品!");
                return;
            }
            if (cobEmp.SelectedValue == null)
            {
                MessageBox.Show("请选择员工!");
                return;
            }
            DataRow r = curEmp.NewRow();
            // The label counts the staff already on the line plus one. Percent and fixed amount
            // are both read as whole numbers.
            r["ItemWorkName"] = "*(第" + (curEmp.Rows.Count + 1) + "个)提成";
            r["IsCustAppoint"] = chkAppoint.Checked ? 1 : 0;
            r["EmpNo"] = cobEmp.SelectedValue;
            r["EmpName"] = cobEmp.Text;
            r["TakeOffPercent"] = Utils.ToInt32(txtPercent.Text);
            r["TakeOffFixed"] = Utils.ToInt32(txtFixed.Text);
            r["MakeDT"] = DateTime.Now;
            r["ShopCodeNo"] = ShopCodeNo;
            curEmp.Rows.Add(r);
            // Recalculating fills in the new person's commission amount and updates the staff
            // lists of the line.
            CalLine(curLine, curEmp);
        }

        private void btnDelEmp_Click(object sender, EventArgs e)
        {
            if (curEmp == null || dgvEmp.CurrentRow == null)
                return;
            curEmp.Rows.RemoveAt(dgvEmp.CurrentRow.Index);
            CalLine(curLine, curEmp);
        }
        #endregion

        #region 挂单、取单、结账
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A held bill has IsBlance 0 and no payments. After it is saved, a fresh bill is
            // started.
            if (SaveOrder(0, 0, 0, 0))
            {
                MessageBox.Show("挂单成功!");
                NewOrderId();
            }
        }

        private void btnTakeOrder_Click(object sender, EventArgs e)
        {
            if (dgvOrders.CurrentRow == null)
                return;
            // The held-bills grid is bound to Order objects, so the selected row's item provides
            // the OID.
            TakeOrder(((Order)dgvOrders.CurrentRow.DataBoundItem).OID);
        }

        /// <summary>
        /// 取出未结账单继续编辑
        /// </summary>
        private void TakeOrder(int oid)
        {
            // NewOrderId clears everything, including OrderID and _flag, so those two must be set
            // after it. Setting them the other way round would make the next save insert a copy of
            // the bill.
            Order order = DbOperOrd.sdb.GetModelOrder(oid);
            NewOrderId();
            OrderID = oid;
            _flag = true;
            txtOIdentity.Text = order.OIdentity;
            txtAddNo.Text = order.AddNo;
            txtHandNo.Text = order.HandNo;
            // The card is set before any lines are loaded, so the stored discounts and amounts of
            // the lines are kept as they were. A card that is no longer found is treated as no
            // card.
            if (!string.IsNullOrEmpty(order.CustomerCard))
                SetCard(DbOperCus.sdb.GetCustomerCardInfo(order.CustomerCard, ShopCodeNo));
            else
                cobCustType.Text = order.TypeName;
            foreach (OrderServiceItem item in DbOperOrd.sdb.GetModelList(" OID=" + oid))
            {
                // Any type other than "service" goes into the product table.
                DataTable dt = item.ServiceType == "service" ? ServicesNameDT : SoleTableNameDT;
                Dictionary<int, DataTable> dic = item.ServiceType == "service" ? DicTableSericeProduct : DicTableSoleProduct;
                DataRow r = dt.NewRow();
                r["_oid"] = item.OID;
                r["_serviceitemname"] = item.ServiceItemName;
                r["_unit"] = item.Unit;
                r["_times"] = item.Times;
                r["_price"] = item.Price;
                r["_totalprice"] = item.TotalPrice;
                r["_discount"] = item.Discount;
                r["_disTotalPrice"] = item.DisTotalPrice;
                r["_isblance"] = item.IsBlance;
                r["_iscombination"] = item.IsCombination;
                r["_rakeoffempno"] = item.RakeOffEmpNo;
                r["_rakeoffemp"] = item.RakeOffEmp;
                r["_makedt"] = item.MakeDT;
                r["_serviceitemcode"] = item.ServiceItemCode;
                r["_shopcodeno"] = item.ShopCodeNo;
                r["_serviceType"] = item.ServiceType;
                dt.Rows.Add(r);
                DataTable emp = CreateSeviceProductEmp();
                foreach (OrderItemEmprakeOff off in DbOperOrd.sdb.GetModelByOrderItemID(item.OrderItemID))
                {
                    // The values are given by position, so they must follow the column order of
                    // the table that CreateSeviceProductEmp builds.
                    emp.Rows.Add(off.OrderItemID, off.ItemWorkName, off.IsCustAppoint, off.EmpNo, off.EmpName,
                        off.TakeOffPercent, off.TakeOffFixed, off.TakeOffMenoy, off.MakeDT, off.ShopCodeNo);
                }
                // The key is the index of the row just added, which keeps the keys 0..n-1.
                dic.Add(dt.Rows.Count - 1, emp);
            }
            CalTotal();
        }

        private void btnSettle_Click(object sender, EventArgs e)
        {
            // The three payments must add up exactly to the amount due. For example, 116.02 due
            // can be paid as 100 by card and 16.02 in cash.
            decimal cardPay = Utils.ToDecimal(txtCardPay.Text);
            decimal cashPay = Utils.ToDecimal(txtCashPay.Text);
            decimal bankPay = Utils.ToDecimal(txtBankPay.Text);
            if (cardPay + cashPay + bankPay != RebateTotalCost)
            {
                MessageBox.Show("会员卡、现金、银行卡付款合计须等于应收金额 " + RebateTotalCost + "!");
                return;
            }
            if (cardPay > 0)
            {
                if (card == null)
                {
                    MessageBox.Show("会员卡付款须先读取会员卡!");
                    return;
                }
                // The card is read again so that the balance check uses the current stored
                // balance, not the one from when the card was first read.
                card = DbOperCus.sdb.GetCustomerCardInfo(card.Customercard, ShopCodeNo);
                if (Utils.ToDecimal(card.CreditMoney) < cardPay)
                {
                    MessageBox.Show("会员卡余额不足!");
                    return;
                }
            }
            // The balance is reduced only after the order has been saved as settled.
            if (!SaveOrder(1, cardPay, cashPay, bankPay))
                return;
            if (cardPay > 0)
            {
                card.CreditMoney = Utils.ToDecimal(card.CreditMoney) - cardPay;
                DbOperCus.sdb.UpdateCustomerCard(card, ShopCodeNo);
            }
            MessageBox.Show("结账成功!");
            NewOrderId();
        }

        /// <summary>
        /// 保存账单:新单依次写入订单、顾客、明细及其提成员工;已保存的账单修改订单并重写其余部分
        /// </summary>
        /// <param name="isBlance">0 挂单未结,1 结账</param>
        private bool SaveOrder(int isBlance, decimal cardPay, decimal cashPay, decimal bankPay)
        {
            // A bill needs at least one line, and the member type needs a card.
            if (ServicesNameDT.Rows.Count + SoleTableNameDT.Rows.Count == 0)
            {
                MessageBox.Show("账单没有服务项目或销售产品!");
                return false;
            }
            if (cobCustType.Text == "会员" && card == null)
            {
                MessageBox.Show("请先读取会员卡!");
                return false;
            }
            try
            {
                // An existing order is loaded first, so Update keeps the columns that are not set
                // here, such as OIdentity and MakeOrderMan.
                Order order = _flag ? DbOperOrd.sdb.GetModelOrder(OrderID) : new Order();
                order.TypeName = cobCustType.Text;
                order.CustomerCode = card == null ? null : card.CustomerCode;
                order.CustomerCard = card == null ? null : card.Customercard;
                order.AddNo = txtAddNo.Text;
                order.HandNo = txtHandNo.Text;
                order.TotalCost = TotalCost;
                order.RebateTotalCost = RebateTotalCost;
                // Price is stored as the same discounted total.
                order.Price = RebateTotalCost;
                order.CardPayMoney = cardPay;
                order.DirectPayMoney = cashPay;
                order.BankPayMoney = bankPay;
                order.IsBlance = isBlance;
                order.MakeOrderUser = PubConstant.UserAccount;
                if (isBlance == 1)
                {
                    // 收银员结账报表按结账日统计
                    order.OrderDate = DateTime.Now;
                    order.BalanceMan = PubConstant.TrueName;
                    order.BalanceDT = DateTime.Now;
                }
                // An existing bill's commission rows are removed by item id, then its items, and
                // then DeleteByOID runs. After that, the customer row and the lines are written
                // again below. The ids list is checked because an empty IN list cannot be used.
                if (_flag)
                {
                    DbOperOrd.sdb.UpdateOrder(order);
                    string ids = string.Join(",", DbOperOrd.sdb.GetModelList(" OID=" + OrderID).Select(x => x.OrderItemID));
                    if (ids != "")
                    {
                        DbOperOrd.sdb.DeleteListByOrderItemId(ids);
                        DbOperOrd.sdb.DeleteListOrderServiceItem(ids);
                    }
                    DbOperOrd.sdb.DeleteByOID(OrderID);
                }
                else
                {
                    // A new order keeps the bill number shown on the form, which was proposed when
                    // the bill was opened.
                    order.OIdentity = txtOIdentity.Text;
                    order.OrderDate = DateTime.Now;
                    order.BalanceType = "1";
                    order.MakeOrderMan = PubConstant.TrueName;
                    order.MakeOrderDT = DateTime.Now;
                    order.IsBlankOut = 0;
                    order.IsCombination = 0;
                    order.State = 0;
                    order.ShopCodeNo = ShopCodeNo;
                    if (!DbOperOrd.sdb.AddOrder(order))
                        throw new Exception();
                    // order.OID is filled in by the insert. Setting _flag makes any later save
                    // update this order.
                    OrderID = order.OID;
                    _flag = true;
                }
                OrderCustomer cust = new OrderCustomer();
                cust.OID = OrderID;
                cust.CustomerCode = order.CustomerCode;
                cust.CardNo = order.CustomerCard;
                Customer customer = card == null ? null : DbOperCus.sdb.GetCustomerInfo(card.CustomerCode);
                // Walk-in customers are named by their customer type text. The sex is 男 when the
                // type text contains it, and 女 otherwise.
                cust.CustomerName = customer == null ? cobCustType.Text : customer.CustomerName;
                cust.CustomerSex = cobCustType.Text.Contains("男") ? "男" : "女";
                cust.CustomerHandNo = txtHandNo.Text;
                cust.AddDT = DateTime.Now;
                cust.ShopCodeNo = ShopCodeNo;
                DbOperOrd.sdb.AddOrderCust(cust);
                // The lines are written after the order because each of them needs OrderID.
                SaveLines(ServicesNameDT, DicTableSericeProduct, isBlance);
                SaveLines(SoleTableNameDT, DicTableSoleProduct, isBlance);
                return true;
            }
            catch (Exception)
            {
                // Any exception, including the one thrown for a failed insert, ends in this
                // message and false.
                MessageBox.Show("保存账单失败!");
                return false;
            }
        }

        /// <summary>
        /// i serves both as the row index and as the dictionary key for the line's staff. The new
        /// OrderItemID is read from item after the insert and used for that line's commission rows.
        /// It is also written back to the in-memory staff rows, as OrderID is to the lines.
        /// </summary>
        private void SaveLines(DataTable dt, Dictionary<int, DataTable> dic, int isBlance)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = dt.Rows[i];
                r["_oid"] = OrderID;
                OrderServiceItem item = new OrderServiceItem();
                item.OID = OrderID;
                item.ServiceItemName = r["_serviceitemname"] + "";
                item.Unit = r["_unit"] + "";
                item.Times = Utils.ToInt32(r["_times"] + "");
                item.Price = Utils.ToDecimal(r["_price"] + "");
                item.TotalPrice = Utils.ToDecimal(r["_totalprice"] + "");
                item.Discount = Utils.ToDecimal(r["_discount"] + "");
                item.DisTotalPrice = Utils.ToDecimal(r["_disTotalPrice"] + "");
                item.IsBlance = isBlance;
                item.IsCombination = Utils.ToInt32(r["_iscombination"] + "");
                item.RakeOffEmpNo = r["_rakeoffempno"] + "";
                item.RakeOffEmp = r["_rakeoffemp"] + "";
                item.MakeDT = Utils.ToDateTime(r["_makedt"] + "");
                item.ServiceItemCode = r["_serviceitemcode"] + "";
                item.ShopCodeNo = ShopCodeNo;
                item.ServiceType = r["_serviceType"] + "";
                DbOperOrd.sdb.AddOrderServiceItem(item);
                int itemId = item.OrderItemID;
                foreach (DataRow er in dic[i].Rows)
                {
                    er["OrderItemID"] = itemId;
                    OrderItemEmprakeOff off = new OrderItemEmprakeOff();
                    off.OrderItemID = itemId;
                    off.ItemWorkName = er["ItemWorkName"] + "";
                    off.IsCustAppoint = Utils.ToInt32(er["IsCustAppoint"] + "");
                    off.EmpNo = er["EmpNo"] + "";
                    off.EmpName = er["EmpName"] + "";
                    off.TakeOffPercent = Utils.ToInt32(er["TakeOffPercent"] + "");
                    off.TakeOffFixed = Utils.ToInt32(er["TakeOffFixed"] + "");
                    off.TakeOffMenoy = Utils.ToDecimal(er["TakeOffMenoy"] + "");
                    off.MakeDT = Utils.ToDateTime(er["MakeDT"] + "");
                    off.ShopCodeNo = ShopCodeNo;
                    DbOperOrd.sdb.Addorderitememprakeoff(off);
                }
            }
        }
        #endregion

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewOrderId();
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            // Opens the merge dialog for the current bill. The held-bills list is reloaded
            // afterwards because the merge can change it.
            new mergeOrder(this, OrderID).ShowDialog();
            LoadOrders();
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // The detail dialog gets the current bill's id and a reference back to this form.
            frProductDetail detail = new frProductDetail(OrderID);
            detail.Cashier = this;
            detail.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
