/*
 * Shows, creates, deletes and audits outbound stock slips in a Windows Forms window. flag decides
 * which party list fills the first combo (customers, employees or suppliers) and which model field
 * receives its value. Bind is the central refresh: the load handler, the new button, a successful
 * save and the navigation buttons set ope and outStorID and then call it, and it fills captions,
 * both combos, header labels and the item grid. Grid rows are filled through GetSuppProduct,
 * CellValueChanged keeps each row's TotalPrice and the total label in step, and saving runs
 * CheckInsertData then SaveData. An outStorID of 0 marks an unsaved slip and allows row insertion
 * and removal, while a positive id allows delete, audit and previous or next navigation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Windows.Forms;
using ZENNOZO.BLL;
using ZENNOZO.Model;

namespace ZENNOZO
{
    public partial class ProFrmInvoOutStorage : Form
    {
        /// <summary>
        /// Fixed per window by the constructor. Bind, BindCbxID, SaveData and cbxID_TextChanged
        /// branch on 1, 2 or 3. Any other value leaves the captions at their designer text, binds
        /// the first combo to an empty table and sets no party field on the saved model.
        /// </summary>
        private int flag = 0;//1、销售,2、领用,3、退货
        /// <summary>
        /// Read-only access to flag for other classes in the assembly.
        /// </summary>
        internal int Flag { get { return flag; } }
        /// <summary>
        /// Bind tests only "add" and "look". Any other text skips header loading, but the combos
        /// and the grid are still rebound.
        /// </summary>
        private string ope = "";//操作标识
        /// <summary>
        /// 0 stands for a slip that has not been saved yet, and a positive value is the id of the
        /// displayed slip. Delete, audit and previous/next act only when it is positive, while
        /// inserting and removing rows act only when it is 0.
        /// </summary>
        private int outStorID = 0;

        /// <summary>
        /// Each of these interfaces holds the same object the constructor stored in the matching
        /// static sdb field.
        /// </summary>
        private IDataBasePro iDB;
        private IDataBaseCus iDBCus;
        private IDataBaseEmp iDBEmp;

        /// <summary>
        /// Set only by the second constructor. When it is not null, save, delete and audit call its
        /// Bind("") after they change data.
        /// </summary>
        private ProFrmSearchOutStorage frmSearchOutStorage;

        /// <summary>
        /// The grid's current text editor, captured in EditingControlShowing so the key handler can
        /// pass it on.
        /// </summary>
        private DataGridViewTextBoxEditingControl dgvTxt = null;

        /// <summary>
        /// Text for lblBottomPage: {0} is the one-based row position and {1} is the row count, so
        /// the third of five rows gives 3 and 5.
        /// </summary>
        private string strPageInfo = "第{0}行 共{1}行";

        /// <summary>
        /// Opens without a slip id, so outStorID stays 0 and Load passes the given operation to
        /// Bind.
        /// </summary>
        public ProFrmInvoOutStorage(int Flag,string operate)
        {
            InitializeComponent();
            flag = Flag;
            ope = operate;

            // These are static fields, so assigning them replaces the access objects that every
            // other user of DbOperPro, DbOperCus and DbOperEmp reads from then on.
            DbOperPro.sdb = new ZENNOZO.BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
            DbOperCus.sdb = new ZENNOZO.BLL.DBAccessCus();
            iDBCus = DbOperCus.sdb;
            DbOperEmp.sdb = new ZENNOZO.BLL.DBAccessEmp();
            iDBEmp = DbOperEmp.sdb;
        }

        /// <summary>
        /// Opens a given slip and keeps the calling search form so its list can be refreshed after
        /// a save, delete or audit.
        /// </summary>
        public ProFrmInvoOutStorage(int Flag,int OutStorID,string operate,ProFrmSearchOutStorage FrmSearchOutStorage)
        {
            InitializeComponent();
            flag = Flag;
            ope = operate;
            outStorID = OutStorID;
            frmSearchOutStorage = FrmSearchOutStorage;

            DbOperPro.sdb = new ZENNOZO.BLL.DBAccessPro();
            iDB = DbOperPro.sdb;
            DbOperCus.sdb = new ZENNOZO.BLL.DBAccessCus();
            iDBCus = DbOperCus.sdb;
            DbOperEmp.sdb = new ZENNOZO.BLL.DBAccessEmp();
            iDBEmp = DbOperEmp.sdb;
        }

        private void ProFrmInvoOutStorage_Load(object sender, EventArgs e)
        {
            // Shows the slip and mode that the constructor stored.
            Bind(ope, outStorID);
        }

        /// <summary>
        /// 绑定数据信息
        /// </summary>
        public void Bind(string Ope, int OutStorID)
        {
            // Storing the arguments makes later button handlers act on the slip now shown.
            ope = Ope; outStorID = OutStorID;
            // Captions are chosen per flag before the lists are bound, so the labels name the same
            // kind of party that the first combo lists.
            if (flag == 1)
            {
                this.Text = "销售出库";
                label1.Text = "销售出库";

                lblID.Text = "顾客";
                lblIDName.Text = "顾客编码";

                lblCode.Text = "销售员";
                lblCodeName.Text = "销售员编码";
            }
            else if (flag == 2)
            {
                this.Text = "领用出库";
                label1.Text = "领用出库";

                lblID.Text = "领用人";
                lblIDName.Text = "领用人编码";

                lblCode.Text = "经办人";
                lblCodeName.Text = "经办人编码";
            }
            else if (flag == 3)
            {
                this.Text = "退货供应商出库";
                label1.Text = "退货供应商出库";

                lblID.Text = "供应商";
                lblIDName.Text = "供应商编码";

                lblCode.Text = "经办人";
                lblCodeName.Text = "经办人编码";

            }

            // The combos are rebound on every Bind, so the party and employee lists are re-read
            // each time the shown slip changes.
            BindCbxID();
            BindCbxCode();

            // A new slip clears the audit labels and previews the next number. SaveData asks for a
            // number again, so the stored number can differ from this preview if another slip was
            // saved in between.
            if (Ope == "add")
            {
                lblAuditer.Text = "";
                lblCreater.Text = "";
                lblEditDate.Text = "";
                lblEditer.Text = "";
                lblNo.Text = GetOutStorNo();//单据号
                toolStripStatuslbl.Text = "";

                cbxCode.Text = "";
                cbxID.Text = "";
                txtComment.Text = "";
                dateTimeOutDate.Value = DateTime.Now;
            }
            else if (Ope == "look")
            {
                // In look mode an id of 0 or less leaves the header fields as they were; only the
                // grid is reset below.
                if (OutStorID > 0)
                {
                    lblAuditer.Text = "";
                    lblCreater.Text = "";
                    lblEditDate.Text = "";
                    lblEditer.Text = "";
                    toolStripStatuslbl.Text = "";

                    // The stored party and handler are selected again through SelectedValue, which
                    // matches them against the ValueMember column of each combo.
                    InvoOutStorage model = iDB.ProGetOutStorageModel(OutStorID);
                    lblAuditer.Text = model.Auditer;
                    lblCreater.Text = model.Creater;
                    lblEditDate.Text = model.EditDate.ToString();
                    lblEditer.Text = model.Editer;
                    lblNo.Text = model.No;
                    // Any nonempty auditer marks the slip as audited.
                    if (model.Auditer.ToString() != "")
                    {
                        toolStripStatuslbl.Text = "已审核";
                    }

                    // This test runs after the audit test, so a deleted slip shows as deleted even
                    // if it was audited.
                    if (model.IsDelete.ToString() == "1")
                    {
                        toolStripStatuslbl.Text = "已删除";
                    }

                    txtComment.Text = model.Comment;
                    dateTimeOutDate.Value = Convert.ToDateTime(model.OutDate);
                    if (flag == 1)
                    {
                        cbxID.SelectedValue = model.CustomerCode.ToString();
                    }
                    else if (flag == 2)
                    {
                        cbxID.SelectedValue = model.UseNo.ToString();
                    }
                    else if (flag == 3)
                    {
                        // Every party and the handler are matched by the value bound to the list.
                        cbxID.SelectedValue = model.SupID;
                    }
                    // The handler combo always lists employees, so EmpNo selects it whatever the
                    // flag is.
                    cbxCode.SelectedValue = model.EmpNo.ToString();
                }
            }

            // Runs in both modes: a positive id loads the stored items, and otherwise the grid
            // gets one empty row.
            BindDGV(OutStorID);
        }

        /// <summary>
        /// 编码生成：日期的8位。
        /// </summary>
        /// <returns></returns>
        private string GetOutStorNo()
        {
            // A number is today's date with its slashes removed, followed by a four-digit counter
            // that starts again each day.
            string returnStr = "";
            // Asks for the highest number of this flag and shop. A null result means there is no
            // earlier slip, and the counter starts at 0001.
            if (iDB.ProGetOutStorageMaxNo(flag,ProCommonData.shopCodeNo) != null)
            {
                returnStr = iDB.ProGetOutStorageMaxNo(flag, ProCommonData.shopCodeNo);
                
                // The first eight characters are compared with today's date text, and the rest is
                // read as the counter.
                string Str = returnStr.Substring(0, 8);
                if (Str == DateTime.Now.Date.ToString("yyyy/MM/dd").Replace("/", ""))
                {
                    // On the same day the counter goes up by one and is padded to four digits, so
                    // a suffix of 0007 becomes 0008. The "0000" format pads to at least four
                    // digits, so 9999 becomes 10000.
                    returnStr = returnStr.Substring(0, 8) + (Convert.ToInt32(returnStr.Substring(8)) + 1).ToString("0000");
                }
                else
                {
                    // A slip from an earlier day starts the counter again at 0001.
                    returnStr = DateTime.Now.Date.ToString("yyyy/MM/dd").Replace("/", "") + "0001";
                }
            }
            else
            {
                returnStr = DateTime.Now.Date.ToString("yyyy/MM/dd").Replace("/", "") + "0001";
            }

            return returnStr;
        }

        /// <summary>
        /// 绑定cbxID信息
        /// </summary>
        private void BindCbxID()
        {
            // If the flag matches no branch, this empty table stays and the combo has no items.
            DataTable dt = new DataTable();
            if (flag == 1)
            {
                // Only customers of the current shop are listed.
                dt = iDBCus.GetCustomer(" ShopCodeNo='" + ProCommonData.shopCodeNo + "'").Tables[0];//顾客
                // ValueMember is set before DataSource, so once the list is bound SelectedValue
                // gives the code column and not the whole row.
                cbxID.ValueMember = "CustomerCode";
                cbxID.DisplayMember = "CustomerName";
            }
            else if (flag == 2)
            {
                // Employees of the current shop whose IsActive is not '2'.
                dt = iDBEmp.GetList("IsActive!='2' and ShopCodeNo='" + ProCommonData.shopCodeNo + "'").Tables[0];//领用人
                cbxID.ValueMember = "EmpNo";
                cbxID.DisplayMember = "EmpName";
            }
            else if (flag == 3)
            {
                // Suppliers of the current shop with Suspend=1. SupID is numeric, and
                // cbxID_TextChanged and SaveData convert it back with Convert.ToInt32.
                dt = iDB.ProGetSupplierList("Suspend=1 and ShopCodeNo='" + ProCommonData.shopCodeNo + "'").Tables[0];//供应商
                cbxID.ValueMember = "SupID";
                cbxID.DisplayMember = "Name";
            }
            cbxID.DataSource = dt;
            
        }

        /// <summary>
        /// 绑定cbxCode信息
        /// </summary>
        private void BindCbxCode()
        {
            DataTable dt = new DataTable();
            // Uses the same employee filter as the second case of BindCbxID, and does so for every
            // flag.
            dt = iDBEmp.GetList("IsActive!='2' and ShopCodeNo='" + ProCommonData.shopCodeNo + "'").Tables[0];//业务员
            cbxCode.ValueMember = "EmpNo";
            cbxCode.DisplayMember = "EmpName";
            cbxCode.DataSource = dt;
        }

        /// <summary>
        /// 绑定dvgOutStorageItem信息
        /// </summary>
        private void BindDGV(int OutStorID)
        {
            // Cells are copied by position, so the query's columns must follow the grid order:
            // PID, code, name, class, standard, type, unit and count at 0 to 7, and the stored
            // total at index 9.
            if (OutStorID > 0)
            {
                DataTable dt = iDB.ProGetOutStorageItemRelationList(OutStorID);
                dgvOutStorageItem.Rows.Clear();
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    dgvOutStorageItem.Rows.Add();
                    dgvOutStorageItem.Rows[k].Cells[0].Value = dt.Rows[k][0].ToString();
                    dgvOutStorageItem.Rows[k].Cells[1].Value = dt.Rows[k][1].ToString();
                    dgvOutStorageItem.Rows[k].Cells[2].Value = dt.Rows[k][2].ToString();
                    dgvOutStorageItem.Rows[k].Cells[3].Value = dt.Rows[k][3].ToString();
                    dgvOutStorageItem.Rows[k].Cells[4].Value = dt.Rows[k][4].ToString();
                    dgvOutStorageItem.Rows[k].Cells[5].Value = dt.Rows[k][5].ToString();
                    dgvOutStorageItem.Rows[k].Cells[6].Value = dt.Rows[k][6].ToString();
                    dgvOutStorageItem.Rows[k].Cells[7].Value = dt.Rows[k][7].ToString();
                    // The unit price is worked out as stored total divided by count, shown with
                    // two decimals: a total of 25 and a count of 4 show 6.25. Index 8 of the query
                    // is not read.
                    dgvOutStorageItem.Rows[k].Cells[8].Value = (Convert.ToDouble(dt.Rows[k][9].ToString()) / Convert.ToDouble(dt.Rows[k][7].ToString())).ToString("f2");
                    dgvOutStorageItem.Rows[k].Cells[9].Value = dt.Rows[k][9].ToString();
                }
                // Recomputes the total label from the rows just loaded.
                TotalPriceCount();

            }
            else
            {
                dgvOutStorageItem.Rows.Clear();
                // The single empty row gives the user a line whose code cell can be clicked to
                // pick a product.
                dgvOutStorageItem.Rows.Add();
            }
            // After a rebind the position always shows 1, whatever the current cell is.
            lblBottomPage.Text = string.Format(strPageInfo, 1, dgvOutStorageItem.Rows.Count);
       
        }

        /// <summary>
        /// 由产品带去信息
        /// </summary>
        public void GetSuppProduct(int PID)
        {
            // Looks up the chosen product by PID. An empty result leaves the current row
            // unchanged.
            DataTable dt = iDB.ProGetSuppProductRelationList(" pt_invosuppproduct.PID='" + PID + "'");
            if (dt.Rows.Count > 0)
            {
                // Writes into the row that holds the current cell, so a row must be current when
                // this is called.
                dgvOutStorageItem.CurrentRow.Cells["PID"].Value = dt.Rows[0]["PID"].ToString();
                dgvOutStorageItem.CurrentRow.Cells["SupCode"].Value = dt.Rows[0]["SupCode"].ToString();
                dgvOutStorageItem.CurrentRow.Cells["SupName"].Value = dt.Rows[0]["Name"].ToString();
                dgvOutStorageItem.CurrentRow.Cells["TypeName"].Value = dt.Rows[0]["TypeName"].ToString();
                dgvOutStorageItem.CurrentRow.Cells["Standard"].Value = dt.Rows[0]["Standard"].ToString();
                dgvOutStorageItem.CurrentRow.Cells["Type"].Value = dt.Rows[0]["Type"].ToString();
                dgvOutStorageItem.CurrentRow.Cells["UnitName"].Value = dt.Rows[0]["UnitName"].ToString();
                // Count is set before RetailPrice. Each assignment raises CellValueChanged, and
                // the later one computes TotalPrice as price times 1, so a price of 12.50 gives
                // 12.50, and then refreshes the total label.
                dgvOutStorageItem.CurrentRow.Cells["Count"].Value = 1;
                dgvOutStorageItem.CurrentRow.Cells["RetailPrice"].Value = dt.Rows[0]["RetailPrice"].ToString();
            }
        }

        /// <summary>
        /// 新建
        /// </summary>
        private void 新建ToolStripButton_Click(object sender, EventArgs e)
        {
            // Starts a new unsaved slip. BindDGV clears any rows that were in the grid.
            ope = "add";
            outStorID = 0;

            Bind(ope, outStorID);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void 保存ToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while saving so a second click cannot start another save.
                // The finally block enables it again, even when an exception is passed on.
                保存ToolStripButton.Enabled = false;
                // CheckInsertData shows its own message, so a false result ends here without one.
                if (CheckInsertData())
                {
                    if (SaveData())
                    {
                        MessageBox.Show("保存成功！", "保存提示");
                        if (frmSearchOutStorage != null)
                        {
                            // Refreshes the calling search form so it lists the new slip.
                            frmSearchOutStorage.Bind("");
                        }

                        // After a successful save the window switches to a new empty slip instead
                        // of showing the one just saved.
                        ope = "add";
                        outStorID = 0;

                        Bind(ope, outStorID);
                    }
                    else
                    {
                        MessageBox.Show("保存失败！", "保存提示");
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                保存ToolStripButton.Enabled = true;
            }
        }

        /// <summary>
        /// 检查数据是否可用
        /// </summary>
        private bool CheckInsertData()
        {
            // Any exception in these checks, such as a failed number conversion, ends in the catch
            // below and is reported as a bad value.
            try
            {
                // Both combos need a selection and both code boxes need text. With no selection
                // SelectedValue is null, so ToString throws and the catch shows its message.
                if (cbxCode.SelectedValue.ToString() == "" || cbxID.SelectedValue.ToString() == "" || txtCodeName.Text.Trim() == "" || txtIDName.Text.Trim() == "")
                {
                    MessageBox.Show("带*的为必填项，保存失败，请检查！", "保存提示");
                    return false;
                }

                // Rows with an empty PID are skipped. A row never given a product holds null in
                // PID, so ToString throws and validation fails through the catch.
                for (int i = 0; i < dgvOutStorageItem.RowCount; i++)
                {
                    string pID = dgvOutStorageItem.Rows[i].Cells["PID"].Value.ToString();

                    if (pID != "")
                    {
                        // Moving CurrentCell to the cell being checked leaves it selected when a
                        // message appears.
                        dgvOutStorageItem.CurrentCell = dgvOutStorageItem.Rows[i].Cells[2];

                        if (dgvOutStorageItem.Rows[i].Cells["Count"].Value.ToString() != "")
                        {
                            int Num = 0;
                            dgvOutStorageItem.CurrentCell = dgvOutStorageItem.Rows[i].Cells["Count"];
                            // Count must parse as an integer; text such as 2.5 throws into the
                            // catch.
                            Num = Convert.ToInt32(dgvOutStorageItem.Rows[i].Cells["Count"].Value.ToString());

                            if (!iDB.ProExistsProduct(" PID='" + pID + "'"))
                            {
                                MessageBox.Show("库存里不存在该产品！", "保存提示");
                                return false;
                            }
                            else
                            {
                                InvoProduct product = iDB.ProGetProductModel(Convert.ToInt32(pID));
                                // Counts from earlier rows with the same PID are added in, so
                                // stock is compared with the combined amount. With stock 5 and two
                                // rows of 3, the first row passes and the second fails at 6.
                                for (int j = 0; j < i; j++)
                                {
                                    if (dgvOutStorageItem.Rows[j].Cells["PID"].Value.ToString() == pID && dgvOutStorageItem.Rows[j].Cells["Count"].Value.ToString() != "")
                                    {
                                        Num += Convert.ToInt32(dgvOutStorageItem.Rows[j].Cells["Count"].Value.ToString());
                                    }
                                }
                                // Equal amounts pass, so stock 5 with a count of 5 is accepted.
                                if(product.Count < Num)
                                {
                                    MessageBox.Show("该产品库存数量不足！", "保存提示");
                                    return false;
                                }
                            }

                        }

                        // Price and total are parsed only to prove they are decimals; the parsed
                        // values are not kept.
                        if (dgvOutStorageItem.Rows[i].Cells["RetailPrice"].Value.ToString() != "")
                        {
                            dgvOutStorageItem.CurrentCell = dgvOutStorageItem.Rows[i].Cells["RetailPrice"];
                            decimal Num = 0;
                            Num = Convert.ToDecimal(dgvOutStorageItem.Rows[i].Cells["RetailPrice"].Value.ToString());
                        }

                        if (dgvOutStorageItem.Rows[i].Cells["TotalPrice"].Value.ToString() != "")
                        {
                            dgvOutStorageItem.CurrentCell = dgvOutStorageItem.Rows[i].Cells["TotalPrice"];
                            decimal Num = 0;
                            Num = Convert.ToDecimal(dgvOutStorageItem.Rows[i].Cells["TotalPrice"].Value.ToString());
                        }
                    }

                }

                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("填写的数值有误，保存失败，请检查！", "保存提示");
                return false;
            }
        }

        /// <summary>
        /// 填充model添加数据
        /// </summary>
        private bool InsertData()
        {
            try
            {
                // Items below are linked to maxID, the value read before the header is inserted.
                int maxID = iDB.ProGetOutStorageMaxId();

                InvoOutStorage model = new InvoOutStorage();
                model.OutDate = dateTimeOutDate.Value;
                model.No = GetOutStorNo();
                model.Comment = txtComment.Text.Trim();
                model.Creater = ProCommonData.loginName;
                model.EmpNo = cbxCode.SelectedValue.ToString();
                model.Type = flag;
                model.ShopCodeNo = ProCommonData.shopCodeNo;

                if (flag == 1)
                {
                    model.CustomerCode = cbxID.SelectedValue.ToString();
                }
                else if (flag == 2)
                {
                    model.UseNo = cbxID.SelectedValue.ToString();
                }
                else if (flag == 3)
                {
                    model.SupID = Convert.ToInt32(cbxID.SelectedValue.ToString());
                }

                // Item rows are written only when the header insert reports success.
                if (iDB.ProAddOutStorage(model))
                {
                    for (int i = 0; i < dgvOutStorageItem.RowCount; i++)
                    {
                        string pID = dgvOutStorageItem.Rows[i].Cells["PID"].Value.ToString();

                        if (pID != "")
                        {
                            InvoOutStorageItem modelItem = new InvoOutStorageItem();
                            modelItem.OutStorID = maxID;
                            modelItem.PID = Convert.ToInt32(pID);
                            // Blank cells become 0. Text that does not parse throws, and the catch
                            // returns false.
                            modelItem.Count = dgvOutStorageItem.Rows[i].Cells["Count"].Value.ToString() == "" ? 0 : Convert.ToInt32(dgvOutStorageItem.Rows[i].Cells["Count"].Value.ToString());
                            modelItem.RetailPrice = dgvOutStorageItem.Rows[i].Cells["RetailPrice"].Value.ToString() == "" ? 0 : Convert.ToDecimal(dgvOutStorageItem.Rows[i].Cells["RetailPrice"].Value.ToString());
                            modelItem.TotalPrice = dgvOutStorageItem.Rows[i].Cells["TotalPrice"].Value.ToString() == "" ? 0 : Convert.ToDecimal(dgvOutStorageItem.Rows[i].Cells["TotalPrice"].Value.ToString());

                            iDB.ProAddOutStorageItem(modelItem);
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

        /// <summary>
        /// 填充model添加数据(现为保存直接审核，且计算库存并过账。)
        /// </summary>
        private bool SaveData()
        {
            // One transaction: on an error nothing of the slip, its items or the stock changes stays.
            using (TransactionScope scope = new TransactionScope())
            try
            {
                InvoOutStorage model = new InvoOutStorage();
                model.OutDate = dateTimeOutDate.Value;
                // The number comes from a new GetOutStorNo call at save time, not from lblNo.
                model.No = GetOutStorNo();
                model.Comment = txtComment.Text.Trim();
                model.Creater = ProCommonData.loginName;
                model.EmpNo = cbxCode.SelectedValue.ToString();
                model.Type = flag;
                model.ShopCodeNo = ProCommonData.shopCodeNo;

                // The audit fields are filled on save, so a saved slip is already audited and its
                // stock is posted in the same step.
                model.Auditer = ProCommonData.loginName;
                model.AuditDate = DateTime.Now;

                if (flag == 1)
                {
                    model.CustomerCode = cbxID.SelectedValue.ToString();
                }
                else if (flag == 2)
                {
                    model.UseNo = cbxID.SelectedValue.ToString();
                }
                else if (flag == 3)
                {
                    model.SupID = Convert.ToInt32(cbxID.SelectedValue.ToString());
                }

                // If the header insert fails, no items are written and the method returns
                // false. Every item is tied to the key that the insert sets on the header.
                if (iDB.ProAddOutStorage(model)) 
                {
                    for (int i = 0; i < dgvOutStorageItem.RowCount; i++)
                    {
                        string pID = dgvOutStorageItem.Rows[i].Cells["PID"].Value.ToString();

                        if (pID != "")
                        {
                            InvoOutStorageItem modelItem = new InvoOutStorageItem();
                            modelItem.OutStorID = model.OutStorID;
                            modelItem.PID = Convert.ToInt32(pID);
                            // Blank count, price or total cells are stored as 0.
                            modelItem.Count = dgvOutStorageItem.Rows[i].Cells["Count"].Value.ToString() == "" ? 0 : Convert.ToInt32(dgvOutStorageItem.Rows[i].Cells["Count"].Value.ToString());
                            modelItem.RetailPrice = dgvOutStorageItem.Rows[i].Cells["RetailPrice"].Value.ToString() == "" ? 0 : Convert.ToDecimal(dgvOutStorageItem.Rows[i].Cells["RetailPrice"].Value.ToString());
                            modelItem.TotalPrice = dgvOutStorageItem.Rows[i].Cells["TotalPrice"].Value.ToString() == "" ? 0 : Convert.ToDecimal(dgvOutStorageItem.Rows[i].Cells["TotalPrice"].Value.ToString());
                            // The shop code is set on each item as well as on the header.
                            modelItem.ShopCodeNo = ProCommonData.shopCodeNo;

                            if (iDB.ProAddOutStorageItem(modelItem))
                            {
                                //审核
                                //计算库存：产品库存数不小于出库数量时，减去出库数量。
                                if (iDB.ProExistsProduct(" PID='" + pID + "'"))
                                {
                                    InvoProduct product = iDB.ProGetProductModel(Convert.ToInt32(pID));
                                    // Stock is lowered only when it covers the item. Stock 5 with
                                    // a count of 5 leaves 0, while stock 4 with a count of 5
                                    // leaves the stock unchanged and the item is still stored.
                                    if (product.Count >= modelItem.Count)
                                    {
                                        product.Count = product.Count - modelItem.Count;
                                        iDB.ProUpdateProduct(product);
                                    }
                                }
                               
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }

                // Complete commits the header, items and stock changes together. Every path that
                // returns false leaves without calling it.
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
        /// 计算总金额
        /// </summary>
        private void TotalPriceCount()
        {
            // With no rows the label keeps its previous text, for example after the last row is
            // removed.
            if (dgvOutStorageItem.RowCount > 0)
            {
                decimal TotalPrice = 0;
                for (int i = 0; i < dgvOutStorageItem.RowCount; i++)
                {
                    // FormattedValue turns null cells into empty text, so rows without a price or
                    // count are skipped. A null TotalPrice would convert to 0.
                    if (dgvOutStorageItem.Rows[i].Cells["RetailPrice"].FormattedValue.ToString() != "" && dgvOutStorageItem.Rows[i].Cells["Count"].FormattedValue.ToString() != "")
                    {
                        // Only rows with both price and quantity are summed, using the TotalPrice
                        // already computed by CellValueChanged or read back by BindDGV.
                        TotalPrice = TotalPrice + Convert.ToDecimal(dgvOutStorageItem.Rows[i].Cells["TotalPrice"].Value);
                    }
                }
                // A zero sum shows fixed text with two decimals. Otherwise the decimal's own text
                // is added, so 12.50 times 2 shows 25.00 and 3 times 4 shows 12.
                if (TotalPrice == 0)
                {
                    lblTotalPrice.Text = "总金额：0.00";
                }
                else
                {
                    lblTotalPrice.Text = "总金额：" + TotalPrice;
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void 删除ToolStripButton_Click(object sender, EventArgs e)
        {
            // Only a saved slip can be deleted, and only after the user confirms.
            if (outStorID > 0)
            {
                if (MessageBox.Show("确定是否删除该单据？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    if (DeleteData(outStorID))
                    {
                        MessageBox.Show("删除成功！", "删除提示");
                        if (frmSearchOutStorage != null)
                        {
                            frmSearchOutStorage.Bind("");
                        }

                        // After deleting, the window moves to the previous slip of the same flag
                        // and shop.
                        上条ToolStripButton_Click(null, null);
                    }
                    else
                    {
                        MessageBox.Show("删除失败！", "删除提示");
                    }
                }
            }
        }

        /// <summary>
        /// 根据出库ID,并做产品表的库存还原
        /// </summary>
        private bool DeleteData(int OutStorID)
        {
            try
            {
                // Each stored item's count is added back to its product's stock before the slip is
                // flagged, so stock 2 with an item of 3 becomes 5.
                DataTable dt = iDB.ProGetOutStorageItemRelationList(OutStorID);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int pID = Convert.ToInt32(dt.Rows[i]["PID"].ToString());
                    int outCount = Convert.ToInt32(dt.Rows[i]["Count"].ToString());
                    InvoProduct product = iDB.ProGetProductModel(pID);
                    product.Count = product.Count + outCount;
                    iDB.ProUpdateProduct(product);
                }

                // The slip stays in its table, marked with IsDelete = 1, which Bind shows as
                // deleted.
                InvoOutStorage model = iDB.ProGetOutStorageModel(OutStorID);
                model.IsDelete = 1;
                iDB.ProUpdateOutStorage(model);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 插行
        /// </summary>
        private void 插行ToolStripButton_Click(object sender, EventArgs e)
        {
            // Rows can be added only while the slip is new; a saved slip's rows are left as
            // loaded.
            if (outStorID == 0)
            {
                dgvOutStorageItem.Rows.Add();
                // The position shows the current cell's row, not the row just added.
                lblBottomPage.Text = string.Format(strPageInfo, dgvOutStorageItem.CurrentCell.RowIndex + 1, dgvOutStorageItem.Rows.Count);
            }
        }

        /// <summary>
        /// 删行
        /// </summary>
        private void 删行ToolStripButton_Click(object sender, EventArgs e)
        {
            // Removes the row of the current cell, and only on an unsaved slip.
            if (dgvOutStorageItem.SelectedCells.Count > 0 && outStorID==0)
            {
                dgvOutStorageItem.Rows.RemoveAt(dgvOutStorageItem.CurrentCell.RowIndex);
                TotalPriceCount();
                // Once the last row is gone there is no current cell, and the position shows 0.
                int currentRow = dgvOutStorageItem.CurrentCell == null ? 0 : dgvOutStorageItem.CurrentCell.RowIndex + 1;
                lblBottomPage.Text = string.Format(strPageInfo, currentRow, dgvOutStorageItem.Rows.Count);  
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void 审核ToolStripButton_Click(object sender, EventArgs e)
        {
            // Applies only to a saved slip that the data layer reports as not yet audited.
            if (outStorID > 0)
            {
                if (!iDB.ProOutStorageIsAudit(outStorID))
                {
                    //更改单号状态
                    InvoOutStorage InvoOutStoragemodel = iDB.ProGetOutStorageModel(outStorID);
                    // The header's audit fields are written first, and stock is changed only if
                    // that update succeeds.
                    InvoOutStoragemodel.Auditer = ProCommonData.loginName;
                    InvoOutStoragemodel.AuditDate = DateTime.Now;

                    if (iDB.ProUpdateOutStorage(InvoOutStoragemodel))
                    {
                        List<InvoOutStorageItem> modelItem = iDB.ProGetOutStorageItemModelList(" OutStorID='" + outStorID + "'");
                        foreach (InvoOutStorageItem model in modelItem)
                        {
                            //更改产品库存
                            if (iDB.ProExistsProduct(" PID='" + model.PID + "'"))
                            {
                                InvoProduct product = iDB.ProGetProductModel(Convert.ToInt32(model.PID));
                                // Stock must be strictly greater than the item count, so stock 5
                                // with a count of 5 fails here, while SaveData accepts it.
                                if (product.Count > model.Count)
                                {
                                    product.Count = product.Count - model.Count;
                                    iDB.ProUpdateProduct(product);
                                }
                                else 
                                {
                                    MessageBox.Show("产品库存数量不足，审核失败！", "审核提示");
                                    // Stock is changed one item at a time, so items before the
                                    // failing one have already been deducted when this returns.
                                    return;
                                }
                            }
                            else 
                            {
                                MessageBox.Show("出库产品不存在，审核失败！", "审核提示");
                                return;
                            }
                        }
                        MessageBox.Show("审核通过！", "审核提示");
                        if (frmSearchOutStorage != null)
                        {
                            frmSearchOutStorage.Bind("");
                        }
                        // Only the labels change; the slip is not reloaded.
                        lblAuditer.Text = ProCommonData.loginName;
                        toolStripStatuslbl.Text = "已审核";
                    }
                }
            }
        }

        /// <summary>
        /// 最前
        /// </summary>
        private void 最前ToolStripButton_Click(object sender, EventArgs e)
        {
            // Asks for a slip of this flag and shop with the condition ordered by ascending
            // OutStorID.
            InvoOutStorage model = iDB.ProGetOutStorageModel(" Type='" + flag + "' and ShopCodeNo='" + ProCommonData.shopCodeNo + "' order by OutStorID asc");
            if (model != null)
            {
                // If the id found equals the one shown, the first slip is already on screen.
                if (outStorID == model.OutStorID)
                {
                    MessageBox.Show("已经是第一条记录了！！", "提示");
                }
                else
                {
                    ope = "look";
                    outStorID = model.OutStorID;

                    Bind(ope, outStorID);
                }
            }
            else
            {
                MessageBox.Show("第一条记录查找失败！", "提示");
            }
        }

        /// <summary>
        /// 上条
        /// </summary>
        private void 上条ToolStripButton_Click(object sender, EventArgs e)
        {
            if (outStorID > 0)
            {
                // Looks up the neighbouring slip by id within the same flag and shop. An equal id
                // is treated as having no earlier slip.
                InvoOutStorage model = iDB.ProGetPreOutStorageModel(outStorID, flag, ProCommonData.shopCodeNo);
                if (model != null)
                {
                    if (outStorID == model.OutStorID)
                    {
                        MessageBox.Show("已经是第一条记录了！！", "提示");
                    }
                    else
                    {
                        ope = "look";
                        outStorID = model.OutStorID;

                        Bind(ope, outStorID);
                    }
                }
                else
                {
                    MessageBox.Show("上一条记录查找失败！", "提示");
                }
            }
            else if (outStorID == 0)
            {
                // From a new slip, the previous button jumps to the last saved slip.
                最后ToolStripButton_Click(null, null);
            }
        }

        /// <summary>
        /// 下条
        /// </summary>
        private void 下条ToolStripButton_Click(object sender, EventArgs e)
        {
            // Does nothing on a new slip.
            if (outStorID > 0)
            {
                InvoOutStorage model = iDB.ProGetNextOutStorageModel(outStorID, flag, ProCommonData.shopCodeNo);
                if (model != null)
                {
                    if (outStorID == model.OutStorID)
                    {
                        MessageBox.Show("已经是最后一条记录了！！", "提示");
                    }
                    else
                    {
                        ope = "look";
                        outStorID = model.OutStorID;

                        Bind(ope, outStorID);
                    }
                }
                else
                {
                    MessageBox.Show("下一条记录查找失败！", "提示");
                }
            }
        }

        /// <summary>
        /// 最后
        /// </summary>
        private void 最后ToolStripButton_Click(object sender, EventArgs e)
        {
            // The same query as the first-slip handler, but in descending order.
            InvoOutStorage model = iDB.ProGetOutStorageModel(" Type='" + flag + "' and ShopCodeNo='" + ProCommonData.shopCodeNo + "' order by OutStorID desc");
            if (model != null)
            {
                if (outStorID == model.OutStorID)
                {
                    MessageBox.Show("已经是最后一条记录了！！", "提示");
                }
                else
                {
                    ope = "look";
                    outStorID = model.OutStorID;

                    Bind(ope, outStorID);
                }
            }
            else
            {
                MessageBox.Show("最后一条记录查找失败！", "提示");
            }
        }

        /// <summary>
        /// 转到
        /// </summary>
        private void 转到ToolStripButton_Click(object sender, EventArgs e)
        {
            // The dialog gets this form and is modal, so this window waits until it closes.
            ProFrmSearchOutStorNo frm = new ProFrmSearchOutStorNo(this);
            frm.ShowDialog();
        }

        /// <summary>
        /// 查找
        /// </summary>
        private void 查找ToolStripButton_Click(object sender, EventArgs e)
        {
            // The search form gets only the flag and not this window.
            ProFrmSearchOutStorage frm = new ProFrmSearchOutStorage(flag);
            frm.ShowDialog();
        }

        /// <summary>
        /// 打开供应商产品信息窗口
        /// </summary>
        private void 产品ToolStripButton_Click(object sender, EventArgs e)
        {
            // Opened without a reference to this form, unlike the grid-click path.
            ProFrmInvoSuppProduct frm = new ProFrmInvoSuppProduct();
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
        /// cbxID选择项改变
        /// </summary>
        private void cbxID_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, including while Bind sets DataSource and SelectedValue.
            // Empty text leaves txtIDName unchanged.
            if (cbxID.Text.Trim().ToString() != "")
            {
                if (flag == 1)
                {
                    // Finds the record by the selected value and copies its code into txtIDName. A
                    // null result leaves the box as it was.
                    ZENNOZO.Model.Customer CUS = iDBCus.GetCustomerInfo(cbxID.SelectedValue.ToString());//顾客

                    if (CUS != null)
                    {
                        txtIDName.Text = CUS.CustomerCode;
                    }
                }
                else if (flag == 2)
                {
                    ZENNOZO.Model.Employee EMP = iDBEmp.GetEmpModel(cbxID.SelectedValue.ToString());//领用人

                    if (EMP != null)
                    {
                        txtIDName.Text = EMP.EmpNo;
                    }
                }
                else if (flag == 3)
                {
                    // Supplier values are numeric ids and are converted before the lookup.
                    InvoSupplier SUP = iDB.ProGetSupplierModel(Convert.ToInt32(cbxID.SelectedValue.ToString()));//供应商

                    if (SUP != null)
                    {
                        txtIDName.Text = SUP.SupCode;
                    }
                }

            }
        }

        /// <summary>
        /// cbxCode选择项改变
        /// </summary>
        private void cbxCode_TextChanged(object sender, EventArgs e)
        {
            // Works the same way for the handler: the chosen employee's EmpNo is shown in
            // txtCodeName, and empty text leaves it unchanged.
            if (cbxCode.Text.Trim().ToString() != "")
            {
                ZENNOZO.Model.Employee model = iDBEmp.GetEmpModel(cbxCode.SelectedValue.ToString());

                if (model != null)
                {
                    txtCodeName.Text = model.EmpNo;
                }
            }
        }

        #region DataGridView编辑
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key event and the captured editor to ProCommonClass.keyPressXS.
            ProCommonClass.keyPressXS(e, dgvTxt);
        }

        /// <summary>
        /// 在进入DataGridView编辑状态时绑定keypress事件
        /// </summary>
        private void dgvOutStorageItem_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text editors on a real row are hooked.
            if (e.Control is DataGridViewTextBoxEditingControl && dgvOutStorageItem.CurrentCell.RowIndex != -1)
            {
                dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                // Selecting all the text lets typing replace the old value.
                dgvTxt.SelectAll();
                dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }

        /// <summary>
        /// 保证"RetailPrice","Count"改变时,"TotalPrice"计算
        /// </summary>
        private void dgvOutStorageItem_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Needs a selected cell. It reads CurrentRow, not e.RowIndex.
            if (dgvOutStorageItem.SelectedCells.Count > 0)
            {
                // Only price or count changes trigger a recompute. Writing TotalPrice raises this
                // event again, but that column matches neither, so it stops there.
                if (e.ColumnIndex == dgvOutStorageItem.CurrentRow.Cells["RetailPrice"].ColumnIndex ||
                    e.ColumnIndex == dgvOutStorageItem.CurrentRow.Cells["Count"].ColumnIndex)
                {
                    if (dgvOutStorageItem.CurrentRow.Cells["RetailPrice"].FormattedValue.ToString() != ""
                        && dgvOutStorageItem.CurrentRow.Cells["Count"].FormattedValue.ToString() != "")
                    {
                        // A price of 12.50 and a count of 3 give 37.50, then the total label is
                        // refreshed. Text that is not a decimal throws from Convert.ToDecimal.
                        dgvOutStorageItem.CurrentRow.Cells["TotalPrice"].Value = Convert.ToDecimal(dgvOutStorageItem.CurrentRow.Cells["RetailPrice"].FormattedValue.ToString()) * Convert.ToDecimal(dgvOutStorageItem.CurrentRow.Cells["Count"].FormattedValue.ToString());
                        TotalPriceCount();
                    }
                }
            }
        }

        /// <summary>
        /// 单击产品编码列打开产品列表
        /// </summary>
        private void dgvOutStorageItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A left click on column 1, the product code column, opens the product picker modally
            // and passes this form.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex == 1)
            {
                // For the third flag the picker also gets the selected supplier id.
                if (flag == 3)
                {
                    ProFrmInvoSuppProduct frm = new ProFrmInvoSuppProduct(this, Convert.ToInt32(cbxID.SelectedValue.ToString()));
                    frm.ShowDialog();
                }
                else
                {
                    ProFrmInvoSuppProduct frm = new ProFrmInvoSuppProduct(this);
                    frm.ShowDialog();
                }
            }

            // The position label follows every click. A header click has RowIndex -1 and shows 0.
            int CurrentRowIndex = e.RowIndex;
            lblBottomPage.Text = string.Format(strPageInfo, CurrentRowIndex + 1, dgvOutStorageItem.Rows.Count);  
        }
        #endregion
    }
}
