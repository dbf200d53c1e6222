/*
 * Binds the commission-employee list and writes one commission row for a card opening or top-up.
 * Save looks up the rate set for the chosen employee and card type, falling back to the setting
 * for the employee's role. It then stores either the fixed amount or the rounded percentage of the
 * paid amount against the newest recharge record, so it must run right after that record is
 * inserted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENNOZO.DBUtility;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：办卡、存款窗口的提成员工和会员卡提成记录(工资结算的会员卡提成按员工合计 CardTakeOff)。
    /// 提成率取会员卡提成设置里这名员工这种卡的提成率,没有时取他职务的;设了固定额度取固定额度,否则百分比乘实收金额(四舍五入到整数)
    /// </summary>
    public static class CusCardTakeOff
    {
        /// <summary>
        /// 提成员工:本门店在职员工,第一行空着(不记提成)
        /// </summary>
        public static void BindEmp(ComboBox cbEmp)
        {
            DataTable dt = DbOperEmp.sdb.GetList(" IsActive!='2' and Is_Delete=0 and ShopCodeNo='" + PubConstant.ShopCodeNo + "'").Tables[0];
            // The blank first row has no EmpNo, so choosing it makes Save record nothing.
            dt.Rows.InsertAt(dt.NewRow(), 0);
            cbEmp.DisplayMember = "EmpName";
            cbEmp.ValueMember = "EmpNo";
            cbEmp.DataSource = dt;
        }

        /// <summary>
        /// 选了提成员工时,给刚写的充值单记一条提成:open 为办卡(开卡提成),否则为充值提成
        /// </summary>
        public static void Save(ComboBox cbEmp, int cardId, int categoryId, bool open, decimal amount)
        {
            // A blank row yields DBNull, which 'as string' turns into null.
            string empNo = cbEmp.SelectedValue as string;
            if (string.IsNullOrEmpty(empNo))
            {
                return;
            }
            string shopCodeNo = PubConstant.ShopCodeNo;
            string card = " CardID=" + cardId + " and CategoryID=" + categoryId + " and ShopCodeNo='" + shopCodeNo + "'";
            // Both stay 0 when neither the employee nor the role has a setting, giving a
            // commission of 0.
            int? fixedAmount = 0;
            int? percent = 0;
            EmpCardTakeOff own = DbOperEmp.sdb.GetModelEmpCardByWhere(card + " and EmpNo='" + empNo.Replace("'", "''") + "'");
            if (own != null)
            {
                fixedAmount = open ? own.ActiveCardTOFixed : own.InjectCardTOFixed;
                percent = open ? own.ActiveCardTOPercent : own.InjectCardTOPercent;
            }
            else
            {
                string roleCode = DbOperEmp.sdb.GetEmpModel(empNo).RoleCode ?? "";
                Emprolecardtakeoff role = DbOperEmp.sdb.GetEmprolecardtakeoffByWhere(card + " and RoleCode='" + roleCode.Replace("'", "''") + "'");
                if (role != null)
                {
                    fixedAmount = open ? role.ActiveCardTOFixed : role.InjectCardTOFixed;
                    percent = open ? role.ActiveCardTOPercent : role.InjectCardTOPercent;
                }
            }
            // A fixed amount above 0 wins. Otherwise, for example, 1230 at 5% gives 61.5, rounded
            // away from zero to 62. The percent is stored either way.
            DbOperCus.sdb.InsertCustomerRechargeTakeOff(new CustomerRechargeTakeOff { RechargeID = DbOperCus.sdb.GetCustomerRechargeMaxID(), EmpNo = empNo,
                CardTakeOff = (fixedAmount ?? 0) > 0 ? fixedAmount : (int)Math.Round(amount * (percent ?? 0) / 100, MidpointRounding.AwayFromZero), CardTakeOffPercent = percent ?? 0,
                CommissionBase = amount, CreateDateTime = DateTime.Now, ShopCodeNo = shopCodeNo });
        }
    }
}
