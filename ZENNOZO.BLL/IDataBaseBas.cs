/*
 * Declares the basic-data contract. It covers base info and base-info types, item prices, price
 * types, service items and shops. Reads return typed models, model lists, DataSets or DataTables,
 * most filtered by caller-supplied condition text. Writes and existence checks return a bool.
 */
using System.Collections.Generic;
using System.Data;
using ZENNOZO.Model;

namespace ZENNOZO
{
    /// <summary>
    /// 基础数据访问接口(窗体经 DbOperBas.sdb 调用),由 ZENNOZO.BLL.DbAccessBas 实现
    /// </summary>
    public interface IDataBaseBas
    {
        /// <summary>
        /// Members taking strWhere receive their filter as raw condition text rather than typed
        /// criteria.
        /// </summary>
        List<SystemBaseInfo> GetModelListBaseInfo(string strWhere);
        List<SystemItemPrice> GetItemPriceModelList(string strWhere);
        List<SystemPriceType> GetModelListPriceType(string strWhere);
        DataSet GetListBaseInfo(string strWhere);
        DataSet GetSerItemList(string strWhere);
        DataTable GetWAllList(string strWhere);
        /// <summary>
        /// This overload pairs SQL text with MySqlParameter values, so the values are bound by the
        /// driver instead of being written into the text. The params array may be empty.
        /// </summary>
        DataTable GetWAllList(string sqlstr, params MySql.Data.MySqlClient.MySqlParameter[] cmdParms);
        SystemBaseInfo GetModelBaseInfo(string Code);
        SystemBaseInfoType GetBaseInfoTypeModel(string Name);
        bool AddItemPrice(SystemItemPrice model);
        bool DeleteBaseInfo(string Code);
        bool DeleteSerItem(int ItemID);
        bool SaveWAllList(DataTable dt, string strWhere);
        bool UpdateItemPrice(SystemItemPrice model);
        bool BaseInfoExists(string Code);
        bool AddBaseInfo(SystemBaseInfo model);
        bool UpdateBaseInfo(SystemBaseInfo model);
        bool ExistsSerItemName(string name, string shopCodeNo);
        bool AddSerItem(SystemServiceItem model);
        bool UpdateSerItem(SystemServiceItem model);
        bool PriceTypeExists(string TypeName);
        bool AddPriceType(SystemPriceType model);
        bool UpdatePriceType(SystemPriceType model);
        bool DeletePriceType(string TypeName);
        bool AddShop(SystemShop model);
        bool UpdateShop(SystemShop model);
        SystemShop GetShopModel(string ShopCodeNo);
        void Updatedatas(string sqlstr, params MySql.Data.MySqlClient.MySqlParameter[] cmdParms);
    }
}
