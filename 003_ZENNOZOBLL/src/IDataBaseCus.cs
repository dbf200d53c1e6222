using System.Data;

namespace ZENNOZO
{
    /// <summary>
    /// 会员、会员卡数据访问接口(实现:ZENNOZO.BLL.DBAccessCus)
    /// </summary>
    public interface IDataBaseCus
    {
        Model.CustomerCard GetCustomerCardInfo(string CustomerCard, string shopCodeNo);
        DataSet GetCustomerCard(string strWhere);
        void InsertCusCardBill(string Sql);

        DataSet GetCardCategory();

        Model.Card GetCardInfo(int CardID);
        DataSet GetCard(string strWhere);

        bool InsertCardReferenc(Model.CardReferenc cr);
        bool UpdateCardReferenc(Model.CardReferenc cr);
        Model.CardReferenc GetCardReferencInfo(int RefID);
        int GetCardReferencMaxID();
        bool CheckCardReferencRepeat(string RefName, int RefID);
        bool CheckCardReferencRepeat(string RefName);

        DataSet GetCustomerWithdraw(string strWhere);

        DataSet GetCustomer(string strWhere);
        Model.Customer GetCustomerInfo(string CustomerCode);

        DataSet GetCustomerRecharge(string strWhere);

        DataTable GetEmpCardTakeOff(string fromDay, string endDay, string shopCodeNo);

        DataSet GetSysGroupRighsList(string strWhere);
        bool InsertSysGroupRighs(Model.SysGroupRights card);
        bool DeleteSysGroupRighs(int CardID);
    }
}
