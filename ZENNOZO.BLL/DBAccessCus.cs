/*
 * Gives the business layer one entry point for member and card data: group rights, stores, member
 * cards, card categories, card types, referrers, withdrawals, recharge types, customer records,
 * recharge and take-off records, change history and card-return types. Most regions hold one
 * readonly DAL object created with the instance. Their methods pass arguments straight to that
 * object and return its result unchanged, so success flags, nulls and exceptions all come from the
 * DAL. Where-clause strings from callers are forwarded as given. Only CheckCustomerCode and
 * CheckCustomerCardPwd build their own clauses, and they escape values with EscapeSql first. A few
 * methods add one step of their own: zero-padding the next customer code, subtracting one from a
 * maximum id, or passing 0 as the id in repeat checks.
 */
using System;
using System.Data;
using ZENNOZO.Model;

namespace ZENNOZO.BLL
{
    /// <summary>
    /// Implements ZENNOZO.IDataBaseCus purely by delegation; apart from the DAL fields set in their
    /// initialisers it keeps no state, so calls can be made in any order.
    /// </summary>
    public class DBAccessCus : ZENNOZO.IDataBaseCus
    {

        #region 员工权限
        /// <summary>
        /// Built once per DBAccessCus instance and reused by every group-rights method in this
        /// region; being readonly, it cannot be replaced after construction.
        /// </summary>
        private readonly ZENNOZO.DAL.SysGroupRights _dalSysGroupRights = new ZENNOZO.DAL.SysGroupRights();

        /// <summary>
        /// Calls the same DAL GetList as the string overload at the end of this region, but with an
        /// empty condition in place of a caller-supplied one.
        /// </summary>
        public System.Data.DataSet GetSysGroupRighsList()
        {
            return _dalSysGroupRights.GetList("");
        }

        public bool InsertSysGroupRighs(SysGroupRights card)
        {
            return _dalSysGroupRights.Add(card);
        }

        public bool UpdateSysGroupRighs(SysGroupRights card)
        {
            return _dalSysGroupRights.Update(card);
        }

        /// <summary>
        /// Deletes by the integer key passed as CardID; the bool is the DAL's own success result.
        /// </summary>
        public bool DeleteSysGroupRighs(int CardID)
        {
            return _dalSysGroupRights.Delete(CardID);
        }

        public SysGroupRights GetSysGroupRighsInfo(int CardID)
        {
            return _dalSysGroupRights.GetModel(CardID);
        }

        public DataSet GetSysGroupRighsList(string strWhere)
        {
            // strWhere reaches the DAL unchanged, so the caller must pass a valid condition and
            // quote or escape any values inside it.
            return _dalSysGroupRights.GetList(strWhere);
        }
        #endregion


        #region 商铺
        private readonly ZENNOZO.DAL.CustomerStore _dalCustomerStore = new ZENNOZO.DAL.CustomerStore();

        public bool InsertCustomerStore(CustomerStore cs)
        {
            return _dalCustomerStore.Add(cs);
        }

        public bool UpdateCustomerStore(CustomerStore cs)
        {
            return _dalCustomerStore.Update(cs);
        }

        public bool ExitsCustomerStoreStorePlace(string StorePlace, string shopCodeNo)
        {
            // Both the place and the shop code are forwarded, so the DAL receives the pair rather
            // than the place alone.
            return _dalCustomerStore.ExitsCustomerStoreStorePlace(StorePlace,shopCodeNo);
        }

        public bool DeleteCustomerStore(int StoreID)
        {
            return _dalCustomerStore.Delete(StoreID);
        }

        public DataSet GetCustomerStore(string strWhere)
        {
            // Uses the DAL's GetCusList, not GetList, so the columns returned are those of that
            // query.
            return _dalCustomerStore.GetCusList(strWhere);
        }

        public CustomerStore GetCustomerStoreInfo(int StoreID)
        {
            return _dalCustomerStore.GetModel(StoreID);
        }
        #endregion

        #region 会员卡
        private readonly ZENNOZO.DAL.CustomerCard _dalCustomerCard = new ZENNOZO.DAL.CustomerCard();
        public DataSet GetCustomerCard()
        {
            // Runs the DAL GetList with an empty condition, while the one-argument GetCustomerCard
            // overload below calls GetCustomerCardList, so the two overloads run different DAL
            // queries.
            return _dalCustomerCard.GetList("");
        }

