/*
 * Lets a user change the start date of the current shop's wage periods. The grid lists the
 * periods, and a selection change copies the selected period's start date into the date picker. 保存
 * writes the picker's date back unless the period is marked as settled. Each step reloads the
 * selected period from the database by its hidden WS_ID, and after a save the grid is rebound.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 计算设置:各工资期间的开始日期(工资计算以开始日期前一个月为提成区间)
    /// </summary>
    public partial class frWageSetting : Form
    {
        private IDataBaseEmp iDB;

        public string ShopCodeNo = PubConstant.ShopCodeNo;

        public frWageSetting()
        {
            InitializeComponent();
            iDB = DbOperEmp.sdb;
            BindWageSetting();
        }

        private void BindWageSetting()
        {
            // Single quotes in the shop code are doubled so it stays inside the SQL literal.
            DataTable dt = iDB.WageSettingdalGetList("ShopCodeNo='" + ShopCodeNo.Replace("'", "''") + "'").Tables[0];
            dgvWageSetting.DataSource = dt;
            dgvWageSetting.Columns["ShopCodeNo"].Visible = false;
            // WS_ID is only hidden, not removed, because CurrentSetting reads it from the row.
            dgvWageSetting.Columns["WS_ID"].Visible = false;
            dgvWageSetting.Columns["SettlementDate"].Visible = false;
            dgvWageSetting.Columns["Year"].HeaderText = "年份";
            dgvWageSetting.Columns["Moth"].HeaderText = "月份";
            dgvWageSetting.Columns["SartDate"].HeaderText = "开始日期";
            dgvWageSetting.Columns["ISSettlement"].HeaderText = "已结转(1是0否)";
        }

        //当前选择的期间
        private Wagesetting CurrentSetting()
        {
            // There is no current row when the shop has no periods.
            if (dgvWageSetting.CurrentRow == null)
                return null;
            return iDB.WageSettingdalGetModel(Utils.ToInt32(dgvWageSetting.CurrentRow.Cells["WS_ID"].Value + ""));
        }

        private void dgvWageSetting_SelectionChanged(object sender, EventArgs e)
        {
            Wagesetting ws = CurrentSetting();
            // When the start date is null, the picker keeps whatever it showed before.
            if (ws != null && ws.SartDate != null)
                dtpSartDate.Value = ws.SartDate.Value;
        }

        //保存开始日期
        private void btnSave_Click(object sender, EventArgs e)
        {
            Wagesetting ws = CurrentSetting();
            if (ws == null)
            {
                MessageBox.Show("请选择工资期间", "系统提示");
                return;
            }
            // Only ISSettlement 1 blocks the change; any other value can be edited.
            if (ws.ISSettlement == 1)
            {
                MessageBox.Show("已结转的期间不能修改", "系统提示");
                return;
            }
            // .Date drops the time part, so only the calendar day is stored.
            ws.SartDate = dtpSartDate.Value.Date;
            iDB.WageSettingdalUpdate(ws);
            BindWageSetting();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
