/*
 * Declares the inventory contract, grouped by region: in-storage and out-storage documents with
 * their item lines, stock-taking with its items, products, suppliers and supplier products. Both
 * document kinds share one shape: next id, add, update, lookup by id or by condition, an audit
 * check, previous and next navigation, the highest document number, and a joined relation list.
 * Navigation and document numbers are both scoped by Type and shop. Item lines are added one model
 * at a time and read back by parent document id or by condition.
 */
using System.Collections.Generic;
using System.Data;

namespace ZENNOZO
{
    /// <summary>
    /// 库存管理数据访问接口(实现:ZENNOZO.BLL.DBAccessPro)
    /// </summary>
    public interface IDataBasePro
    {
        #region 入库单
        int ProGetInStorageMaxId();
        bool ProAddInStorage(ZENNOZO.Model.InvoInStorage model);
        bool ProUpdateInStorage(ZENNOZO.Model.InvoInStorage model);
        ZENNOZO.Model.InvoInStorage ProGetInStorageModel(int InStorID);
        ZENNOZO.Model.InvoInStorage ProGetInStorageModel(string strWhere);
        bool ProInStorageIsAudit(int InStorID);
        ZENNOZO.Model.InvoInStorage ProGetPreInStorageModel(int InStorID, int Type, string ShopCodeNo);
        ZENNOZO.Model.InvoInStorage ProGetNextInStorageModel(int InStorID, int Type, string ShopCodeNo);
        /// <summary>
        /// Document numbers are strings requested per Type and shop, unlike the int ids returned by
        /// ProGetInStorageMaxId.
        /// </summary>
        string ProGetInStorageMaxNo(int Type, string shopCodeNo);
        DataTable ProGetInStorageRelationList(string strWhere);
        #endregion

        #region 出库单、退货单
        int ProGetOutStorageMaxId();
        bool ProAddOutStorage(ZENNOZO.Model.InvoOutStorage model);
        bool ProUpdateOutStorage(ZENNOZO.Model.InvoOutStorage model);
        ZENNOZO.Model.InvoOutStorage ProGetOutStorageModel(int OutStorID);
        ZENNOZO.Model.InvoOutStorage ProGetOutStorageModel(string strWhere);
        bool ProOutStorageIsAudit(int OutStorID);
        ZENNOZO.Model.InvoOutStorage ProGetPreOutStorageModel(int OutStorID, int Type, string ShopCodeNo);
        ZENNOZO.Model.InvoOutStorage ProGetNextOutStorageModel(int OutStorID, int Type, string ShopCodeNo);
        string ProGetOutStorageMaxNo(int Type, string shopCodeNo);
        DataTable ProGetOutStorageRelationList(string strWhere);
        #endregion

        #region 盘点
        /// <summary>
        /// Stock-taking offers only an id, an add and a list read here; there is no update or
        /// lookup by id.
        /// </summary>
        int ProGetStockingMaxId();
        bool ProAddStocking(ZENNOZO.Model.InvoStocking model);
        DataTable ProGetStocking(string strWhere);
        #endregion

        #region 出库商品信息表
        bool ProAddOutStorageItem(ZENNOZO.Model.InvoOutStorageItem model);
        List<ZENNOZO.Model.InvoOutStorageItem> ProGetOutStorageItemModelList(string strWhere);
        /// <summary>
        /// Item relation lists come in two overloads: one by the parent document's int id, one by
        /// condition text.
        /// </summary>
        DataTable ProGetOutStorageItemRelationList(int OutStorID);
        DataTable ProGetOutStorageItemRelationList(string strWhere);
        DataTable ProGetOutStorageAllList(string strWhere);
        #endregion

        #region 入库商品信息表
        bool ProAddInStorageItem(ZENNOZO.Model.InvoInStorageItem model);
        List<ZENNOZO.Model.InvoInStorageItem> ProGetInStorageItemModelList(string strWhere);
        DataTable ProGetInStorageItemRelationList(int InStorID);
        DataTable ProGetInStorageItemRelationList(string strWhere);
        DataTable ProGetInStorageAllList(string strWhere);
        #endregion

        #region 商品信息表
        bool ProAddProduct(ZENNOZO.Model.InvoProduct model);
        bool ProUpdateProduct(ZENNOZO.Model.InvoProduct model);
        ZENNOZO.Model.InvoProduct ProGetProductModel(int PID);
        /// <summary>
        /// Checks existence by condition text, whereas suppliers and supplier products below are
        /// checked by name within a shop code.
        /// </summary>
        bool ProExistsProduct(string strWhere);
        DataTable ProGetProductRelationList(string strWhere);
        #endregion

        #region 供应商
        ZENNOZO.Model.InvoSupplier ProGetSupplierModel(int SupID);
        DataSet ProGetSupplierList(string strWhere);
        bool ProAddSupplier(ZENNOZO.Model.InvoSupplier model);
        bool ProUpdateSupplier(ZENNOZO.Model.InvoSupplier model);
        bool ProDeleteSupplier(int SupID);
        bool exitsSupplier(string supplierName, string shopCodeNo);
        #endregion

        #region 货品表
        bool ProUpdateSuppProduct(ZENNOZO.Model.InvoSuppProduct model);
        /// <summary>
        /// Takes a PID, the same key name ProGetProductModel uses, though the two return different
        /// model types.
        /// </summary>
        ZENNOZO.Model.InvoSuppProduct ProGetSuppProductModel(int PID);
        DataTable ProGetSuppProductRelationList(string strWhere);
        bool ProAddSuppProduct(ZENNOZO.Model.InvoSuppProduct model);
        bool exitsSuppProduct(string prdName, string shopCodeNo);
        #endregion

        #region 盘点商品信息表
        bool ProAddStockingItem(ZENNOZO.Model.InvoStockingItem model);
        DataTable ProGetStockingItem(string strWhere);
        DataTable ProGetStockingItemRelationList(string strWhere);
        #endregion
    }
}