        public bool InsertCustomerCard(CustomerCard customer)
        {
            return _dalCustomerCard.Add(customer);
        }

        /// <summary>
        /// 修改membercard记录
        /// </summary>
        public bool UpdateCustomerCard(CustomerCard customer)
        {
            return _dalCustomerCard.Update(customer);
        }

        /// <summary>
        /// 修改membercard记录
        /// </summary>
        public bool UpdateCustomerCard(CustomerCard customer,string shopCodeNo)
        {
            // Unlike the one-argument overload, this sends shopCodeNo to the DAL's two-argument
            // Update together with the card.
            return _dalCustomerCard.Update(customer, shopCodeNo);
        }

        /// <summary>
        /// 获得membercard 链接实体类
        /// </summary>
        /// <param name="CustomerCard">卡号</param>

        public CustomerCard GetCustomerCardInfo(string CustomerCard,string shopCodeNo)
        {
            return _dalCustomerCard.GetModel(CustomerCard, shopCodeNo);
        }

        /// <summary>
        /// 删除membercard记录
        /// </summary>
        public bool DeleteCustomerCard(string CustomerCard)
        {
            return _dalCustomerCard.Delete(CustomerCard);
        }

        /// <summary>
        /// 删除membercard记录
        /// </summary>
        public bool DeleteCustomerCard(string CustomerCard,string shopCodeNo)
        {
            // Adds shopCodeNo to the delete; the one-argument overload above passes only the card
            // number.
            return _dalCustomerCard.Delete(CustomerCard,shopCodeNo);
        }

        /// <summary>
        /// 判断该会员卡是否已用
        /// </summary>
        public bool CheckCardNo(string CustomerCard)
        {
            return _dalCustomerCard.CheckCardNo(CustomerCard);
        }

        /// <summary>
        /// 判断该会员卡是否已用
        /// </summary>
        public bool CheckCustomerCardNo(string CustomerCard, string shopCodeNo)
        {
            // Differs from CheckCardNo only by also forwarding shopCodeNo to a separate DAL check.
            return _dalCustomerCard.CheckCustomerCardNo(CustomerCard, shopCodeNo);
        }

        /// <summary>
        /// 列表
        /// </summary>
        /// <param name="strWhere"></param>
        public DataSet GetCustomerCard(string strWhere)
        {
            // Despite the similar names, this overload calls GetCustomerCardList, whereas
            // GetCustomerCardList below calls GetList; the two can return different columns for
            // the same strWhere.
            return _dalCustomerCard.GetCustomerCardList(strWhere);
        }

        /// <summary>
        /// 列表
        /// </summary>
        /// <param name="strWhere"></param>

        public DataSet GetCustomerCardList(string strWhere)
        {
            return _dalCustomerCard.GetList(strWhere);
        }


