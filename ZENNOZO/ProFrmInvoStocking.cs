/*
 * Takes a stock count for the current shop and shows one result per product. On load, Bind finds
 * the shop's latest saved count and puts its date in a disabled picker. The count button runs
 * GetData, which reads product stock, movements between that date and the chosen current date, and
 * the previous count's figures, then passes per-product totals to CountData to fill the grid.
 * DataBindingComplete colours rows by the sign of each result. Saving writes a header row and then
 * one item per grid row. Every query is filtered by shopCodeNo and goes through iDB.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ZENNOZO.BLL;

namespace ZENNOZO
{
    /// <summary>
    /// 库存盘点窗体
    /// </summary>
    public partial class ProFrmInvoStocking : Form
    {
        public ProFrmInvoStocking()
        {
            InitializeComponent();
            // Each new form replaces the static DbOperPro.sdb with a fresh DBAccessPro, and this
            // form keeps that instance in iDB for all its queries.
            DbOperPro.sdb = new DBAccessPro();
            iDB = DbOperPro.sdb;
            //初始化DateTimePicker
            dtpLastDate.Format = DateTimePickerFormat.Custom;
            dtpLastDate.CustomFormat = "yyyy年MM月dd日";
            dtpLastDate.Width = 120;
            // The user cannot edit the last-count date; Bind sets it only from the latest saved
            // count.
            dtpLastDate.Enabled = false;
            this.Controls.Add(dtpLastDate);

            //将DateTimePicker添加到工具栏
            this.toolStrip1.Items.Insert(1, new System.Windows.Forms.ToolStripControlHost(this.dtpLastDate));

            //初始化DateTimePicker
            dtpCurrentDate.Format = DateTimePickerFormat.Custom;
            dtpCurrentDate.CustomFormat = "yyyy年MM月dd日";
            dtpCurrentDate.Width = 120;
            this.Controls.Add(dtpCurrentDate);
            // Only the current-date picker is checked against the last count date.
            dtpCurrentDate.ValueChanged += new System.EventHandler(dateTimePicker_ValueChanged);

            //将DateTimePicker添加到工具栏
            this.toolStrip1.Items.Insert(3, new System.Windows.Forms.ToolStripControlHost(this.dtpCurrentDate));
        }
        /// <summary>
        /// 返回下拉列表时间
        /// </summary>
        private DateTimePicker dtpLastDate = new DateTimePicker();
        /// <summary>
        /// 选择下拉框时间
        /// </summary>
        private DateTimePicker dtpCurrentDate = new DateTimePicker(); 
        //指示第几页信息
        private string strPageInfo = "第{0}行 共{1}行";
        //数据库连接对象
        IDataBasePro iDB;
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void ProFrmInvoStocking_Load(object sender, EventArgs e)
        {
            // No count has run yet, so the grid is still empty here.
            Bind();
            
        }
        private void Bind()
        {
            // The shop's latest stock-taking is the last saved count; when there is none the date
            // picker keeps its default.
            int i = LastStockID();
            if (i > 0)
            {
                // Only the first row's CreatDate is used, parsed from its string form.
                System.Data.DataTable dt = iDB.ProGetStocking(" pt_invostocking.StockID='" + i + "' and pt_invostocking.ShopCodeNo='" + shopCodeNo + "'");
                if (dt.Rows.Count > 0)
                {
                    this.dtpLastDate.Value = Convert.ToDateTime(dt.Rows[0]["CreatDate"].ToString());
                }
            }
            // The grid has no data source yet and cannot add rows, so this shows row 0 of 0.
            this.lblBottomPage.Text = string.Format(strPageInfo, 0, this.dgvStocking.Rows.Count);

        }
        /// <summary>
        /// 从数据库获取数据
        /// </summary>
        private void GetData()
        {
            System.Data.DataTable inTable = null;
            System.Data.DataTable outTable = null;
            System.Data.DataTable stockTable = null;
            System.Data.DataTable stockingTable = null;

            System.Data.DataTable inTotalTable = null;
            System.Data.DataTable outTotalTable = null;


            //获取库存
            stockTable = this.iDB.ProGetProductRelationList(" pt_invoproduct.ShopCodeNo='" + shopCodeNo + "'");
            // The same rule as Bind picks the previous count. When it exists, movements of slips
            // not deleted are limited to the half-open range [last date, current date);
            // otherwise every such movement before the current date is counted and there are no
            // last-count figures.
            int i = LastStockID();
            int j=0;
            if (i > 0)
            {
                stockingTable = this.iDB.ProGetStockingItem(" pt_invostockingitem.StockID='" + i + "' and pt_invostockingitem.ShopCodeNo='" + shopCodeNo + "'");
                // Both bounds keep the time of day, because a picker's Value carries the full time
                // even though only the date is shown.
                inTable = this.iDB.ProGetInStorageItemRelationList(" pt_invoinstorage.InDate>='" + dtpLastDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' and pt_invoinstorage.InDate<'" + dtpCurrentDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' and pt_invoinstorage.ShopCodeNo='" + shopCodeNo + "' and ifnull(pt_invoinstorage.IsDelete,0)=0");
                outTable = this.iDB.ProGetOutStorageItemRelationList(" pt_invooutstorage.OutDate>='" + dtpLastDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' and pt_invooutstorage.OutDate<'" + dtpCurrentDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' and pt_invooutstorage.ShopCodeNo='" + shopCodeNo + "' and ifnull(pt_invooutstorage.IsDelete,0)=0");
            }
            else
            {
                // A null table tells CountData that there are no previous-count figures.
                stockingTable = null;
                inTable =this.iDB.ProGetInStorageItemRelationList(" pt_invoinstorage.InDate<'" + dtpCurrentDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' and pt_invoinstorage.ShopCodeNo='" + shopCodeNo + "' and ifnull(pt_invoinstorage.IsDelete,0)=0");
                outTable = this.iDB.ProGetOutStorageItemRelationList(" pt_invooutstorage.OutDate<'" + dtpCurrentDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' and pt_invooutstorage.ShopCodeNo='" + shopCodeNo + "' and ifnull(pt_invooutstorage.IsDelete,0)=0");
            }
            

            // Clone copies only the schema, so the totals tables get the movement columns but
            // start with no rows.
            inTotalTable = inTable.Clone();
            outTotalTable = outTable.Clone();
            // Adds one total row per stock product. A product with no movements gets 0. For
            // example, in-rows of 5 and 3 for PID 7 give one row with PID 7 and Count 8.
            for (j = 0; j < stockTable.Rows.Count; j++)
            {
                //统计每一个产品
                int pid = Convert.ToInt32(stockTable.Rows[j]["PID"].ToString());
                System.Data.DataRow[] inTemp = inTable.Select("PID='" + pid + "'");
                int inCount = 0;
                foreach (System.Data.DataRow temp in inTemp)
                {
                    //库共计
                    inCount += Convert.ToInt32(temp["Count"].ToString());
                }
                System.Data.DataRow newRow = inTotalTable.NewRow();
                newRow["PID"] = pid;
                newRow["Count"] = inCount;
                inTotalTable.Rows.Add(newRow);

                System.Data.DataRow[] outTemp = outTable.Select("PID='" + pid + "'");
                int outCount = 0;
                foreach (System.Data.DataRow temp in outTemp)
                {
                    //库共计
                    outCount += Convert.ToInt32(temp["Count"].ToString());
                }
                System.Data.DataRow newRow1 = outTotalTable.NewRow();
                newRow1["PID"] = pid;
                newRow1["Count"] = outCount;
                outTotalTable.Rows.Add(newRow1);
            }
            inTotalTable.AcceptChanges();
            outTotalTable.AcceptChanges();

            // The per-product totals, the current stock and the previous count are combined into
            // the displayed result.
            CountData(inTotalTable, outTotalTable, stockTable, stockingTable);
        }
        /// <summary>
        /// 计算
        /// </summary>
        /// <param name="inTotalTable"></param>
        /// <param name="outTotalTable"></param>
        /// <param name="stockTable"></param>
        /// <param name="stockingTable"></param>
        private void CountData(System.Data.DataTable inTotalTable, System.Data.DataTable outTotalTable, System.Data.DataTable stockTable, System.Data.DataTable stockingTable)
        {
            // Copy duplicates schema and rows, so the bound table is separate from stockTable.
            // Columns.Add with only a name creates a string column, so each result is stored as
            // text.
            System.Data.DataTable _retTable = stockTable.Copy();
            _retTable.Columns.Add("StockingCount");
            for (int l = 0; l <_retTable.Rows.Count; l++)
            {
                int pid = Convert.ToInt32(_retTable.Rows[l]["PID"].ToString());
                int inCount = 0;
                int outCount = 0;
                int stockTotal = 0;
                int stockingTotal = 0;
                // These tables hold the totals built in GetData, so each lookup sums that
                // product's total rows.
                System.Data.DataRow[] stockinTemp = inTotalTable.Select("PID='" + pid + "'");
                System.Data.DataRow[] stockoutTemp = outTotalTable.Select("PID='" + pid + "'");

                foreach (System.Data.DataRow temp in stockinTemp)
                {
                    //库共计
                    inCount += Convert.ToInt32(temp["Count"]);//入库数量
                }
                foreach (System.Data.DataRow temp in stockoutTemp)
                {
                    outCount += Convert.ToInt32(temp["Count"]);//出库数量
                }
                // With no previous count, the last-count stock and last-count result both stay 0.
                if (stockingTable != null)
                {
                    System.Data.DataRow[] stockingTemp = stockingTable.Select("PID='" + pid + "'");
                    
                    foreach (System.Data.DataRow temp in stockingTemp)
                    {
                        //库共计
                        stockTotal += Convert.ToInt32(temp["Count"]);//上次盘点库存
                        stockingTotal += Convert.ToInt32(temp["StockingCount"]);//上次盘点结果
                    }
                }
                // For example, last stock 10, last result -2, in 5, current 12, out 1 gives 10 - 2
                // + 5 - 12 - 1 = 0, a balanced row.
                _retTable.Rows[l]["StockingCount"] = stockTotal + stockingTotal + inCount - Convert.ToInt32(_retTable.Rows[l]["Count"].ToString()) - outCount;//盘点结果=上次盘点库存+上次盘点结果+入库数量-当前库存-出库数量。
            }
            _retTable.AcceptChanges();

            // Binding raises DataBindingComplete, which colours the rows.
            this.dgvStocking.DataSource = _retTable;

            //重新设置第几页信息
            if (dgvStocking.Rows.Count > 0)
            {
                // After binding, the first row is current, so the position starts at 1.
                this.lblBottomPage.Text = string.Format(strPageInfo, 1, this.dgvStocking.Rows.Count);
            }
            else
            {
                lblBottomPage.Text = string.Format(strPageInfo, 0, this.dgvStocking.Rows.Count);
            }
        }
        /// <summary>
        /// “盘点”按钮单击事件，获取统计数据
        /// </summary>
        private void 盘点ToolStripButton_Click(object sender, EventArgs e)
        {
            //从数据库获取数据
            GetData();
            
        }
        /// <summary>
        /// Field initializers run before the constructor body, so this shop code is already set
        /// when any query is built.
        /// </summary>
        private string shopCodeNo = ProCommonData.shopCodeNo;

        /// <summary>
        /// 本店最近一次盘点的编号,没有盘点过时为 0
        /// </summary>
        private int LastStockID()
        {
            // Sorting by StockID in descending order puts the latest count first. Callers treat 0
            // as "no previous count".
            System.Data.DataTable dt = iDB.ProGetStocking(" pt_invostocking.ShopCodeNo='" + shopCodeNo + "' order by pt_invostocking.StockID desc");
            return dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["StockID"]) : 0;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private bool SaveData()
        {
            // With an empty grid (no count run, or no products) nothing is written and false is
            // returned, so the click handler shows nothing and the form stays open.
            if(dgvStocking.RowCount>0)
            {
                int max = 0;
                ZENNOZO.Model.InvoStocking model = new ZENNOZO.Model.InvoStocking();
                model.Creater = ProCommonData.loginName;
                model.CreatDate = System.DateTime.Now;
                model.ShopCodeNo=shopCodeNo;
                // The header row is added first; its id is then read back as the maximum id
                // minus one, so items attach to the count just inserted.
                if (iDB.ProAddStocking(model))
                {
                    max = iDB.ProGetStockingMaxId() - 1;
                    // If the derived id is not positive, no items are written and the method
                    // returns false.
                    if (max>0)
                    {
                        for (int i = 0; i < dgvStocking.RowCount; i++)
                        {
                            ZENNOZO.Model.InvoStockingItem modelitem = new ZENNOZO.Model.InvoStockingItem();
                            modelitem.StockID = max;
                            // Values are read from the cells by column name. The PID column is
                            // hidden but still holds the bound value.
                            modelitem.PID = Convert.ToInt32(this.dgvStocking.Rows[i].Cells["PID"].Value.ToString());
                            modelitem.Count = Convert.ToInt32(this.dgvStocking.Rows[i].Cells["Count"].Value.ToString());
                            modelitem.StockingCount = Convert.ToInt32(this.dgvStocking.Rows[i].Cells["StockingCount"].Value.ToString());
                            modelitem.ShopCodeNo = shopCodeNo;
                            // Returns false at the first item the data layer rejects. Items
                            // already written are not undone here.
                            if (!iDB.ProAddStockingItem(modelitem)) return false;
                        }
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// “保存”按钮单击事件，保存统计数据
        /// </summary>
        private void 保存ToolStripButton_Click(object sender, EventArgs e)
        {
            // The form closes only when the user answers Yes and SaveData succeeds. A failed save
            // shows no message.
            if (MessageBox.Show("确定把本次盘点结果保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                if(SaveData())
                {
                    MessageBox.Show("保存成功！","保存提示");
                    this.Close();
                }
            }
        }
        /// <summary>
        /// 查询中的DataGridView绑定数据后
        /// </summary>
        private void dgvStocking_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Results greater than 0 turn the row green and results less than 0 turn it red. A
            // zero result leaves the grid's normal or alternating row colour.
            for (int i = 0; i < this.dgvStocking.RowCount; i++)
            {
                int stockcount = Convert.ToInt32(this.dgvStocking.Rows[i].Cells["StockingCount"].Value.ToString());
                if (stockcount > 0)
                {
                    this.dgvStocking.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(127, 255, 0);
                }
                else if (stockcount < 0)
                {
                    this.dgvStocking.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(238, 99, 99);
                }
                //修改单元格颜色
                this.dgvStocking.Columns["StockingCount"].DefaultCellStyle.BackColor = Color.FromArgb(218, 112, 214);
            }
        }

        /// <summary>
        /// “查看”按钮单击事件，打开查找窗口
        /// </summary>
        private void 查看ToolStripButton_Click(object sender, EventArgs e)
        {
            // Opens modally, so this form waits until the search window is closed.
            ProFrmSearchStocking frm = new ProFrmSearchStocking();
            frm.ShowDialog();
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void 退出ToolStripButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 时间日历更改时
        /// </summary>
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // For example, if the last count was on the 2nd and the 1st is picked, the message
            // appears and the value resets to the current time.
            if (this.dtpCurrentDate.Value < this.dtpLastDate.Value)
            {
                MessageBox.Show("此次盘点时间不能小于上次盘点时间！", "提示");
                this.dtpCurrentDate.Value = DateTime.Now;
            }

        }
        #region 设定DataGridView第几行信息

        private void dgvStocking_SelectionChanged(object sender, EventArgs e)
        {
            // The check keeps the label unchanged while the grid is empty.
            if (dgvStocking.RowCount > 0)
            {
                int rowIndex = this.dgvStocking.CurrentCell.RowIndex;
                // Adds one to the zero-based row index for the 1-based position in the label.
                this.lblBottomPage.Text = string.Format(strPageInfo, rowIndex + 1, this.dgvStocking.Rows.Count);
            }
        }
        #endregion


    }
}
