/*
 * Drives one stock-receiving slip, either a purchase receipt (flag 1, supplier plus buyer) or a
 * customer-return receipt (flag 2, customer plus handler), through create, view, delete and
 * record-by-record browsing. Bind is the central refresh: it relabels the form for the flag,
 * reloads both combo boxes, then either clears for a new slip ("add") or loads slip inStorID
 * ("look"), and finally refills the line grid. Saving goes through CheckInsertData and then
 * SaveData, which writes the header and lines and raises product stock in one transaction.
 * Deleting first checks stock with CheckDeleteData, then DeleteData lowers stock and flags the
 * slip deleted. The fields ope and inStorID hold the current mode and slip key for every handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Windows.Forms;
using ZENNOZO.Model;

namespace ZENNOZO
{
    public partial class ProFrmInvoInStorage : Form
    {
        /// <summary>
        /// Product, slip and supplier data access, taken from the shared static DbOperPro.sdb set
        /// in the constructor.
        /// </summary>
        IDataBasePro iDB;
        IDataBaseCus iDBCus;
        IDataBaseEmp iDBEmp;

        /// <summary>
        /// Chooses the slip kind everywhere in the form: labels, combo box sources, the key written
        /// to the header, and the Type filter used when browsing.
        /// </summary>
        int flag = 0;//1采购入库单，2客户退货入库单
        internal int Flag { get { return flag; } }
        /// <summary>
        /// Current mode, "add" for a new slip and "look" for a stored one; Bind sets it from its
        /// argument.
        /// </summary>
        string ope = "";
        /// <summary>
        /// Key of the slip on screen; 0 means a new, unsaved slip, which is the only state in which
        /// Save, insert row and delete row act.
        /// </summary>
        int inStorID = 0;
        /// <summary>
        /// The grid's active text editor, kept so Cells_KeyPress can pass it on to the shared key
        /// filter.
        /// </summary>
        DataGridViewTextBoxEditingControl dgvTxt = null;
        /// <summary>
        /// Footer text with the row position and the row count; for example, row 3 of 5 shows "第3行
        /// 共5行".
        /// </summary>
        string strPageInfo = "第{0}行 共{1}行";
        /// <summary>
        /// Opens the form with no slip loaded (inStorID stays 0), so Load binds it in the given
        /// mode. Each constructor puts a new access object into the static DbOperPro, DbOperCus and
        /// DbOperEmp holders and keeps its own reference to it.
        /// </summary>
        public ProFrmInvoInStorage(int Flag, string operate)
        {
            InitializeComponent();

            flag = Flag; ope = operate;
            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;

            DbOperCus.sdb = new BLL.DBAccessCus();
            iDBCus = DbOperCus.sdb;

            DbOperEmp.sdb = new BLL.DBAccessEmp();
            iDBEmp = DbOperEmp.sdb;
        }

        ProFrmSearchInStorage frmSearchInStorage;
        /// <summary>
        /// Opens a given slip and keeps the search form, so that after a save, delete or approval
        /// its list is refreshed through Bind("").
        /// </summary>
        public ProFrmInvoInStorage(int Flag, int InStorID,string operate,ProFrmSearchInStorage FrmSearchInStorage)
        {
            InitializeComponent();

            flag = Flag; ope = operate; inStorID = InStorID;
            frmSearchInStorage = FrmSearchInStorage;

            DbOperPro.sdb = new BLL.DBAccessPro();
            iDB = DbOperPro.sdb;

            DbOperCus.sdb = new BLL.DBAccessCus();
            iDBCus = DbOperCus.sdb;

            DbOperEmp.sdb = new BLL.DBAccessEmp();
            iDBEmp = DbOperEmp.sdb;
        }

        /// <summary>
        /// Load runs the first Bind with the mode and key passed to the constructor.
        /// </summary>
        private void ProFrmInvoInStorage_Load(object sender, EventArgs e)
        {
            Bind(ope, inStorID);
        }

        /// <summary>
        /// 初始化 刷新界面
        /// </summary>
        public void Bind(string Ope,int InStorID)
        {
            // The arguments overwrite the fields, so navigation handlers can call Bind with new
            // values and later handlers see the same state.
            ope = Ope; inStorID = InStorID;
            if (flag == 1)
            {
                this.Text = "采购入库";
                label1.Text = "采购入库";
                lblID.Text = "供货商";
                lblIDName.Text = "供货商编码";

                lblCode.Text = "采购员";
                lblCodeName.Text = "采购员编码";
            }
            else if (flag == 2)
            {
                this.Text = "顾客退货入库";
                label1.Text = "顾客退货入库";

                lblID.Text = "顾客";
                lblIDName.Text = "顾客编码";

                lblCode.Text = "经办人";
                lblCodeName.Text = "经办人编码";
            }

            // The combo boxes are rebound before any value is selected, because "look" mode
            // selects the supplier or customer and the employee by key from these sources.
            BindCbxID();
            BindCbxCode();

            // "add" clears the header and shows the next slip number. The number is only a
            // preview: SaveData works it out again when the slip is saved.
            if (Ope == "add")
            {
                lblAuditer.Text = ""; lblCreater.Text = "";
                lblEditDate.Text = ""; lblEditer.Text = "";
                lblNo.Text = GetInStorNo();
                toolStripStatuslbl.Text = "";
                cbxCode.Text = "";
                cbxID.Text = "";
                txtComment.Text = "";
                dateTimeInDate.Value = DateTime.Now;

            }
            else if (Ope == "look")
            {
                // With a key of 0 or less, "look" mode loads no header and leaves the fields as
                // they were. BindDGV still runs and leaves one blank row.
                if (InStorID > 0)
                {
                    lblAuditer.Text = ""; lblCreater.Text = "";
                    lblEditDate.Text = ""; lblEditer.Text = "";
                    toolStripStatuslbl.Text = "";

                    // Loads the stored header. Each shown value comes from this model, and the
                    // status text is set again below.
                    InvoInStorage m = iDB.ProGetInStorageModel(InStorID);
                    lblAuditer.Text = m.Auditer; lblCreater.Text = m.Creater;
                    lblEditDate.Text = m.EditDate.ToString(); lblEditer.Text = m.Editer;
                    lblNo.Text = m.No;
                    // The status checks run in order, so a slip that is approved and also deleted
                    // shows "已删除".
                    if (m.Auditer.ToString() != "")
                    {
                        toolStripStatuslbl.Text = "已审核";
                    }
                    if (m.IsDelete.ToString() == "1")
                    {
                        toolStripStatuslbl.Text = "已删除";
                    }
                    txtComment.Text = m.Comment;
                    dateTimeInDate.Value = Convert.ToDateTime(m.InDate);
                    if (flag == 1)
                    {
                        // The supplier, customer and employee are chosen by key.
                        cbxID.SelectedValue = m.SupID;
                    }
                    else if (flag == 2)
                    {
                        cbxID.SelectedValue = m.CustomerCode;
                    }
                    cbxCode.SelectedValue = m.EmpNo.ToString();
                }
            }
            // Runs in both modes: a key above 0 reloads the slip's lines, and anything else leaves
            // a single empty row to fill.
            BindDGV(InStorID);
        }

        /// <summary>
        /// 取采购入库单 入库单号
        /// </summary>
        /// <returns></returns>
        private string GetInStorNo()
        {
            // Builds the slip number as eight date digits (yyyyMMdd) plus a four-digit daily
            // counter, starting from the highest stored number for this kind and shop.
            string no = "";
            // The lookup runs a second time below to read the value. A null result means no slip
            // exists yet, so the counter starts at 0001.
            if (iDB.ProGetInStorageMaxNo(flag, ProCommonData.shopCodeNo) != null)
            {
                no = iDB.ProGetInStorageMaxNo(flag, ProCommonData.shopCodeNo);

                // The first eight characters are the stored number's date. If they match today,
                // the counter goes up by one; if not, a new day starts at 0001.
                string tmp = no.Substring(0, 8);
                if (tmp == DateTime.Now.Date.ToString("yyyy/MM/dd").Replace("/", ""))//同一天
                {
                    // For example, a stored number ending in 0007 with today's date prefix gives
                    // the same prefix plus 0008. Past 9999 the "0000" format no longer pads, so
                    // the suffix grows to five digits.
                    no = no.Substring(0, 8) + (Convert.ToInt32(no.Substring(8)) + 1).ToString("0000");
                }
                else//天数改变
                {
                    no = DateTime.Now.Date.ToString("yyyy/MM/dd").Replace("/", "") + "0001";
                }
            }
            else//说明是第一条记录
            {
                no = DateTime.Now.Date.ToString("yyyy/MM/dd").Replace("/", "") + "0001";
            }
            return no;
        }

        /// <summary>
        /// CbxID绑定供货商
        /// </summary>
        private void BindCbxID()
        {
            // Fills the first combo box with the parties for this slip kind. For a flag other than
            // 1 or 2 it is bound to an empty table with no value or display member set.
            DataTable table = new DataTable();            
            if (flag == 1)
            {
                // Purchase receipts list suppliers of this shop with Suspend=1 and store SupID as
                // the value. Customer returns list this shop's customers and store CustomerCode.
                table = iDB.ProGetSupplierList("Suspend=1 and ShopCodeNo='" + ProCommonData.shopCodeNo + "'").Tables[0];
                cbxID.ValueMember = "SupID";
                cbxID.DisplayMember = "Name";
            }
            else if (flag == 2)
            {
                table = iDBCus.GetCustomer("ShopCodeNo='" + ProCommonData.shopCodeNo + "'").Tables[0];
                cbxID.ValueMember = "CustomerCode";
                cbxID.DisplayMember = "CustomerName";
            }

            cbxID.DataSource = table;
        }

        /// <summary>
        /// CbxCode绑定员工
        /// </summary>
        private void BindCbxCode()
        {
            DataTable table = new DataTable();
            // Lists employees of this shop whose IsActive is not '2' and whose Is_Delete is 0.
            // EmpNo is the value that SaveData later turns into an integer.
            table = iDBEmp.GetList("IsActive!='2' and Is_Delete=0 and ShopCodeNo='" + ProCommonData.shopCodeNo + "'").Tables[0];
            cbxCode.ValueMember = "EmpNo";
            cbxCode.DisplayMember = "EmpName";
            cbxCode.DataSource = table;
        }

        /// <summary>
        /// 获取主键为PID的产品
        /// </summary>
        public void GetSuppProduct(int PID)
        {
            // Looks up a product by key and copies the first match into whichever grid row is
            // current. If nothing matches, the row is left unchanged.
            DataTable table = iDB.ProGetSuppProductRelationList(" pt_invosuppproduct.PID='" + PID + "'");
            if (table.Rows.Count > 0)
            {
                dgvInStorageItem.CurrentRow.Cells["PID"].Value = table.Rows[0]["PID"].ToString();
                dgvInStorageItem.CurrentRow.Cells["SupCode"].Value = table.Rows[0]["SupCode"].ToString();
                dgvInStorageItem.CurrentRow.Cells["SupName"].Value = table.Rows[0]["Name"].ToString();

                dgvInStorageItem.CurrentRow.Cells["TypeName"].Value = table.Rows[0]["TypeName"].ToString();
                dgvInStorageItem.CurrentRow.Cells["Standard"].Value = table.Rows[0]["Standard"].ToString();
                dgvInStorageItem.CurrentRow.Cells["Type"].Value = table.Rows[0]["Type"].ToString();

                dgvInStorageItem.CurrentRow.Cells["UnitName"].Value = table.Rows[0]["UnitName"].ToString();
                // The count is set before the price, so CellValueChanged can only compute the
                // amount once the price arrives. For example, a price of 12.50 gives an amount of
                // 12.50 × 1 = 12.50.
                dgvInStorageItem.CurrentRow.Cells["Count"].Value = (1);
                dgvInStorageItem.CurrentRow.Cells["CostPrice"].Value = table.Rows[0]["CostPrice"].ToString();
            }
        }

        /// <summary>
        /// 绑定 表格
        /// </summary>
        private void BindDGV(int InStorID)
        {
            // Refills the grid for a stored slip. Cell positions follow the grid's column order,
            // and the source column at index 8 is not read.
            if (InStorID > 0)
            {
                DataTable table = iDB.ProGetInStorageItemRelationList(InStorID);
                dgvInStorageItem.Rows.Clear();
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // The grid does not add its own new row, so the row just added has index i.
                    dgvInStorageItem.Rows.Add();
                    dgvInStorageItem.Rows[i].Cells[0].Value = table.Rows[i][0].ToString();//PID
                    dgvInStorageItem.Rows[i].Cells[1].Value = table.Rows[i][1].ToString();//SupCode
                    dgvInStorageItem.Rows[i].Cells[2].Value = table.Rows[i][2].ToString();//SupName
                    dgvInStorageItem.Rows[i].Cells[3].Value = table.Rows[i][3].ToString();//TypeName
                    dgvInStorageItem.Rows[i].Cells[4].Value = table.Rows[i][4].ToString();//Standard
                    dgvInStorageItem.Rows[i].Cells[5].Value = table.Rows[i][5].ToString();//Type
                    dgvInStorageItem.Rows[i].Cells[6].Value = table.Rows[i][6].ToString();//UnitName
                    dgvInStorageItem.Rows[i].Cells[7].Value = table.Rows[i][7].ToString();//Count
                    // The unit price is not read from the source. It is worked out as amount
                    // divided by count to two places; for example, an amount of 25 with a count of
                    // 4 gives "6.25".
                    dgvInStorageItem.Rows[i].Cells[8].Value = (Convert.ToDouble(table.Rows[i][9].ToString()) / Convert.ToDouble(table.Rows[i][7].ToString())).ToString("f2");//Price
                    dgvInStorageItem.Rows[i].Cells[9].Value = table.Rows[i][9].ToString();//TotalPrice

                }
                TotalPriceCount();
            }
            else
            {
                // A new slip starts with exactly one empty row to fill.
                dgvInStorageItem.Rows.Clear();
                dgvInStorageItem.Rows.Add();
            }
            // After binding, the footer always reports row 1 of the current row count.
            lblBottomPage.Text = string.Format(strPageInfo, 1, dgvInStorageItem.Rows.Count);

        }

        //新建
        private void 新建ToolStripButton_Click(object sender, EventArgs e)
        {
            // Switches to a fresh, unsaved slip with a new number and an empty grid.
            ope = "add";
            inStorID = 0;
            Bind(ope, inStorID);
        }
       // 保存
        private void 保存ToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled for the whole save and turned back on in finally, even
                // when an exception is thrown again from here.
                保存ToolStripButton.Enabled = false;
                // Only an unsaved slip (key 0 or less) is written. A slip that is already stored
                // only shows a notice, so saving cannot change it.
                if (inStorID <= 0)
                {
                    if (CheckInsertData())
                    {
                        if (SaveData())
                        {
                            MessageBox.Show("保存成功！", "保存提示");
                            if (frmSearchInStorage != null)
                            {
                                frmSearchInStorage.Bind("");
                            }
                            // After a good save the form does not show the saved slip. It resets
                            // to a new empty slip with the next number.
                            ope = "add";
                            inStorID = 0;
                            Bind(ope, inStorID);
                        }
                        else
                        {
                            MessageBox.Show("保存失败！", "保存提示");
                        }
                    }
                    else
                    {
                        MessageBox.Show("填写的数据有误，保存失败，请检查！", "保存提示");
                    }
                }
                else
                {
                    MessageBox.Show("该单据已保存！", "保存提示");
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs on success, on failure and on an exception, so the button never stays
                // disabled.
                保存ToolStripButton.Enabled = true;
            }
        }

        /// <summary>
        /// 保存时，检测数据
        /// </summary>
        private bool CheckInsertData()
        {
            // Returns false if anything throws, so a missing selection (null SelectedValue) or a
            // cell that will not parse also ends up as false.
            try
            {

                // Both combo boxes need a value, and the read-only code boxes filled by the
                // TextChanged handlers must also be non-empty.
                if (cbxCode.SelectedValue.ToString() == "")
                {
                    return false;
                }
                if (cbxID.SelectedValue.ToString() == "")
                {
                    return false;
                }
                if (txtCodeName.Text.Trim() == "")
                {
                    return false;
                }
                if (txtIDName.Text.Trim() == "")
                {
                    return false;
                }
                // Every row is read. A row where no product was picked has a null PID, so ToString
                // throws and the check fails; each row therefore needs a product.
                for (int i = 0; i < dgvInStorageItem.RowCount; i++)
                {
                    string pID = dgvInStorageItem.Rows[i].Cells["PID"].Value.ToString();
                    if (pID != "")
                    {
                        if (dgvInStorageItem.Rows[i].Cells["Count"].Value.ToString() != "")
                        {
                            // The parsed values are not used. The conversions only reject rows
                            // whose count is not a whole number or whose price or amount is not a
                            // decimal; for example, a count of "2.5" fails.
                            int count = Convert.ToInt32(dgvInStorageItem.Rows[i].Cells["Count"].Value.ToString());
                        }
                        if (dgvInStorageItem.Rows[i].Cells["CostPrice"].Value.ToString() != "")
                        {
                            decimal costPrice = Convert.ToDecimal(dgvInStorageItem.Rows[i].Cells["CostPrice"].Value.ToString());
                        }
                        if (dgvInStorageItem.Rows[i].Cells["TotalPrice"].Value.ToString() != "")
                        {
                            decimal totalPrice = Convert.ToDecimal(dgvInStorageItem.Rows[i].Cells["TotalPrice"].Value.ToString());
                        }
                    }

                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        private bool InsertData()
        {
            try
            {
                int InStorID = iDB.ProGetInStorageMaxId();//单据主键ID
                InvoInStorage m = new InvoInStorage();
                m.InDate = dateTimeInDate.Value;
                m.No = GetInStorNo();
                m.Comment = txtComment.Text.Trim();

                m.Creater = ProCommonData.loginName;
                m.EmpNo = Convert.ToInt32(cbxCode.SelectedValue.ToString());
                m.Type = flag;
                m.ShopCodeNo = ProCommonData.shopCodeNo;
                if (flag == 1)
                {
                    m.SupID = Convert.ToInt32(cbxID.SelectedValue.ToString());
                }
                else if (flag == 2)
                {
                    m.CustomerCode = cbxID.SelectedValue.ToString();
                }
                if (iDB.ProAddInStorage(m))
                {
                    //单据添加成功后再保存产品信息
                    for (int i = 0; i < dgvInStorageItem.RowCount; i++)
                    {
                        string pID = dgvInStorageItem.Rows[i].Cells["PID"].Value.ToString();
                        if (pID != "")
                        {
                            InvoInStorageItem item = new InvoInStorageItem();
                            item.InStorID = InStorID;
                            item.PID = Convert.ToInt32(pID);
                            item.Count = (dgvInStorageItem.Rows[i].Cells["Count"].Value.ToString() == "" ? 0 : Convert.ToInt32(dgvInStorageItem.Rows[i].Cells["Count"].Value.ToString()));

                            item.Price = (dgvInStorageItem.Rows[i].Cells["CostPrice"].Value.ToString() == "" ? 0 : Convert.ToDecimal(dgvInStorageItem.Rows[i].Cells["CostPrice"].Value.ToString()));
                            item.TotalPrice = (dgvInStorageItem.Rows[i].Cells["TotalPrice"].Value.ToString() == "" ? 0 : Convert.ToDecimal(dgvInStorageItem.Rows[i].Cells["TotalPrice"].Value.ToString()));
                            item.ShopCodeNo = ProCommonData.shopCodeNo;

                            iDB.ProAddInStorageItem(item);
                        }

                    }
                }
                else
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            // Stores the header already approved by the current login, then stores each line and
            // adds its quantity to stock, in one transaction.
            using (TransactionScope scope = new TransactionScope())
            try
            {
                InvoInStorage m = new InvoInStorage();
                m.InDate = dateTimeInDate.Value;
                // Works out the number again at save time, so the stored number is whichever comes
                // next then, not necessarily the one shown in lblNo.
                m.No = GetInStorNo();
                m.Comment = txtComment.Text.Trim();

                m.Creater = ProCommonData.loginName;
                m.EmpNo = Convert.ToInt32(cbxCode.SelectedValue.ToString());
                m.Type = flag;
                m.ShopCodeNo = ProCommonData.shopCodeNo;
                // The header is saved already approved by the current login at the current time.
                m.Auditer = ProCommonData.loginName;
                m.AuditDate = DateTime.Now;
                if (flag == 1)
                {
                    m.SupID = Convert.ToInt32(cbxID.SelectedValue.ToString());
                }
                else if (flag == 2)
                {
                    m.CustomerCode = cbxID.SelectedValue.ToString();
                }

                // Lines are written only after the header insert succeeds, or the method returns
                // false, and carry the key that the insert sets on the header. A failed line insert
                // is skipped without stopping the loop, and the method still returns true.
                if (iDB.ProAddInStorage(m))
                {
                    //单据添加成功后再保存产品信息
                    for (int i = 0; i < dgvInStorageItem.RowCount; i++)
                    {
                        string pID = dgvInStorageItem.Rows[i].Cells["PID"].Value.ToString();
                        if (pID != "")
                        {
                            InvoInStorageItem item = new InvoInStorageItem();
                            item.InStorID = m.InStorID;
                            item.PID = Convert.ToInt32(pID);
                            // An empty count or price is stored as 0. An exception anywhere makes
                            // the method return false, and nothing written stays.
                            item.Count = (dgvInStorageItem.Rows[i].Cells["Count"].Value.ToString() == "" ? 0 : Convert.ToInt32(dgvInStorageItem.Rows[i].Cells["Count"].Value.ToString()));

                            item.Price = (dgvInStorageItem.Rows[i].Cells["CostPrice"].Value.ToString() == "" ? 0 : Convert.ToDecimal(dgvInStorageItem.Rows[i].Cells["CostPrice"].Value.ToString()));
                            item.TotalPrice = (dgvInStorageItem.Rows[i].Cells["TotalPrice"].Value.ToString() == "" ? 0 : Convert.ToDecimal(dgvInStorageItem.Rows[i].Cells["TotalPrice"].Value.ToString()));
                            item.ShopCodeNo = ProCommonData.shopCodeNo;
                            // Stock is changed only after this line has been stored.
                            if (iDB.ProAddInStorageItem(item))
                            {
                                // If the product already exists, its stock goes up by the line
                                // count; for example, stock 10 plus a line of 3 becomes 13.
                                if (iDB.ProExistsProduct(" PID='" + Convert.ToInt32(pID) + "'"))//判断是否有该产品
                                {
                                    InvoProduct product = iDB.ProGetProductModel(Convert.ToInt32(pID));
                                    product.Count += item.Count;
                                    iDB.ProUpdateProduct(product);
                                }
                                else
                                {
                                    // For a product with no stock record yet, a new one is built
                                    // from the supplier product with the same key, starting with
                                    // the line count as stock.
                                    InvoSuppProduct suppProduct = iDB.ProGetSuppProductModel(Convert.ToInt32(pID));
                                    InvoProduct p = new InvoProduct();
                                    p.PID = Convert.ToInt32(pID);
                                    // The new product takes the line's cost price straight from
                                    // the cell. An empty cell here throws, and SaveData returns
                                    // false.
                                    p.CostPrice = Convert.ToDecimal(dgvInStorageItem.Rows[i].Cells["CostPrice"].Value.ToString());
                                    p.Count = item.Count;

                                    p.InCreater = m.Creater;
                                    p.InCreaterDate = DateTime.Now;

                                    p.ChangePercent = suppProduct.ChangePercent;
                                    p.Comment = suppProduct.Comment;
                                    p.CreateAddress = suppProduct.CreateAddress;
                                    p.Creater = suppProduct.Creater;
                                    p.JM = suppProduct.JM;
                                    p.Lower = suppProduct.Lower;
                                    p.Name = suppProduct.Name;
                                    p.PpurchaseUnitCode = suppProduct.PpurchaseUnitCode;
                                    p.RetailPrice = suppProduct.RetailPrice;
                                    p.ShopCodeNo = ProCommonData.shopCodeNo;
                                    p.Standard = suppProduct.Standard;
                                    p.State = suppProduct.State;
                                    p.SupCode = suppProduct.SupCode;
                                    p.SupID = suppProduct.SupID;
                                    p.TM = suppProduct.TM;
                                    p.Type = suppProduct.Type;
                                    p.UnitCode = suppProduct.UnitCode;
                                    p.Upper = suppProduct.Upper;
                                    iDB.ProAddProduct(p);
                                }

                            }
                        }

                    }
                }
                else
                {
                    return false;
                }

                // Complete marks the transaction to commit. Without this call, disposing the scope
                // would undo every write made above.
                scope.Complete();
                scope.Dispose();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 计算 进货总金额
        /// </summary>
        private void TotalPriceCount()
        {
            // Adds up only rows where both price and count are filled. The amount cell is trusted
            // as already worked out by CellValueChanged or read back by BindDGV.
            if (dgvInStorageItem.RowCount > 0)
            {
                // Sums the amount cells. A value that cannot be converted to a decimal throws to
                // the caller.
                decimal totalPrice = 0;
                for (int j = 0; j < dgvInStorageItem.RowCount; j++)
                {
                    if (dgvInStorageItem.Rows[j].Cells["CostPrice"].FormattedValue.ToString() != ""
                        && dgvInStorageItem.Rows[j].Cells["Count"].FormattedValue.ToString() != "")
                    {
                        totalPrice += Convert.ToDecimal(dgvInStorageItem.Rows[j].Cells["TotalPrice"].Value);
                    }
                }
                // A zero total is shown as "0.00". Any other total is shown in the decimal's own
                // format; for example, 12.50 × 2 gives "总金额：25.00".
                if (totalPrice == 0)
                {
                    lblTotalPrice.Text = "总金额：0.00";
                }
                else
                {
                    lblTotalPrice.Text = "总金额：" + totalPrice;
                }
            }
        }


        /// <summary>
        /// Allows a delete only if current stock covers every line's count. For example, a line of
        /// 5 against stock of 3 returns false, because part of the received goods has already left
        /// stock.
        /// </summary>
        private bool CheckDeleteData(int InStorID)
        {
            DataTable itemTable = iDB.ProGetInStorageItemRelationList(InStorID);
            for (int i = 0; i < itemTable.Rows.Count; i++)
            {
                int pid = Convert.ToInt32(itemTable.Rows[i]["PID"].ToString());
                int count = Convert.ToInt32(itemTable.Rows[i]["Count"].ToString());

                InvoProduct product = iDB.ProGetProductModel(pid);
                // The first shortfall stops the check. An empty line list returns true.
                if (product.Count < count)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reverses a slip: lowers stock by each line's count, then marks the header deleted
        /// (IsDelete = 1) rather than removing it.
        /// </summary>
        private bool DeleteData(int InStorID)
        {
            try
            {
                // The lines are read again here, apart from CheckDeleteData, and stock is also
                // checked again for each line.
                DataTable itemTable = iDB.ProGetInStorageItemRelationList(InStorID);
                for (int i = 0; i < itemTable.Rows.Count; i++)
                {
                    int pid = Convert.ToInt32(itemTable.Rows[i]["PID"].ToString());
                    int count = Convert.ToInt32(itemTable.Rows[i]["Count"].ToString());
                    InvoProduct product = iDB.ProGetProductModel(pid);
                    // Stock is lowered only when it covers the line quantity; equal stock goes to 0.
                    if (product.Count >= count)
                    {
                        product.Count -= count;
                        iDB.ProUpdateProduct(product);
                    }
                }
                // The header is marked only after every line has been handled. An exception
                // anywhere returns false, and any stock already lowered stays lowered.
                InvoInStorage m = iDB.ProGetInStorageModel(InStorID);
                m.IsDelete = 1;
                iDB.ProUpdateInStorage(m);
                return true;
            }
            catch
            {
                return false;
            }

        }

        //删除
        private void 删除ToolStripButton_Click(object sender, EventArgs e)
        {
            // Acts only on a stored slip. A new, unsaved slip has nothing to delete.
            if (inStorID > 0)
            {
                // The stock check runs before the confirmation prompt, so the user is asked only
                // when the delete can go ahead.
                if (!CheckDeleteData(inStorID))
                {
                    MessageBox.Show("部分产品已出库，库存数量不足，不能删除！", "提示");
                }
                else
                {
                    if (MessageBox.Show("确定是否删除该单据？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        if (DeleteData(inStorID))
                        {
                            MessageBox.Show("删除成功！", "删除提示");
                            if (frmSearchInStorage != null)
                            {
                                frmSearchInStorage.Bind("");
                            }
                            // After deleting, the form moves to the previous slip of the same kind
                            // in this shop.
                            上条ToolStripButton_Click(null, null);
                        }
                        else
                        {
                            MessageBox.Show("删除失败！", "删除提示");
                        }
                    }
                }
            }
        }
        //插行
        private void 插行ToolStripButton_Click(object sender, EventArgs e)
        {
            // Rows can only be added while the slip is unsaved. A stored slip's lines cannot be
            // edited here.
            if (inStorID == 0)
            {
                dgvInStorageItem.Rows.Add();
                lblBottomPage.Text = string.Format(strPageInfo, dgvInStorageItem.CurrentCell.RowIndex + 1, dgvInStorageItem.Rows.Count);
            }
        }
       // 删行
        private void 删行ToolStripButton_Click(object sender, EventArgs e)
        {
            // Removes the row holding the current cell, then recomputes the total and the footer.
            if (dgvInStorageItem.SelectedCells.Count > 0 && inStorID == 0)
            {
                dgvInStorageItem.Rows.RemoveAt(dgvInStorageItem.CurrentCell.RowIndex);
                TotalPriceCount();
                lblBottomPage.Text = string.Format(strPageInfo, dgvInStorageItem.CurrentCell.RowIndex + 1, dgvInStorageItem.Rows.Count);
            }

        }
        //审核
        private void 审核ToolStripButton_Click(object sender, EventArgs e)
        {
            // Approves a stored slip that is not yet approved: stamps the approver and time, then
            // adds each line's count to stock in the same way SaveData does.
            if (inStorID > 0)
            {
                // An already approved slip only shows a notice, so its stock is never added twice
                // through this path.
                if (!iDB.ProInStorageIsAudit(inStorID))
                {
                    InvoInStorage m = iDB.ProGetInStorageModel(inStorID);
                    m.Auditer = ProCommonData.loginName;
                    m.AuditDate = DateTime.Now;
                    if (iDB.ProUpdateInStorage(m))
                    {
                        // Stock is changed only after the header update succeeds. There is no
                        // transaction here, so each product update stands on its own.
                        List<InvoInStorageItem> itemList = iDB.ProGetInStorageItemModelList(" InStorID='" + inStorID + "'");
                        foreach (InvoInStorageItem item in itemList)
                        {
                            // An existing product gains the line count. A missing product is
                            // created from the supplier product, using the line's stored price as
                            // cost.
                            if (iDB.ProExistsProduct(" PID='" + item.PID + "'"))//判断是否有该产品
                            {
                                InvoProduct product = iDB.ProGetProductModel(Convert.ToInt32(item.PID));
                                product.Count += item.Count;
                                iDB.ProUpdateProduct(product);
                            }
                            else
                            {

                                InvoSuppProduct suppProduct = iDB.ProGetSuppProductModel(Convert.ToInt32(item.PID));
                                InvoProduct p = new InvoProduct();
                                p.PID = Convert.ToInt32(item.PID);
                                p.CostPrice = item.Price;
                                p.Count = item.Count;

                                p.InCreater = m.Creater;
                                p.InCreaterDate = DateTime.Now;

                                p.ChangePercent = suppProduct.ChangePercent;
                                p.Comment = suppProduct.Comment;
                                p.CreateAddress = suppProduct.CreateAddress;
                                p.Creater = suppProduct.Creater;
                                p.JM = suppProduct.JM;
                                p.Lower = suppProduct.Lower;
                                p.Name = suppProduct.Name;
                                p.PpurchaseUnitCode = suppProduct.PpurchaseUnitCode;
                                p.RetailPrice = suppProduct.RetailPrice;
                                p.ShopCodeNo = ProCommonData.shopCodeNo;
                                p.Standard = suppProduct.Standard;
                                p.State = suppProduct.State;
                                p.SupCode = suppProduct.SupCode;
                                p.SupID = suppProduct.SupID;
                                p.TM = suppProduct.TM;
                                p.Type = suppProduct.Type;
                                p.UnitCode = suppProduct.UnitCode;
                                p.Upper = suppProduct.Upper;
                                iDB.ProAddProduct(p);
                            }
                        }

                        MessageBox.Show("审核通过！", "审核提示");
                        if (frmSearchInStorage != null)
                        {
                            frmSearchInStorage.Bind("");
                        }

                        lblAuditer.Text = ProCommonData.loginName;
                        toolStripStatuslbl.Text = "已审核";
                    }
                }
                else
                {
                    MessageBox.Show("已审核！", "审核提示");
                }
            }
        }
        //最前
        private void 最前ToolStripButton_Click(object sender, EventArgs e)
        {
            // Fetches the slip of this kind and shop with the lowest key. If it is already on
            // screen, only a notice is shown.
            InvoInStorage m = iDB.ProGetInStorageModel(" Type='" + flag + "' and ShopCodeNo='" + ProCommonData.shopCodeNo + "' order by InStorID asc");
            if (m != null)
            {
                if (inStorID == m.InStorID)
                {
                    MessageBox.Show("已经是第一条记录了！！", "提示");
                }
                else
                {
                    ope = "look";
                    inStorID = m.InStorID;
                    Bind(ope, inStorID);
                }
            }
            else
            {
                MessageBox.Show("第一条记录查找失败！", "提示");
            }
        }
        //上一条
        private void 上条ToolStripButton_Click(object sender, EventArgs e)
        {
            // Goes back one slip within this kind and shop. A result with the same key as the
            // current slip means there is none earlier.
            if (inStorID > 0)
            {
                InvoInStorage m = iDB.ProGetPreInStorageModel(inStorID, flag, ProCommonData.shopCodeNo);
                if (m != null)
                {
                    if (inStorID == m.InStorID)
                    {
                        MessageBox.Show("已经是第一条记录了！！", "提示");
                    }
                    else
                    {
                        ope = "look";
                        inStorID = m.InStorID;
                        Bind(ope, inStorID);
                    }
                }
                else
                {
                    MessageBox.Show("上一条记录查找失败！", "提示");
                }
            }
            else if (inStorID == 0)
            {
                // From a new, unsaved slip, "previous" opens the latest stored slip.
                最后ToolStripButton_Click(null, null);
            }
        }
       // 下一条
        private void 下条ToolStripButton_Click(object sender, EventArgs e)
        {
            // Moves forward one slip. Nothing happens while a new slip is being edited (key 0).
            if (inStorID > 0)
            {
                InvoInStorage m = iDB.ProGetNextInStorageModel(inStorID, flag, ProCommonData.shopCodeNo);
                if (m != null)
                {
                    if (inStorID == m.InStorID)
                    {
                        MessageBox.Show("已经是最后一条记录了！！", "提示");
                    }
                    else
                    {
                        ope = "look";
                        inStorID = m.InStorID;
                        Bind(ope, inStorID);
                    }
                }
                else
                {
                    MessageBox.Show("下一条记录查找失败！", "提示");
                }
            }
        }
       // 最后
        private void 最后ToolStripButton_Click(object sender, EventArgs e)
        {
            // Same as the first-slip lookup, but in descending key order, so it returns the latest
            // slip of this kind and shop.
            InvoInStorage m = iDB.ProGetInStorageModel(" Type='" + flag + "' and ShopCodeNo='" + ProCommonData.shopCodeNo + "' order by InStorID desc");
            if (m != null)
            {
                if (inStorID == m.InStorID)
                {
                    MessageBox.Show("已经是最后一条记录了！！", "提示");
                }
                else
                {
                    ope = "look";
                    inStorID = m.InStorID;
                    Bind(ope, inStorID);
                }
            }
            else
            {
                MessageBox.Show("最后一条记录查找失败！", "提示");
            }
        }
        //转到
        private void 转到ToolStripButton_Click(object sender, EventArgs e)
        {
            // Opens a modal lookup by slip number and hands it this form.
            ProFrmSearchInStorNo frmSearchInStorNo = new ProFrmSearchInStorNo(this);
            frmSearchInStorNo.ShowDialog();
        }
       // 查找
        private void 查找ToolStripButton_Click(object sender, EventArgs e)
        {
            // Opens a new modal search for this slip kind. The local variable hides the field, so
            // the field keeps its constructor value.
            ProFrmSearchInStorage frmSearchInStorage = new ProFrmSearchInStorage(flag);
            frmSearchInStorage.ShowDialog();
        }
        //产品
        private void 产品ToolStripButton_Click(object sender, EventArgs e)
        {
            // Opens the product window modally with no form passed in, so it is given no row to
            // fill.
            ProFrmInvoSuppProduct frmSearchSuppProduct = new ProFrmInvoSuppProduct();
            frmSearchSuppProduct.ShowDialog();
        }
       // 退出
        private void 退出ToolStripButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 鼠标
        /// </summary>
        private void dgvInStorageItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A left click on the product-code column (index 1) opens the product picker. Purchase
            // receipts pass the selected supplier's key, and returns pass only the form.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex == 1)
            {
                if (flag == 1)
                {
                    // Needs a supplier to be selected; the key is turned into an integer.
                    ProFrmInvoSuppProduct frmSearchSuppProduct = new ProFrmInvoSuppProduct(this, Convert.ToInt32(cbxID.SelectedValue.ToString()));
                    frmSearchSuppProduct.ShowDialog();
                }
                else
                {
                    ProFrmInvoSuppProduct frmSearchSuppProduct = new ProFrmInvoSuppProduct(this);
                    frmSearchSuppProduct.ShowDialog();
                }
            }
            // Updates the footer with the clicked row's position; for example, a click on row
            // index 2 of 5 shows row 3 of 5.
            int r = e.RowIndex;
            lblBottomPage.Text = string.Format(strPageInfo, r + 1, dgvInStorageItem.Rows.Count);
        }

        /// <summary>
        /// 供货商选择文本框改变时
        /// </summary>
        private void cbxID_TextChanged(object sender, EventArgs e)
        {
            // Fills the read-only code box from the selected record: the supplier's SupCode for
            // flag 1, or the customer's CustomerCode for flag 2. An empty selection leaves it
            // unchanged.
            if (cbxID.Text.Trim().ToString() != "")
            {
                if (flag == 1)
                {
                    InvoSupplier supplier = iDB.ProGetSupplierModel(Convert.ToInt32(cbxID.SelectedValue.ToString()));
                    if (supplier != null)
                    {
                        txtIDName.Text = supplier.SupCode;
                    }
                }
                else if (flag == 2)
                {
                    Customer customer = iDBCus.GetCustomerInfo(cbxID.SelectedValue.ToString());
                    if (customer != null)
                    {
                        txtIDName.Text = customer.CustomerCode;
                    }
                }

            }
        }

        /// <summary>
        /// 采购员选择文本框改变时
        /// </summary>
        private void cbxCode_TextChanged(object sender, EventArgs e)
        {
            if (cbxCode.Text.Trim().ToString() != "")
            {
                // Looks up the selected employee by EmpNo and shows its EmpNo in the read-only
                // box. CheckInsertData requires that box to be filled.
                Employee emp = iDBEmp.GetEmpModel(cbxCode.SelectedValue.ToString());
                if (emp != null)
                {
                    txtCodeName.Text = emp.EmpNo;
                }
            }
        }

        /// <summary>
        /// 计算金额、总金额
        /// </summary>
        private void dgvInStorageItem_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Recomputes a row's amount when its price or count changes. The row used is the
            // current row, not the one given in the event arguments.
            if (dgvInStorageItem.SelectedCells.Count > 0)
            {
                // Only changes in the price or count columns lead to a new amount.
                if (e.ColumnIndex == dgvInStorageItem.CurrentRow.Cells["CostPrice"].ColumnIndex
                    || e.ColumnIndex == dgvInStorageItem.CurrentRow.Cells["Count"].ColumnIndex)
                {
                    if (dgvInStorageItem.CurrentRow.Cells["CostPrice"].FormattedValue.ToString() != ""
                        && dgvInStorageItem.CurrentRow.Cells["Count"].FormattedValue.ToString() != "")
                    {
                        // The amount is the price times the count, taken from the formatted text.
                        // For example, 6.25 × 4 gives 25.00, and then the total is summed again.
                        dgvInStorageItem.CurrentRow.Cells["TotalPrice"].Value = Convert.ToDecimal(dgvInStorageItem.CurrentRow.Cells["CostPrice"].FormattedValue.ToString())
                            * Convert.ToDecimal(dgvInStorageItem.CurrentRow.Cells["Count"].FormattedValue.ToString());
                        TotalPriceCount();
                    }
                }
            }
        }

        private void dgvInStorageItem_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // Each time a text cell starts editing, its editor is stored in dgvTxt and its key
            // presses are routed to Cells_KeyPress.
            if (e.Control is DataGridViewTextBoxEditingControl && dgvInStorageItem.CurrentCell.RowIndex != -1)
            {
                dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                dgvTxt.SelectAll();
                dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }

        }
        /// <summary>
        /// 文本框小数限制输入
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes each key press in the grid editor to the shared keyPressXS filter, along with
            // the active editor.
            ProCommonClass.keyPressXS(e, dgvTxt);
        }
    }
}
