/*
 * Declares the membership contract. It covers member cards and their bills, cards and card
 * categories, CardReferenc records, collection types, withdrawals, recharges and recharge
 * takeoffs, customers, change history, stored items and group rights. Most list reads return a
 * DataSet for caller-supplied condition text, and single-record reads return a model. Writes and
 * checks return a bool, except InsertCusCardBill, which returns nothing.
 */
using System.Data;

namespace ZENNOZO
{
    /// <summary>
    /// 会员、会员卡数据访问接口(实现:ZENNOZO.BLL.DBAccessCus)
    /// </summary>
    public interface IDataBaseCus
    {
        /// <summary>
        /// Card lookup, delete and number check take a shop code next to the card number.
        /// UpdateCustomerCard exists both with and without that shop code.
        /// </summary>
        Model.CustomerCard GetCustomerCardInfo(string CustomerCard, string shopCodeNo);
        bool UpdateCustomerCard(Model.CustomerCard customer, string shopCodeNo);
        DataSet GetCustomerCard(string strWhere);
        /// <summary>
        /// Receives a complete SQL statement as text and returns nothing.
        /// </summary>
        void InsertCusCardBill(string Sql);
        bool InsertCustomerCard(Model.CustomerCard customer);
        bool UpdateCustomerCard(Model.CustomerCard customer);
        bool DeleteCustomerCard(string CustomerCard, string shopCodeNo);
        bool CheckCustomerCardNo(string CustomerCard, string shopCodeNo);
        bool CheckCustomerCardPwd(string customerCard, string strPwd);
        bool CheckCustomerCode(string customerCode);

        DataSet GetCardCategory();

        Model.Card GetCardInfo(int CardID);
        DataSet GetCard(string strWhere);
        bool InsertCard(Model.Card card);
        bool UpdateCard(Model.Card card);
        bool DeleteCard(int CardID);
        /// <summary>
        /// GetCardCode and GetCustomerCode return the next code as a string. The DAL Card class
        /// below offers a GetCardCode computed as the highest numeric code plus one.
        /// </summary>
        string GetCardCode();

        bool InsertCardReferenc(Model.CardReferenc cr);
        bool UpdateCardReferenc(Model.CardReferenc cr);
        Model.CardReferenc GetCardReferencInfo(int RefID);
        /// <summary>
        /// The max-id members return an int, unlike the string codes.
        /// </summary>
        int GetCardReferencMaxID();
        /// <summary>
        /// Each repeat check has two overloads: one takes the name only, the other takes the name
        /// plus the record's id.
        /// </summary>
        bool CheckCardReferencRepeat(string RefName, int RefID);
        bool CheckCardReferencRepeat(string RefName);
        DataSet GetCardReferenc(string strWhere);
        bool DeleteCardReferenc(string RefName);

        DataSet GetCustomerWithdraw(string strWhere);
        bool InsertCustomerWithdraw(Model.CustomerWithDraw cwd);

        DataSet GetCustomer(string strWhere);
        Model.Customer GetCustomerInfo(string CustomerCode);
        bool InsertCustomer(Model.Customer customer);
        bool UpdateCustomer(Model.Customer customer);
        bool DelCustomer(string S_Code);
        string GetCustomerCode();

        DataSet GetCustomerRecharge(string strWhere);
        bool InsertCustomerRecharge(Model.CustomerRecharge cr);
        int GetCustomerRechargeMaxID();
        bool InsertCustomerRechargeTakeOff(Model.CustomerRechargeTakeOff cr);

        bool InsertChangeHistory(Model.ChanageHistory model);
        DataSet GetChangeHistoryList(string strWhere);

        bool InsertCardCollectType(Model.CardCollectType cct);
        bool UpdateCardCollectType(Model.CardCollectType cct);
        bool DeleteCardCollectType(string TypeName);
        DataSet GetCardCollectType(string strWhere);
        int GetCardCollectTypeMaxID();
        bool CheckCardCollectTypeRepeat(string RefName, int RefID);
        bool CheckCardCollectTypeRepeat(string RefName);

        bool InsertCustomerStore(Model.CustomerStore cs);
        bool UpdateCustomerStore(Model.CustomerStore cs);
        bool DeleteCustomerStore(int StoreID);
        bool ExitsCustomerStoreStorePlace(string StorePlace, string shopCodeNo);
        DataSet GetCustomerStore(string strWhere);
        Model.CustomerStore GetCustomerStoreInfo(int StoreID);

        /// <summary>
        /// The date range is passed as two strings, fromDay and endDay, together with the shop
        /// code, and the result comes back as a DataTable rather than a DataSet.
        /// </summary>
        DataTable GetEmpCardTakeOff(string fromDay, string endDay, string shopCodeNo);

        DataSet GetSysGroupRighsList(string strWhere);
        bool InsertSysGroupRighs(Model.SysGroupRights card);
        bool DeleteSysGroupRighs(int CardID);
    }
}
