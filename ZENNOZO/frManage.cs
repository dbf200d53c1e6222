/*
 * Maintains the current shop's employee records. The grid lists the shop's employees that are not
 * deleted. Clicking a row loads that employee into the editor and sets `current`. Save inserts a
 * new employee, together with a salary record in period 0/0, when `current` is null, and otherwise
 * updates `current`. After a save or delete, the grid reloads and the editor resets to new-entry
 * mode. Education choices come from their own table, and a newly typed value is added to that
 * table on save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 员工信息:员工档案的查看、新增、修改、删除
    /// </summary>
    public partial class frManage : Form
    {
        /// <summary>
        /// Data access for employee, education and salary records, taken from DbOperEmp.sdb in the
        /// constructor and used by every handler.
        /// </summary>
        private IDataBaseEmp iDB;

        /// <summary>
        /// The shop code is read when the form is created; it filters the grid and lookup lists and
        /// is stamped on new employees and salary records.
        /// </summary>
        public string ShopCodeNo = PubConstant.ShopCodeNo;

        /// <summary>
        /// 正在修改的员工;为 null 时保存为新增
        /// </summary>
        private ZENNOZO.Model.Employee current;

        public frManage()
        {
            InitializeComponent();
            iDB = DbOperEmp.sdb;
            // Doubles each single quote so the code can sit inside the quoted SQL text below; for
            // example, A'B becomes A''B.
            string shop = ShopCodeNo.Replace("'", "''");
            // Department and role lists show Name but store Code, so SelectedValue yields the code
            // written to the employee.
            cbDepartMent.DataSource = DbOperBas.sdb.GetModelListBaseInfo("BaseInfoTypeName='部门' and ShopCodeNo='" + shop + "'");
            cbDepartMent.DisplayMember = "Name";
            cbDepartMent.ValueMember = "Code";
            cbRoleCode.DataSource = DbOperBas.sdb.GetModelListBaseInfo("BaseInfoTypeName='职务' and ShopCodeNo='" + shop + "'");
            cbRoleCode.DisplayMember = "Name";
            cbRoleCode.ValueMember = "Code";
            // Education is filled as plain strings rather than bound, so save can append new
            // entries with Items.Add.
            foreach (DataRow dr in iDB.EmpeducationGetList("").Tables[0].Rows)
                cbEducation.Items.Add(dr["Education"].ToString());
            // The grid is filled first, then NewEmp puts the form into new-entry mode.
            BindEmp();
            NewEmp();
        }

        //员工列表:本店未删除的员工
        private void BindEmp()
        {
            // Is_Delete=0 hides employees removed with the delete button, so they drop out of the
            // grid on rebind.
            dgvEmp.DataSource = iDB.GetGridModelEmployee("ShopCodeNo='" + ShopCodeNo.Replace("'", "''") + "' and Is_Delete=0").Tables[0];
        }

        //清空录入,准备新增
        private void NewEmp()
        {
            // A null current makes the next save an insert and lets the employee number be typed
            // again.
            current = null;
            txtEmpNo.ReadOnly = false;
            txtEmpNo.Text = "";
            txtEmpName.Text = "";
            // Index 0 is the default; the cbIsActive index itself is what save stores as IsActive.
            cbSex.SelectedIndex = 0;
            dtpBirthDay.Value = DateTime.Today;
            cbEducation.Text = "";
            dtpAddDate.Value = DateTime.Today;
            // "0" is a valid decimal, so an untouched salary passes the save check.
            txtBaseSalary.Text = "0";
            cbIsActive.SelectedIndex = 0;
            txtMobile.Text = "";
            txtIDCard.Text = "";
            txtHomeAddr.Text = "";
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewEmp();
        }

        //选择员工后显示其档案以便修改
        private void dgvEmp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            // Reloads the full record by the value in the grid's 编码 column; if none is found,
            // current stays null and the editor keeps its text.
            current = iDB.GetEmpModel(dgvEmp.Rows[e.RowIndex].Cells["编码"].Value.ToString());
            if (current == null) return;
            // The number identifies the loaded record, so it is locked while editing.
            txtEmpNo.ReadOnly = true;
            txtEmpNo.Text = current.EmpNo;
            txtEmpName.Text = current.EmpName;
            cbSex.Text = current.Sex;
            // Null dates and codes are skipped, so those controls keep whatever they showed
            // before.
            if (current.BirthDay != null) dtpBirthDay.Value = current.BirthDay.Value;
            cbEducation.Text = current.Education;
            if (current.DepartMent != null) cbDepartMent.SelectedValue = current.DepartMent;
            if (current.RoleCode != null) cbRoleCode.SelectedValue = current.RoleCode;
            if (current.AddDate != null) dtpAddDate.Value = current.AddDate.Value;
            txtBaseSalary.Text = current.BaseSalary + "";
            // A null IsActive shows as index 0.
            cbIsActive.SelectedIndex = current.IsActive ?? 0;
            txtMobile.Text = current.Mobile;
            txtIDCard.Text = current.IDCard;
            txtHomeAddr.Text = current.HomeAddr;
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in order: number and name, role, salary, then duplicate number; the first
            // failure shows a message and nothing is written.
            string empNo = txtEmpNo.Text.Trim();
            if (empNo == "" || txtEmpName.Text.Trim() == "")
            {
                MessageBox.Show("请输入员工编号和姓名", "系统提示");
                return;
            }
            if (cbRoleCode.SelectedValue == null)
            {
                MessageBox.Show("请选择职务", "系统提示");
                return;
            }
            if (!PageValidate.IsDecimal(txtBaseSalary.Text.Trim()))
            {
                MessageBox.Show("请输入正确的基本工资", "系统提示");
                return;
            }
            // The duplicate check applies only to inserts; when editing, the locked number equals
            // current.EmpNo.
            if (current == null && iDB.Exists(empNo))
            {
                MessageBox.Show("该员工编号已经存在", "系统提示");
                return;
            }

            string education = cbEducation.Text.Trim();
            // A typed education not yet in the table is added to the table and the list before the
            // employee is saved.
            if (education != "" && !iDB.EmpeducationExists(education))
            {
                EmpEducation edu = new EmpEducation();
                edu.Education = education;
                iDB.EmpeducationAdd(edu);
                cbEducation.Items.Add(education);
            }

            // Editing reuses the loaded object, so fields not on the form keep their loaded values
            // for UpdateEmp.
            ZENNOZO.Model.Employee model = current ?? new ZENNOZO.Model.Employee();
            model.EmpNo = empNo;
            model.EmpName = txtEmpName.Text.Trim();
            model.Sex = cbSex.Text;
            model.BirthDay = dtpBirthDay.Value.Date;
            model.Education = education;
            // Department may be null; role was checked above, so it is not null here.
            model.DepartMent = cbDepartMent.SelectedValue == null ? null : cbDepartMent.SelectedValue.ToString();
            model.RoleCode = cbRoleCode.SelectedValue.ToString();
            model.AddDate = dtpAddDate.Value.Date;
            model.BaseSalary = Utils.ToDecimal(txtBaseSalary.Text.Trim());
            model.IsActive = cbIsActive.SelectedIndex;
            model.Mobile = txtMobile.Text.Trim();
            model.IDCard = txtIDCard.Text.Trim();
            model.HomeAddr = txtHomeAddr.Text.Trim();
            if (current == null)
            {
                // Shop and Is_Delete are set only on insert; an update keeps the loaded values.
                model.ShopCodeNo = ShopCodeNo;
                model.Is_Delete = 0;
                iDB.AddEmp(model);

                // 新员工的工资记录先不属于任何期间(0年0月),工资结算打开时归入当前期间
                EmpSalary salary = new EmpSalary();
                salary.SalaryID = iDB.GetMaxId_EmpSalary();
                salary.EmpNo = empNo;
                salary.ShopCodeNo = ShopCodeNo;
                salary.Year = 0;
                salary.Month = 0;
                salary.MenberBonus = 0;
                salary.ProjectBonus = 0;
                salary.InComeBouns = 0;
                salary.CustomerBouns = 0;
                salary.Attendance = 0;
                iDB.Add_EmpSalary(salary);
            }
            else
            {
                iDB.UpdateEmp(model);
            }
            // Runs after both branches, so the next save is an insert unless a row is clicked
            // again.
            BindEmp();
            NewEmp();
        }

        //删除(员工记为已删除,工资记录保留)
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Acts on the employee last loaded by a row click; save and delete both clear it.
            if (current == null)
            {
                MessageBox.Show("请在表格中选择一个员工", "系统提示");
                return;
            }
            iDB.DeleteEmp(current.EmpNo);
            BindEmp();
            NewEmp();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
