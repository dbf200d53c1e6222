/*
 * Sets up salary periods the first time payroll is used. The dialog defaults to the current year
 * and month. On OK, it creates a period for each month from the chosen month through December that
 * the shop lacks. It then moves every shop salary record still in period 0/0 into the chosen
 * month's period and closes with DialogResult.OK. Cancel closes without writing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 工资初始化:第一次使用工资结算时选择开始结算的年份和月份
    /// </summary>
    public partial class frPayInit : Form
    {
        private IDataBaseEmp iDB;

        public string ShopCodeNo = PubConstant.ShopCodeNo;

        public frPayInit()
        {
            InitializeComponent();
            iDB = DbOperEmp.sdb;
            // The year is applied only when it is not below the spinner's Minimum, which
            // NumericUpDown would otherwise reject.
            if (DateTime.Now.Year >= nudYear.Minimum)
                nudYear.Value = DateTime.Now.Year;
            // Setting Text on a drop-down list selects the matching item.
            cbMonth.Text = DateTime.Now.Month.ToString();
        }

        /// <summary>
        /// 建立开始月份至年底的工资期间(与工资结转建立下一年期间的做法相同),
        /// 并把还没有期间(0年0月)的员工工资记录归入开始的期间
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int year = (int)nudYear.Value;
            int month = Utils.ToInt32(cbMonth.Text);
            // Any month below 1 stops here with a prompt and writes nothing.
            if (month < 1)
            {
                MessageBox.Show("请选择月份", "系统提示");
                return;
            }

            // Choosing month 10 creates periods 10, 11 and 12; existing months are skipped, so
            // repeating adds no duplicates.
            for (int i = month; i <= 12; i++)
            {
                if (iDB.GeWagesettingByYearAndMonth(ShopCodeNo, year, i) != null)
                    continue;
                Wagesetting ws = new Wagesetting();
                ws.Year = year;
                ws.Moth = i;
                ws.SartDate = new DateTime(year, i, 1);
                ws.ISSettlement = 0;
                ws.ShopCodeNo = ShopCodeNo;
                iDB.WageSettingdalAdd(ws);
            }
            // The chosen month's period exists at this point, either from before or from the loop,
            // so its id can be read.
            int wsid = iDB.GeWagesettingByYearAndMonth(ShopCodeNo, year, month).WS_ID;

            // Year and month 0 mark salary records created with new employees that have no period
            // yet.
            List<EmpSalary> list = iDB.GetModelList_EmpSalary("ShopCodeNo='" + ShopCodeNo.Replace("'", "''") + "' and year=0 and month=0 ");
            foreach (EmpSalary empSalary in list)
            {
                empSalary.Year = year;
                empSalary.Month = month;
                empSalary.WS_ID = wsid;
                iDB.Update_EmpSalary(empSalary);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