        /// <summary>
        /// 判断会员是否绑定会员编号
        /// </summary>
        public bool CheckCustomerCode(string customerCode)
        {
           // Builds the condition c.CustomerCode='…' from the escaped code, runs the card list
           // query, and returns true when the first table has at least one row. The c. prefix only
           // works if the DAL query exposes that alias. Example: code ab'c becomes
           // c.CustomerCode='ab''c'.
           return  _dalCustomerCard.GetList("c.CustomerCode='" + EscapeSql(customerCode) + "'").Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// 验证会员卡号与密码是否匹配
        /// </summary>
        /// <param name="customerCard">会员卡号</param>
        /// <param name="strPwd">密码</param>
        public bool CheckCustomerCardPwd(string customerCard, string strPwd)
        {
            // Both values are escaped and joined with and, and the result is true when
            // GetRecordCount finds one or more rows. The password is therefore compared in the
            // exact form stored in the PWD column. Example: card 001 with password 12'3 gives
            // PWD='12''3' and CustomerCard='001'.
            return _dalCustomerCard.GetRecordCount("PWD='" + EscapeSql(strPwd) + "' and CustomerCard='" + EscapeSql(customerCard) + "'")>0;
        }

        /// <summary>
        /// Doubles every backslash, then every single quote, so a quote inside the value is read as
        /// part of the quoted literal. Example: a\'b becomes a\\''b. A null input comes back as
        /// null, and string concatenation at the call sites then places nothing between the quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion

        /// <summary>
        /// 插入卡消费流水
        /// </summary>
        /// <param name="Sql"></param>
        public void InsertCusCardBill(string Sql)
        {
            // Takes a complete SQL statement, not a model or a condition, and passes it unchanged
            // to the card DAL. The caller must build and escape it, and the void return gives no
            // success signal.
            _dalCustomerCard.InsertCusCardBill(Sql);
        }

        #region 卡类别设置

        /// <summary>
        /// Shared by every card-category method in this region for the lifetime of this instance.
        /// </summary>
        private readonly ZENNOZO.DAL.CardCategory _dalCardCategory = new ZENNOZO.DAL.CardCategory();
        public DataSet GetCardCategory()
        {
            return _dalCardCategory.GetList("");
        }

        public DataSet GetCardCategory(string strWhere)
        {
            return _dalCardCategory.GetList(strWhere);
        }

        public bool InsertCardCategory(CardCategory customer)
        {
            return _dalCardCategory.Add(customer);
        }
        public bool UpdateCardCategory(CardCategory customer)
        {
            return _dalCardCategory.Update(customer);
        }
        public bool DeleteCardCategory(int categoryID)
        {
            return _dalCardCategory.Delete(categoryID);
        }
        public CardCategory GetCardCategoryInfo(int categoryID)
        {
            return _dalCardCategory.GetModel(categoryID);
        }
        #endregion

        #region 会员卡分类
        /// <summary>
        /// Serves the card-type region; GetCardInfo below is overloaded to look records up by
        /// integer id or by name.
        /// </summary>
        private readonly ZENNOZO.DAL.Card _dalCard = new ZENNOZO.DAL.Card();
        public DataSet GetCard()
        {
            return _dalCard.GetList("");
        }

        public bool InsertCard(Card card)
        {
            return _dalCard.Add(card);
        }

        public bool UpdateCard(Card card)
        {
            return _dalCard.Update(card);
        }

        public bool DeleteCard(int CardID)
        {
            return _dalCard.Delete(CardID);
        }

        public Card GetCardInfo(int CardID)
        {
            return _dalCard.GetModel(CardID);
        }

        public Card GetCardInfo(string CardName)
        {
            // A string argument selects this overload, which looks the record up by name instead
            // of by id.
            return _dalCard.GetModel(CardName);
        }

        /// <summary>
        /// 列表
        /// </summary>
        /// <param name="strWhere"></param>
        public DataSet GetCard(string strWhere)
        {
            return _dalCard.GetList(strWhere);
        }

        public string GetCardCode()
        {
            return _dalCard.GetCardCode();
        }

        #endregion

        #region 卡推荐人
        /// <summary>
        /// Serves the referrer region, whose records can be fetched by name or by integer id.
        /// </summary>
        private readonly ZENNOZO.DAL.CardReferenc _dalCardReferenc = new ZENNOZO.DAL.CardReferenc();


        /// <summary>
        /// 获取卡推荐信息列表
        /// </summary>
        public DataSet GetCardReferenc()
        {
            return _dalCardReferenc.GetList("");
        }

        public bool InsertCardReferenc(CardReferenc cr)
        {
            return _dalCardReferenc.Add(cr);
        }

        public bool UpdateCardReferenc(CardReferenc cr)
        {
            return _dalCardReferenc.Update(cr);
        }

        public bool DeleteCardReferenc(string RefName)
        {
            return _dalCardReferenc.Delete(RefName);
        }

        public DataSet GetCardReferenc(string strWhere)
        {
            return _dalCardReferenc.GetList(strWhere);
        }

        public CardReferenc GetCardReferencInfo(string RefName)
        {
            return _dalCardReferenc.GetModel(RefName);
        }

        public CardReferenc GetCardReferencInfo(int RefID)
        {
            return _dalCardReferenc.GetModel(RefID);
        }

        public int GetCardReferencMaxID()
        {
            // Returns the DAL GetMax value as is, with no adjustment.
            return _dalCardReferenc.GetMax();
        }

        public bool CheckCardReferencRepeat(string RefName, int RefID)
        {
            return _dalCardReferenc.CheckCardReferencRepeat(RefName, RefID);
        }

        public bool CheckCardReferencRepeat(string RefName)
        {
            // Supplies 0 for RefID, so callers that have no id get the two-argument check with
            // that fixed value.
            return _dalCardReferenc.CheckCardReferencRepeat(RefName,0);
        }
        #endregion

        #region 退会申请
        /// <summary>
        /// Serves the withdrawal region; its list query uses the DAL's GetCustomerWithdraw rather
        /// than GetList.
        /// </summary>
        private readonly ZENNOZO.DAL.CustomerWithDraw _dalCustomerWithDraw = new ZENNOZO.DAL.CustomerWithDraw();
        public bool InsertCustomerWithdraw(CustomerWithDraw cwd)
        {
            return _dalCustomerWithDraw.Add(cwd);
        }

        public bool UpdateCustomerWithdraw(CustomerWithDraw cwd)
        {
            return _dalCustomerWithDraw.Update(cwd);
        }

        public bool DeleteCustomerWithdraw(int WithdrawID)
        {
            return _dalCustomerWithDraw.Delete(WithdrawID);
        }

        public DataSet GetCustomerWithdraw(string strWhere)
        {
            return _dalCustomerWithDraw.GetCustomerWithdraw(strWhere);
        }

        public CustomerWithDraw GetCustomerWithdrawInfo(int WithdrawID)
        {
            return _dalCustomerWithDraw.GetModel(WithdrawID);
        }
        #endregion

        #region 充值设置

        private readonly ZENNOZO.DAL.CustomerRechargeType _dalCustomerRechargeType = new ZENNOZO.DAL.CustomerRechargeType();
        public bool InsertCustomerRechargeType(CustomerRechargeType crt)
        {
            return _dalCustomerRechargeType.Add(crt);
        }

        public bool UpdateCustomerRechargeType(CustomerRechargeType crt)
        {
            return _dalCustomerRechargeType.Update(crt);
        }

        public bool DeleteCustomerRechargeType(string TypeName)
        {
            // Recharge types are deleted by name, while reads below accept either a name or an
            // integer id.
            return _dalCustomerRechargeType.Delete(TypeName);
        }

        public DataSet GetCustomerRechargeType()
        {
            return _dalCustomerRechargeType.GetList("");
        }

        public CustomerRechargeType GetCustomerRechargeTypeInfo(string TypeName)
        {
            return _dalCustomerRechargeType.GetModel(TypeName);
        }

        public int GetCustomerRechargeTypeMax()
        {
            return _dalCustomerRechargeType.GetMax();
        }

        public CustomerRechargeType GetCustomerRechargeTypeInfo(int TypeID)
        {
            return _dalCustomerRechargeType.GetModel(TypeID);
        }

        public DataSet GetCustomerRechargeType(string strWhere)
        {
            return _dalCustomerRechargeType.GetList(strWhere);
        }
        #endregion

        #region 会员资料设置
        private readonly ZENNOZO.DAL.Customer _dalCustomer = new ZENNOZO.DAL.Customer();
        public DataSet GetCustomer(string strWhere)
        {
            return _dalCustomer.GetList(strWhere);
        }

        public bool exitsCustomer(string S_Code)
        {
            return false;
        }

        /// <summary>
        /// 记录总条数
        /// </summary>
        /// <returns></returns>
        public int countRecords()
        {
            // Counts with an empty condition, while GetCustomerCount below passes a caller
            // condition to the same DAL method.
            return _dalCustomer.GetRecordCount("");
        }

        public DataSet getCustomer()
        {
            return _dalCustomer.GetList("");
        }

        public bool DelCustomer(string S_Code)
        {
            // Deletes by the string code, not by an integer id.
            return _dalCustomer.Delete(S_Code);
        }

        /// <summary>
        /// 添加一条数据
        /// </summary>
        public bool InsertCustomer(ZENNOZO.Model.Customer customer)
        {
            return _dalCustomer.Add(customer);
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        /// <param name="CustomerCode"></param>
        public ZENNOZO.Model.Customer GetCustomerInfo(string CustomerCode)
        {
            return _dalCustomer.GetModel(CustomerCode);
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool UpdateCustomer(ZENNOZO.Model.Customer customer)
        {
            return _dalCustomer.Update(customer);
        }

        public int GetCustomerCount(string strWhere)
        {
            return _dalCustomer.GetRecordCount(strWhere);
        }

        /// <summary>
        /// 得到最大Code
        /// </summary>
        /// <returns></returns>
        public string GetCustomerCode()
        {
            //最大值
            string maxCode = _dalCustomer.GetMax().ToString();
            // GetMax's value is turned into a string and parsed back with Convert.ToInt32, so it
            // must be an integer within Int32 range or a FormatException or OverflowException
            // follows. The format pads to at least six digits: 42 gives 000042, and a longer value
            // such as 1234567 is kept whole.
            return string.Format("{0:000000}",Convert.ToInt32(maxCode));
        }
        #endregion

        #region 会员充值扣卡记录

        /// <summary>
        /// Serves the recharge take-off region; every method forwards to it by integer RechargeID
        /// or by a condition string.
        /// </summary>
        private readonly ZENNOZO.DAL.CustomerRechargeTakeOff _dalCustomerRechargeTakeOff = new ZENNOZO.DAL.CustomerRechargeTakeOff();
        public bool InsertCustomerRechargeTakeOff(CustomerRechargeTakeOff cr)
        {
            return _dalCustomerRechargeTakeOff.Add(cr);
        }

        public bool UpdateCustomerRechargeTakeOff(CustomerRechargeTakeOff cr)
        {
            return _dalCustomerRechargeTakeOff.Update(cr);
        }

        public bool DeleteCustomerRechargeTakeOff(int RechargeID)
        {
            return _dalCustomerRechargeTakeOff.Delete(RechargeID);
        }

        public DataSet GetCustomerRechargeTakeOff(string strWhere)
        {
            return _dalCustomerRechargeTakeOff.GetList(strWhere);
        }

        public CustomerRechargeTakeOff GetCustomerRechargeTakeOffInfo(int RechargeID)
        {
            return _dalCustomerRechargeTakeOff.GetModel(RechargeID);
        }
        #endregion
        #region 消费记录
        private readonly ZENNOZO.DAL.ChanageHistory dalChanageHistory = new ZENNOZO.DAL.ChanageHistory();


        public bool InsertChangeHistory(ChanageHistory model)
        {
            return dalChanageHistory.Add(model);
        }

        public bool UpdateChangeHistory(ChanageHistory model)
        {
            return dalChanageHistory.Update(model);
        }

        public bool DeleteChangeHistory(int CHID)
        {
            return dalChanageHistory.Delete(CHID);
        }

        public bool DeleteChangeHistoryList(string CHIDlist)
        {
            // CHIDlist is one string passed through unchanged; its expected format is set by the
            // DAL DeleteList.
            return dalChanageHistory.DeleteList(CHIDlist);
        }

        public bool ExistsChangeHistory(int CHID)
        {
            return dalChanageHistory.Exists(CHID);
        }
        public DataSet GetChangeHistoryAllList()
        {
            // Same DAL call as GetChangeHistoryList, but with an empty condition.
            return dalChanageHistory.GetList("");
        }

        public DataSet GetChangeHistoryList(string strWhere)
        {
            return dalChanageHistory.GetList(strWhere);
        }

        public ChanageHistory GetChangeHistoryInfo(int CHID)
        {
            return dalChanageHistory.GetModel(CHID);
        }
        #endregion

        #region 会员充值

        private readonly ZENNOZO.DAL.CustomerRecharge _dalCustomerRecharge = new ZENNOZO.DAL.CustomerRecharge();

        public bool InsertCustomerRecharge(CustomerRecharge cr)
        {
            return _dalCustomerRecharge.Add(cr);
        }

        public bool UpdateCustomerRecharge(CustomerRecharge cr)
        {
            return _dalCustomerRecharge.Update(cr);
        }

        public bool DeleteCustomerRecharge(int RechargeID)
        {
            return _dalCustomerRecharge.Delete(RechargeID);
        }

        public DataSet GetCustomerRecharge(string strWhere)
        {
            // Calls the DAL's GetCustomerRecharge rather than GetList, so the columns come from
            // that query.
            return _dalCustomerRecharge.GetCustomerRecharge(strWhere);
        }

        public CustomerRecharge GetCustomerRechargeInfo(int RechargeID)
        {
            return _dalCustomerRecharge.GetModel(RechargeID);
        }

        public CustomerRecharge GetCustomerRechargeInfoByCustomerCard(string CustomerCard, string shopCodeNo)
        {
            // Looks up by card number together with shop code, not by RechargeID.
            return _dalCustomerRecharge.GetCustomerRechargeInfoByCustomerCard(CustomerCard, shopCodeNo);
        }

        public int GetCustomerRechargeMaxID()
        {
            // Subtracts one from the DAL's GetMaxId, so 8 becomes 7. No other max method in this
            // class subtracts from its result.
            return _dalCustomerRecharge.GetMaxId()-1;
        }
        #endregion

        /// <summary>
        /// 获得开卡员工的扣卡总数
        /// </summary>
        public DataTable GetEmpCardTakeOff(string fromDay, string endDay, string shopCodeNo)
        {
            // Creates a fresh DAL.CustomerCard on each call instead of using _dalCustomerCard. The
            // dates and shop code go through as strings, and the result is a DataTable rather than
            // a DataSet.
            return new DAL.CustomerCard().getEmpCardTakeOff(fromDay, endDay, shopCodeNo);
        }

        #region 退卡类型管理
        /// <summary>
        /// Serves the card-return type region; records can be fetched by type name or by integer
        /// id.
        /// </summary>
        private readonly ZENNOZO.DAL.CardCollectType _dalCardCollectType = new ZENNOZO.DAL.CardCollectType();
        /// <summary>
        /// 添加退卡类型
        /// </summary>
        /// <param name="cct"></param>
        public bool InsertCardCollectType(CardCollectType cct)
        {
            return _dalCardCollectType.Add(cct);
        }

        /// <summary>
        /// 获得退卡类型列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetCardCollectType()
        {
            return _dalCardCollectType.GetList("");
        }

        /// <summary>
        /// 修改退卡类型
        /// </summary>
        /// <param name="cct"></param>
        /// <returns></returns>
        public bool UpdateCardCollectType(CardCollectType cct)
        {
            return _dalCardCollectType.Update(cct);
        }

        /// <summary>
        /// 删除退卡类型
        /// </summary>
        /// <param name="TypeName"></param>
        /// <returns></returns>
        public bool DeleteCardCollectType(string TypeName)
        {
            return _dalCardCollectType.Delete(TypeName);
        }

        /// <summary>
        /// 根据TypeName获得数据实体
        /// </summary>
        /// <param name="TypeName"></param>
        public CardCollectType GetCardCollectTypeInfo(string TypeName)
        {
            return _dalCardCollectType.GetModel(TypeName);
        }

        public int GetMaxCardCollectType()
        {
            // GetMaxCardCollectType and GetCardCollectTypeMaxID both call GetMaxList, so they
            // always return the same value.
            return _dalCardCollectType.GetMaxList();
        }

        public CardCollectType GetCardCollectTypeInfo(int RefID)
        {
            return _dalCardCollectType.GetModel(RefID);
        }

        public bool CheckCardCollectTypeRepeat(string RefName, int RefID)
        {
            return _dalCardCollectType.CheckCardCollectTypeRepeat(RefName, RefID);
        }

        public int GetCardCollectTypeMaxID()
        {
            return _dalCardCollectType.GetMaxList();
        }

        public bool CheckCardCollectTypeRepeat(string RefName)
        {
            // Passes 0 for RefID, mirroring the one-argument referrer repeat check above.
            return _dalCardCollectType.CheckCardCollectTypeRepeat(RefName, 0);
        }

        public DataSet GetCardCollectType(string strWhere)
        {
            // strWhere is forwarded unchanged; the no-argument overload above sends an empty
            // condition to the same DAL GetList.
            return _dalCardCollectType.GetList(strWhere);
        }
        #endregion

    }
}
