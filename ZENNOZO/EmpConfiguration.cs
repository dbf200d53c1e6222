/*
 * Shows a dialog that edits one salary item amount, either for one employee (flag 0) or for one
 * role code (flag 1), and saves it as an insert or an update. The caller must set flag and the
 * matching public fields before ShowDialog, because the Load handler copies them into the labels
 * and the text box. On save, the item's display name is turned into its numeric Item key through
 * the shop's salary item list. That key, plus the employee number or role code, then finds any
 * existing row, which decides between add and update. The dialog closes right after the write, and
 * any exception is shown in a message box while the dialog stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENNOZO.Model;
using System.Data.SqlClient;

namespace ZENNOZO
{
    /// <summary>
    /// 员工角色配置
    /// </summary>
    public partial class EmpConfiguration : Form
    {
        public EmpConfiguration()
        {
            InitializeComponent();
            // iDB is read from the static DbOperEmp.sdb member rather than created here, so this
            // dialog uses the same data access object as the grid form that opens it.
            iDB = DbOperEmp.sdb; ;
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without touching the database, so the grid keeps its old value.
            this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Item is looked up by its display name in both branches. If no active item has
                // that name, Rows[0] throws and the catch shows the error and leaves the dialog
                // open with nothing saved.
                if (this.flag == 0)
                {
                    // Single quotes in the item name are doubled before it goes into the filter
                    // text, so a name a'b is sent as a''b.
                    DataTable dsDynamic = iDB.GetListSalaryItem("ItemName='" + this.dynamic.ToString().Replace("'", "''") + "' and ShopCodeNo='" + this._shopCodeNo + "'").Tables[0];
                    object objItem = dsDynamic.Rows[0]["Item"];
                    DataSet ds = iDB.GetListEmpsalarydtitemtakeoff(" Item=" + objItem + "  and  EmpNo='" + (this.EmpNo ?? "").Replace("'", "''") + "' and shopcodeno='" + this._shopCodeNo + "'");
                    Empsalarydtitemtakeoff model = new Empsalarydtitemtakeoff();
                    model.EmpNo = this.EmpNo.ToString();
                    // The key is parsed from its string form, so the Item column must hold a value
                    // whose text is an integer.
                    model.Item = int.Parse(objItem.ToString());
                    model.ShopCodeNo = this._shopCodeNo;
                    // Formatting to a short date and parsing back drops the time, so ValueDT is
                    // midnight of the current day.
                    model.ValueDT = System.DateTime.Parse(System.DateTime.Now.ToShortDateString());
                    //判断录入的数据是数字型还是小数型
                    if (!string.IsNullOrEmpty(txtDyNamic.Text.Trim()))
                    {
                        // Blank input passes this check. Convert.ToDecimal then throws and the
                        // catch shows the error, so a blank value saves nothing. Invalid text returns
                        // without any message.
                        if (!PageValidate.IsNumberSign(txtDyNamic.Text) && !PageValidate.IsDecimal(txtDyNamic.Text))
                            return;
                    }
                    model.Amount = Convert.ToDecimal(txtDyNamic.Text);
                    // With no existing row for this employee and item, a new row is inserted.
                    // Otherwise the first row's OID is copied into the model so the update targets
                    // that row.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        iDB.AddEmpsalarydtitemtakeoff(model);
                        this.Close();
                    }
                    else
                    {
                        int i = Convert.ToInt32(ds.Tables[0].Rows[0]["OID"]);
                        model.OID = i;
                        iDB.UpdateEmpsalarydtitemtakeoff(model);
                        this.Close();
                    }
                }
                else
                {
                    DataTable dsDynamic = iDB.GetListSalaryItem("ItemName='" + this.dynamicRole.ToString().Replace("'", "''") + "' and shopcodeno='" + this._shopCodeNo + "'").Tables[0];
                    object objItem = dsDynamic.Rows[0]["Item"];
                    // The role lookup filters on Item and RoleCode only, with no shop condition,
                    // unlike the employee lookup.
                    DataSet ds = iDB.GetListdtitemtakeoff(" Item=" + objItem + "  and  RoleCode='" + (this.Code ?? "").Replace("'", "''") + "'");
                    ZENNOZO.Model.Emprolesalarydtitemtakeoff model = new Emprolesalarydtitemtakeoff();
                    model.RoleCode = this.Code;
                    model.Item = int.Parse(objItem.ToString());
                    model.ShopCodeNo = this._shopCodeNo;
                    model.ValueDT = System.DateTime.Parse(System.DateTime.Now.ToShortDateString());
                    // Unlike the employee branch, blank input returns here before any conversion,
                    // so nothing is saved, no message appears and the dialog stays open.
                    if (string.IsNullOrEmpty(this.txtDyNamic.Text.Trim()))
                    {
                        return;
                    }
                    // This branch checks IsNumber where the employee branch checks IsNumberSign;
                    // input failing both checks returns without a message.
                    if (!PageValidate.IsNumber(txtDyNamic.Text) && !PageValidate.IsDecimal(txtDyNamic.Text))
                        return;
                    model.Amount = Convert.ToDecimal(this.txtDyNamic.Text);
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        iDB.Adddtitemtakeoff(model);
                        this.Close();
                    }
                    else
                    {
                        int i = Convert.ToInt32(ds.Tables[0].Rows[0]["OID"]);
                        model.OID = i;
                        iDB.Updatedtitemtakeoff(model);
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Lookup, parse and database errors all end here, and the user sees only the
                // exception message.
                MessageBox.Show(ex.Message);
            }
        }

        private void EmpConfiguration_Load(object sender, EventArgs e)
        {
            // In role mode the top value label shows Name and the second shows Code. Each ToString
            // call throws on a null field, so the fields for the chosen mode must be set before
            // the dialog is shown.
            if (this.flag == 1)
            {
                this.lblId.Text = "编号";
                this.lblRole.Text = "职务";
                this.lblEmpName.Text = this.Code.ToString();
                this.lblEmpNo.Text = this.Name.ToString();
                this.lbldynamic.Text = this.dynamicRole.ToString();
                // monery is a double, so its default ToString form is what the user edits, for
                // example 100 rather than 100.00.
                this.txtDyNamic.Text = this.monery.ToString();
            }
            else
            {
                this.lblEmpName.Text = this.EmpName.ToString();
                this.lblEmpNo.Text = this.EmpNo.ToString();
                this.lbldynamic.Text = this.dynamic.ToString();
                this.txtDyNamic.Text = this.monery.ToString();
            }
        }
        /// <summary>
        /// These public fields are inputs written by the caller; the dialog only reads them.
        /// </summary>
        public double monery;//小动态的值
        public string EmpName;//员工姓名
        public string EmpNo;//员工编号

        public string dynamic;//小动态的名字
        public string Code;//工种编号
        public string Name;//工种的名字
        public string dynamicRole;//工种小动态

    }
}
