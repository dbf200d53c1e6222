/*
 * Builds and shows a read-only grid of staff commission details for the items on a cashier screen.
 * On load, GetOrder walks the cashier's per-item staff tables for services and then for sold
 * products. It pairs each table with the row at the same position in the cashier's item grid and
 * stores the item data with its named staff rows in DcEmp. frProductDetail_Load then flattens
 * DcEmp into one table, with one row per staff member and the item fields shown only on each
 * item's first row. CellFormatting blanks zero percentages and fixed amounts. Cashier must be
 * assigned before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    public partial class frProductDetail : Form
    {
        /// <summary>
        /// Source of all displayed data, read in GetOrder. If it is still null at load, the
        /// exception is swallowed there, DcEmp stays empty and the grid is left without data.
        /// </summary>
        public frCashier Cashier;
        /// <summary>
        /// Read once, from PubConstant, when the form object is constructed.
        /// </summary>
        public string ShopCodeNo = PubConstant.ShopCodeNo;
        private int OrderId = -1;
        // 销售商品提成明细
        Dictionary<OrderSerAndSole, DataTable> DcEmp = new Dictionary<OrderSerAndSole, DataTable>();
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="OrderId">订单ID</param>
        public frProductDetail(int OrderId)
        {
            InitializeComponent();
            // The bound table has 19 columns, but the designer defines only 14 grid columns,
            // matched by DataPropertyName. Without this setting, columns such as OrderItemID,
            // EmpNo and ShopCodeNo would be added to the grid automatically.
            dgvDeteil.AutoGenerateColumns = false;
            dgvDeteil.AllowUserToResizeColumns = false;
            dgvDeteil.AllowUserToAddRows = false;
            this.OrderId = OrderId;
            // 列排序设置
            foreach (DataGridViewColumn dgvc in dgvDeteil.Columns)
            {
                // Sorting is blocked because each item's continuation rows carry blank item
                // fields. Sorting would separate them from the row that names the item.
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// 显示销售商品提成明细
        /// </summary>
        private void GetOrder()
        {
            // Any exception ends the whole gathering. Entries already added to DcEmp are kept and
            // shown, and nothing is reported.
            try
            {
                int ii = 0;
                // The service section runs only when the cashier's service table has at least one
                // row and its first row has an item name.
                if (Cashier.ServicesNameDT.Rows.Count > 0)
                {
                    if (Cashier.ServicesNameDT.Rows[0]["_serviceitemname"] != null && Cashier.ServicesNameDT.Rows[0]["_serviceitemname"] != (object)"")
                    {
                        // ii pairs the n-th entry of DicTableSericeProduct with the n-th row of
                        // dgvServicesName. The dictionary and the grid must therefore list items
                        // in the same order.
                        foreach (KeyValuePair<int, DataTable> va in Cashier.DicTableSericeProduct)
                        {
                            KeyValuePair<int, DataTable> temp = va;
                            // Counts staff rows with a non-empty EmpName. For example, names "A",
                            // "" and "B" give emp = 2, and the item is then kept.
                            int emp = 0;
                            for (int j = 0; j < temp.Value.Rows.Count; j++)
                            {
                                if (!string.IsNullOrEmpty(temp.Value.Rows[j]["EmpName"] + ""))
                                {
                                    emp += 1;
                                }
                            }
                            OrderSerAndSole sole = new OrderSerAndSole();
                            // Commission is always 1 here, so the 提成系数 column shows 1 on each
                            // item's first row.
                            sole.Commission = 1;
                            // The name uses FormattedValue, the displayed text of the cell, while
                            // the other cells use the raw Value. Cells 3 and 4 fill Times and
                            // Price respectively.
                            sole.Serviceitemname = Cashier.dgvServicesName.Rows[ii].Cells[0].FormattedValue + "";
                            sole.Unit = Cashier.dgvServicesName.Rows[ii].Cells[2].Value + "";
                            // Value.ToString() throws on an empty (null) cell. The catch then
                            // abandons this item, every later item and the whole product section.
                            sole.Price = Utils.ToDecimal(Cashier.dgvServicesName.Rows[ii].Cells[4].Value.ToString());
                            sole.Times = Utils.ToInt32(Cashier.dgvServicesName.Rows[ii].Cells[3].Value.ToString());
                            sole.Totalprice = Utils.ToDecimal(Cashier.dgvServicesName.Rows[ii].Cells[5].Value.ToString());
                            sole.Distotalprice = Utils.ToDecimal(Cashier.dgvServicesName.Rows[ii].Cells[7].Value.ToString());
                            // CommBasicData is read from the same cell 7 as Distotalprice, so the
                            // commission base equals the discounted amount.
                            sole.CommBasicData = Utils.ToDecimal(Cashier.dgvServicesName.Rows[ii].Cells[7].Value.ToString());
                            DataTable dt = CreateEmp();

                            // Only staff rows with a name are copied; blank rows are skipped
                            // wherever they appear.
                            for (int k = 0; k < temp.Value.Rows.Count; k++)
                            {
                                if (string.IsNullOrEmpty(temp.Value.Rows[k]["EmpName"] + "")) continue;
                                DataRow r = dt.NewRow();
                                r["OrderItemID"] = temp.Value.Rows[k]["OrderItemID"];
                                r["ItemWorkName"] = temp.Value.Rows[k]["ItemWorkName"];
                                r["IsCustAppoint"] = temp.Value.Rows[k]["IsCustAppoint"];
                                r["EmpNo"] = temp.Value.Rows[k]["EmpNo"];
                                r["EmpName"] = temp.Value.Rows[k]["EmpName"];
                                r["TakeOffPercent"] = temp.Value.Rows[k]["TakeOffPercent"];
                                r["TakeOffFixed"] = temp.Value.Rows[k]["TakeOffFixed"];
                                r["TakeOffMenoy"] = temp.Value.Rows[k]["TakeOffMenoy"];
                                r["MakeDT"] = temp.Value.Rows[k]["MakeDT"];
                                r["ShopCodeNo"] = temp.Value.Rows[k]["ShopCodeNo"];
                                dt.Rows.Add(r);
                            }
                            // Items without a single named staff member are left out of the
                            // detail.
                            if (emp > 0)
                            {
                                DcEmp.Add(sole, dt);
                            }
                            // ii advances for every entry, including skipped ones, so that later
                            // entries stay aligned with their grid rows.
                            ii += 1;
                        }
                    }
                }
                // Restarts the row index for the product grid, which is paired with
                // DicTableSoleProduct in the same way as the service section.
                ii = 0;
                // Unlike the service section, this reads Rows[0] without checking the row count
                // first. When SoleTableNameDT is empty, the resulting exception is caught below,
                // and only service entries remain.
                if (Cashier.SoleTableNameDT.Rows[0]["_serviceitemname"] != null && Cashier.SoleTableNameDT.Rows[0]["_serviceitemname"] != (object)"")
                {
                    foreach (KeyValuePair<int, DataTable> va in Cashier.DicTableSoleProduct)
                    {
                        KeyValuePair<int, DataTable> temp = va;
                        int emp = 0;
                        for (int j = 0; j < temp.Value.Rows.Count; j++)
                        {
                            if (!string.IsNullOrEmpty(temp.Value.Rows[j]["EmpName"] + ""))
                            {
                                emp += 1;
                            }
                        }
                        OrderSerAndSole sole = new OrderSerAndSole();
                        sole.Commission = 1;
                        sole.Serviceitemname = Cashier.dgvProductSole.Rows[ii].Cells[0].FormattedValue + "";
                        sole.Unit = Cashier.dgvProductSole.Rows[ii].Cells[2].Value + "";
                        sole.Price = Utils.ToDecimal(Cashier.dgvProductSole.Rows[ii].Cells[4].Value.ToString());
                        sole.Times = Utils.ToInt32(Cashier.dgvProductSole.Rows[ii].Cells[3].Value.ToString());
                        sole.Totalprice = Utils.ToDecimal(Cashier.dgvProductSole.Rows[ii].Cells[5].Value.ToString());
                        sole.Distotalprice = Utils.ToDecimal(Cashier.dgvProductSole.Rows[ii].Cells[7].Value.ToString());
                        // As in the service section, the commission base is the discounted amount
                        // from cell 7.
                        sole.CommBasicData = Utils.ToDecimal(Cashier.dgvProductSole.Rows[ii].Cells[7].Value.ToString());
                        DataTable dt = CreateEmp();

                        // Only named staff rows are copied, so dt.Rows.Count equals emp.
                        for (int k = 0; k < temp.Value.Rows.Count; k++)
                        {
                            if (string.IsNullOrEmpty(temp.Value.Rows[k]["EmpName"] + "")) continue;
                            DataRow r = dt.NewRow();
                            r["OrderItemID"] = temp.Value.Rows[k]["OrderItemID"];
                            r["ItemWorkName"] = temp.Value.Rows[k]["ItemWorkName"];
                            r["IsCustAppoint"] = temp.Value.Rows[k]["IsCustAppoint"];
                            r["EmpNo"] = temp.Value.Rows[k]["EmpNo"];
                            r["EmpName"] = temp.Value.Rows[k]["EmpName"];
                            r["TakeOffPercent"] = temp.Value.Rows[k]["TakeOffPercent"];
                            r["TakeOffFixed"] = temp.Value.Rows[k]["TakeOffFixed"];
                            r["TakeOffMenoy"] = temp.Value.Rows[k]["TakeOffMenoy"];
                            r["MakeDT"] = temp.Value.Rows[k]["MakeDT"];
                            r["ShopCodeNo"] = temp.Value.Rows[k]["ShopCodeNo"];
                            dt.Rows.Add(r);
                        }
                        if (emp > 0)
                        {
                            // Each key is a new OrderSerAndSole object, so the same item name can
                            // appear in DcEmp more than once.
                            DcEmp.Add(sole, dt);
                        }
                        ii += 1;
                    }
                }
            }
            catch (System.Exception)
            { }
        }
        /// <summary>
        /// 提成汇总模版
        /// </summary>
        /// <returns>提成汇总模版</returns>
        private DataTable CreateEmp()
        {
            // The column names match those of the cashier's staff tables, so rows can be copied
            // field by field by name. DataColumn(name) creates string columns, so every copied
            // value is stored as text.
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("OrderItemID"), 
                                                         new DataColumn("ItemWorkName"),
                                                         new DataColumn("IsCustAppoint"),
                                                         new DataColumn("EmpNo"),
                                                         new DataColumn("EmpName"),
                                                         new DataColumn("TakeOffPercent"), 
                                                         new DataColumn("TakeOffFixed"), 
                                                         new DataColumn("TakeOffMenoy"),
                                                         new DataColumn("MakeDT"),
                                                         new DataColumn("ShopCodeNo")});
            return dt;
        }
        /// <summary>
        /// 明细拼装数据
        /// </summary>
        /// <returns>数据集</returns>
        private DataTable dgvDeteilTable()
        {
            // All 19 columns are strings. This allows the continuation rows in
            // frProductDetail_Load to store "" in numeric fields such as Price and Times. The
            // names match the DataPropertyName values of the grid columns.
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {  new DataColumn("No"),
                                                         new DataColumn("Commission"),
                                                         new DataColumn("Serviceitemname"),
                                                         new DataColumn("Unit"),
                                                         new DataColumn("Price"), 
                                                         new DataColumn("Times"), 
                                                         new DataColumn("Totalprice"), 
                                                         new DataColumn("Distotalprice"),
                                                         new DataColumn("CommBasicData"),
                                                         new DataColumn("OrderItemID"),
                                                         new DataColumn("ItemWorkName"),
                                                         new DataColumn("IsCustAppoint"),
                                                         new DataColumn("EmpNo"),
                                                         new DataColumn("EmpName"),
                                                         new DataColumn("TakeOffPercent"),
                                                         new DataColumn("TakeOffFixed"),
                                                         new DataColumn("TakeOffMenoy"),
                                                         new DataColumn("MakeDT"),
                                                         new DataColumn("ShopCodeNo")});
            return dt;
        }
        // 明细
        private void frProductDetail_Load(object sender, EventArgs e)
        {
            GetOrder();
            // Without any named staff, the grid is cleared instead of being bound to an empty
            // table.
            if (DcEmp.Count == 0)
            {
                // 没有提成记录
                dgvDeteil.DataSource = null;
            }
            else
            {
                DataTable dt = dgvDeteilTable();
                // Numbers items, not rows. An item with three staff rows takes one number, and the
                // next item gets the next number.
                int ii = 1;
                foreach (KeyValuePair<OrderSerAndSole, DataTable> va in DcEmp)
                {
                    for (int i = 0; i < va.Value.Rows.Count; i++)
                    {
                        if (va.Value.Rows.Count > 0)
                        {
                            DataRow dr = dt.NewRow();
                            // Only the first staff row of an item shows the item number, name,
                            // prices and quantity. For example, an item with staff A and B gives
                            // the row "1, item, …, A" followed by a row that is blank up to the
                            // staff columns, then B.
                            if (i == 0)
                            {
                                dr["No"] = ii++;
                                dr["Commission"] = va.Key.Commission;
                                dr["Serviceitemname"] = va.Key.Serviceitemname;
                                dr["Unit"] = va.Key.Unit;
                                dr["Price"] = va.Key.Price;
                                dr["Times"] = va.Key.Times;
                                dr["Totalprice"] = va.Key.Totalprice;
                                dr["Distotalprice"] = va.Key.Distotalprice;
                                dr["CommBasicData"] = va.Key.CommBasicData;
                            }
                            // Continuation rows get empty strings instead of DBNull, so those
                            // cells show nothing.
                            if (i > 0)
                            {
                                dr["No"] = "";
                                dr["Commission"] = "";
                                dr["Serviceitemname"] = "";
                                dr["Unit"] = "";
                                dr["Price"] = "";
                                dr["Times"] = "";
                                dr["Totalprice"] = "";
                                dr["Distotalprice"] = "";
                                dr["CommBasicData"] = "";
                            }
                            DataTable temp = va.Value;
                            // Only the staff fields shown in the grid are copied. OrderItemID,
                            // IsCustAppoint, EmpNo and ShopCodeNo are left empty in the display
                            // table.
                            dr["ItemWorkName"] = temp.Rows[i]["ItemWorkName"];
                            dr["EmpName"] = temp.Rows[i]["EmpName"];
                            dr["TakeOffPercent"] = temp.Rows[i]["TakeOffPercent"];
                            dr["TakeOffFixed"] = temp.Rows[i]["TakeOffFixed"];
                            dr["TakeOffMenoy"] = temp.Rows[i]["TakeOffMenoy"];
                            dr["MakeDT"] = temp.Rows[i]["MakeDT"];
                            dt.Rows.Add(dr);
                        }
                    }
                }
                // Binding fills the grid through DataPropertyName; the order of the table's
                // columns does not matter.
                dgvDeteil.DataSource = dt;
            }
        }

        /// <summary>
        /// Runs for every cell as it is painted and changes only the displayed value, not the bound
        /// data.
        /// </summary>
        private void dgvDeteil_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns are found by header text, so renaming the 固定金额 or 提成率 headers in the
            // designer stops this blanking.
            if (dgvDeteil.Columns[e.ColumnIndex].HeaderText == "固定金额")
            {
                // e.Value + "" turns null into an empty string before the comparison. Only text
                // exactly equal to "0" is blanked, so a value such as "0.00" stays visible.
                if ((e.Value + "") == "0")
                {
                    e.Value = "";
                }
            }
            // The percentage column follows the same rule: a plain 0 is shown as an empty cell.
            if (dgvDeteil.Columns[e.ColumnIndex].HeaderText == "提成率")
            {
                if ((e.Value + "") == "0")
                {
                    e.Value = "";
                }
            }
        }
    }
}
