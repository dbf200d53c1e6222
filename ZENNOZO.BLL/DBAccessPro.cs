/*
 * Business-layer facade behind IDataBasePro that forwards inventory operations to one data-access
 * object per record kind: inbound and outbound storage documents, stocking documents, their item
 * lines, products, suppliers, supplier products, and a customer count. The field initializers
 * create the DAL objects once per DBAccessPro instance, and each region's methods use only their
 * own object. ProGetInStorageMaxNo and ProGetOutStorageMaxNo reach the DAL through this class's
 * own ProGet...Model(string) overloads. Most methods hand their arguments, including raw filter
 * strings, straight to the DAL and return its result unchanged. The added logic is small:
 * DataTable-to-list helpers that turn rows into models through the matching DataRowToModel and
 * drop null results, and the two MaxNo methods, which build a filter with an escaped shop code and
 * return the No of the record found.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZENNOZO.DAL;
using ZENNOZO.Model;

namespace ZENNOZO.BLL
{
    public class DBAccessPro : IDataBasePro
    {
        /// <summary>
        /// Each DAL field is a readonly instance built when DBAccessPro is constructed, so every
        /// DBAccessPro gets its own set and no reference can be replaced afterwards; dalInStorage
        /// serves the in-storage region, including the DataRowToModel calls of its list helper.
        /// </summary>
        private readonly ZENNOZO.DAL.InvoInStorage dalInStorage = new ZENNOZO.DAL.InvoInStorage();
        private readonly ZENNOZO.DAL.InvoOutStorage dalOutStorage = new ZENNOZO.DAL.InvoOutStorage();
        private readonly ZENNOZO.DAL.InvoStocking dalStocking = new ZENNOZO.DAL.InvoStocking();
        /// <summary>
        /// Customer data access, read only by countRecords.
        /// </summary>
        private readonly ZENNOZO.DAL.Customer Customer = new ZENNOZO.DAL.Customer();
        /// <summary>
        /// Serves the out-storage item region and also ProGetOutStorageAllList(string), which sits
        /// in its own region but queries through this item-level object rather than dalOutStorage.
        /// </summary>
        private readonly ZENNOZO.DAL.InvoOutStorageItem dalOutStorageItem = new ZENNOZO.DAL.InvoOutStorageItem();
        /// <summary>
        /// Serves the in-storage item region and also ProGetInStorageAllList(string), which queries
        /// through this item-level object rather than dalInStorage.
        /// </summary>
        private readonly ZENNOZO.DAL.InvoInStorageItem dalInStorageItem = new ZENNOZO.DAL.InvoInStorageItem();
        private readonly ZENNOZO.DAL.InvoProduct dalProduct = new ZENNOZO.DAL.InvoProduct();
        private readonly ZENNOZO.DAL.InvoSupplier dalSupplier = new ZENNOZO.DAL.InvoSupplier();
        private readonly ZENNOZO.DAL.InvoSuppProduct dalSuppProduct = new ZENNOZO.DAL.InvoSuppProduct();
        private readonly ZENNOZO.DAL.InvoStockingItem dalStockingItem = new ZENNOZO.DAL.InvoStockingItem();
        /// <summary>
        /// Nothing happens here: the DAL fields are already built by their initializers, which C#
        /// runs before the constructor body.
        /// </summary>
        public DBAccessPro()
        { }
        #region  成员方法

        /// <summary>
        /// Makes a string fit inside a single-quoted SQL literal by doubling each backslash and
        /// then each single quote, so a quote in the value stays text instead of closing the
        /// literal; for example a'b\c becomes a''b\\c. Only the two MaxNo methods use it, on the
        /// shop code.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // A null value comes back as null; when that result is concatenated into a filter, C#
            // string concatenation treats it as empty text, giving ShopCodeNo=''.
            if (value == null)
            {
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #region 入库单
        /// <summary>
        /// The value is computed entirely in dalInStorage.GetMaxId; this layer adds no default or
        /// adjustment when the table is empty.
        /// </summary>
        public int ProGetInStorageMaxId()
        {
            return dalInStorage.GetMaxId();
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ProExistsInStorage(int InStorID)
        {
            return dalInStorage.Exists(InStorID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool ProAddInStorage(ZENNOZO.Model.InvoInStorage model)
        {
            return dalInStorage.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool ProUpdateInStorage(ZENNOZO.Model.InvoInStorage model)
        {
            return dalInStorage.Update(model);
        }


        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool ProDeleteInStorageList(string InStorIDlist)
        {
            // The whole id list is a single string handed unchanged to DeleteList; this layer
            // neither splits nor checks it.
            return dalInStorage.DeleteList(InStorIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.InvoInStorage ProGetInStorageModel(int InStorID)
        {

            return dalInStorage.GetModel(InStorID);

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetInStorage(string strWhere)
        {
            return dalInStorage.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.InvoInStorage> ProGetInStorageModelList(string strWhere)
        {
            // Only the first table of the returned DataSet is converted; if GetList returns null
            // or a DataSet with no tables, this line throws before ProInStorageDataTableToList
            // runs.
            DataSet ds = dalInStorage.GetList(strWhere);
            return ProInStorageDataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// Builds the list row by row in table order through dalInStorage.DataRowToModel and skips
        /// any row that converts to null, so the result can be shorter than the table: three rows
        /// whose second yields null give a two-item list holding rows 0 and 2. The return value is
        /// never null; a table with no rows gives an empty list, while a null table throws at
        /// dt.Rows.
        /// </summary>
        public List<ZENNOZO.Model.InvoInStorage> ProInStorageDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.InvoInStorage> modelList = new List<ZENNOZO.Model.InvoInStorage>();
            int rowsCount = dt.Rows.Count;
            // With zero rows the list stays empty, the same result the loop alone would give.
            if (rowsCount > 0)
            {
                ZENNOZO.Model.InvoInStorage model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dalInStorage.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetInStorageAllList()
        {
            // Goes through ProGetInStorage with an empty filter rather than calling the DAL
            // directly, so the result is exactly that of ProGetInStorage("").
            return ProGetInStorage("");
        }
        public int ProGetInStorageRecordCount(string strWhere)
        {
            return dalInStorage.GetRecordCount(strWhere);
        }
        /// <summary>
        /// No range or order check happens here; strWhere, orderby, startIndex and endIndex reach
        /// GetListByPage exactly as passed, so their meaning is set by the DAL.
        /// </summary>
        public DataSet ProGetInStorageListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return dalInStorage.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }

        /// <summary>
        /// 获取关联入库信息
        /// </summary>
        public DataTable ProGetInStorageRelationList(string strWhere)
        {
            return dalInStorage.GetInStorageRelationList(strWhere);
        }

        /// <summary>
        /// Only Type is forwarded; which record counts as the last one is decided inside
        /// dalInStorage.GetLastInStroage.
        /// </summary>
        public ZENNOZO.Model.InvoInStorage ProGetLastInStorage(int Type)
        {
            return dalInStorage.GetLastInStroage(Type);
        }
        /// <summary>
        /// Overload of ProGetInStorageModel that takes filter text instead of an id; C# picks it
        /// for a string argument and the int overload for an int. ProGetInStorageMaxNo calls it
        /// with text ending in an order by clause, so any change in how the DAL uses strWhere
        /// reaches that method too.
        /// </summary>
        public ZENNOZO.Model.InvoInStorage ProGetInStorageModel(string strWhere)
        {
            return dalInStorage.GetModel(strWhere);
        }

        /// <summary>
        /// 入库单是否已经审核
        /// </summary>
        public bool ProInStorageIsAudit(int InStorID)
        {
            return dalInStorage.IsAudit(InStorID);
        }

        /// <summary>
        /// 获取上一入库单信息
        /// </summary>
        public ZENNOZO.Model.InvoInStorage ProGetPreInStorageModel(int InStorID, int Type, string ShopCodeNo)
        {
            // The id, type and shop code go through as given; which neighbouring record counts as
            // previous here, or as next in the method below, is decided in GetPreModel and
            // GetNextModel.
            return dalInStorage.GetPreModel(InStorID, Type, ShopCodeNo);
        }

        /// <summary>
        /// 获取下一入库单信息
        /// </summary>
        public ZENNOZO.Model.InvoInStorage ProGetNextInStorageModel(int InStorID, int Type, string ShopCodeNo)
        {
            return dalInStorage.GetNextModel(InStorID, Type, ShopCodeNo);
        }
        /// <summary>
        /// 获取入库单最大单号
        /// </summary>
        public string ProGetInStorageMaxNo(int Type,string shopCodeNo)
        {
            // Builds the filter from Type and the escaped shop code and orders by InStorID
            // descending; for Type 1 and shop code A'1 the text is " Type='1' and
            // ShopCodeNo='A''1' order by InStorID desc". Ordering is by id, not by No, so when the
            // DAL takes the first row the number returned belongs to the matching record with the
            // highest InStorID. Type is an int, so it cannot add quotes to the text.
            ZENNOZO.Model.InvoInStorage modelIn = this.ProGetInStorageModel(" Type='" + Type + "' and ShopCodeNo='" + EscapeSqlValue(shopCodeNo) + "' order by InStorID desc");
            if (modelIn != null)
            {
                return modelIn.No;
            }
            else
            {
                // Null reaches the caller when no record matches the type and shop code; a found
                // record whose No is null also yields null, so callers cannot tell these two cases
                // apart.
                return null;
            }
            
        }
        #endregion

        #region 出库单、退货单
        /// <summary>
        /// Every method in this region goes through the single dalOutStorage instance and returns
        /// its result unchanged.
        /// </summary>
        public int ProGetOutStorageMaxId()
        {
            return dalOutStorage.GetMaxId();
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ProExistsOutStorage(int OutStorID)
        {
            return dalOutStorage.Exists(OutStorID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool ProAddOutStorage(ZENNOZO.Model.InvoOutStorage model)
        {
            return dalOutStorage.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool ProUpdateOutStorage(ZENNOZO.Model.InvoOutStorage model)
        {
            return dalOutStorage.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool ProDeleteOutStorage(int OutStorID)
        {
            // Removes one record by OutStorID; ProDeleteOutStorageList below takes many ids packed
            // into one string instead.
            return dalOutStorage.Delete(OutStorID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool ProDeleteOutStorageList(string OutStorIDlist)
        {
            return dalOutStorage.DeleteList(OutStorIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.InvoOutStorage ProGetOutStorageModel(int OutStorID)
        {
            return dalOutStorage.GetModel(OutStorID);

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetOutStorageList(string strWhere)
        {
            return dalOutStorage.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.InvoOutStorage> ProGetOutStorageModelList(string strWhere)
        {
            DataSet ds = dalOutStorage.GetList(strWhere);
            // Same conversion path as the in-storage list: the first table from GetList is handed
            // to ProOutStorageDataTableToList, and a DataSet without tables makes this line throw.
            return ProOutStorageDataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// Rows become models through dalOutStorage.DataRowToModel in row order and null results
        /// are left out; for a two-row table where both rows convert to null, the caller gets an
        /// empty list, not null.
        /// </summary>
        public List<ZENNOZO.Model.InvoOutStorage> ProOutStorageDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.InvoOutStorage> modelList = new List<ZENNOZO.Model.InvoOutStorage>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.InvoOutStorage model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dalOutStorage.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetOutStorageAllList()
        {
            // Delegates to ProGetOutStorageList with an empty filter, so it matches that method
            // called with "".
            return ProGetOutStorageList("");
        }
        public int ProGetOutStorageRecordCount(string strWhere)
        {
            return dalOutStorage.GetRecordCount(strWhere);
        }
        public DataSet ProGetOutStorageListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return dalOutStorage.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }

        /// <summary>
        /// 获取出库或退货出库单关联信息
        /// </summary>
        public DataTable ProGetOutStorageRelationList(string strWhere)
        {
            // The DAL returns a DataTable directly, so unlike ProGetOutStorageList no Tables[0]
            // step is needed to read the rows.
            return dalOutStorage.GetOutStorageRelationList(strWhere);
        }
        /// <summary>
        /// 获取出 入 退货商  最近记录
        /// </summary>
        public ZENNOZO.Model.InvoOutStorage ProGetLastOutStorage(int Type)
        {
            // Only the Type value is passed; the choice of the latest record is made inside
            // GetLastOutStroage.
            return dalOutStorage.GetLastOutStroage(Type);
        }
        /// <summary>
        /// Filter-text overload picked for a string argument; ProGetOutStorageMaxNo relies on it,
        /// passing text that carries its own order by clause.
        /// </summary>
        public ZENNOZO.Model.InvoOutStorage ProGetOutStorageModel(string strWhere)
        {
            return dalOutStorage.GetModel(strWhere);
        }

        /// <summary>
        /// 出库单是否已经审核
        /// </summary>
        public bool ProOutStorageIsAudit(int OutStorID)
        {
            return dalOutStorage.IsAudit(OutStorID);
        }
        /// <summary>
        /// 获取上一出库单信息
        /// </summary>
        public ZENNOZO.Model.InvoOutStorage ProGetPreOutStorageModel(int OutStorID, int Type, string ShopCodeNo)
        {
            // The three arguments reach GetPreModel unchanged; the rule for what counts as the
            // previous record lives in the DAL, as does the rule for the next one below.
            return dalOutStorage.GetPreModel(OutStorID, Type, ShopCodeNo);
        }

        /// <summary>
        /// 获取下一出库单信息
        /// </summary>
        public ZENNOZO.Model.InvoOutStorage ProGetNextOutStorageModel(int OutStorID, int Type, string ShopCodeNo)
        {
            return dalOutStorage.GetNextModel(OutStorID, Type, ShopCodeNo);
        }
        /// <summary>
        /// 获取出库单最大单号
        /// </summary>
        public string ProGetOutStorageMaxNo(int Type,string shopCodeNo)
        {
            // Mirrors ProGetInStorageMaxNo for outbound records, ordering by OutStorID descending;
            // for Type 3 and shop code S\1 the filter reads " Type='3' and ShopCodeNo='S\\1' order
            // by OutStorID desc", since EscapeSqlValue doubles the backslash.
            ZENNOZO.Model.InvoOutStorage modelOut = this.ProGetOutStorageModel(" Type='" + Type + "' and ShopCodeNo='" + EscapeSqlValue(shopCodeNo) + "' order by OutStorID desc");
            if (modelOut != null)
            {
                return modelOut.No;
            }
            else
            {
                // Null here means GetModel found no record for this type and shop code, or the
                // record found has a null No.
                return null;
            }
        }
        #endregion

        #region 盘点
        /// <summary>
        /// Stocking documents use dalStocking; the methods here forward unchanged, with the list
        /// helper below as the only added logic.
        /// </summary>
        public int ProGetStockingMaxId()
        {
            return dalStocking.GetMaxId();
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ProExistsStocking(int StockID)
        {
            return dalStocking.Exists(StockID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool ProAddStocking(ZENNOZO.Model.InvoStocking model)
        {
            return dalStocking.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool ProUpdateStocking(ZENNOZO.Model.InvoStocking model)
        {
            return dalStocking.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool ProDeleteStocking(int StockID)
        {
            return dalStocking.Delete(StockID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool ProDeleteStockingList(string StockIDlist)
        {
            return dalStocking.DeleteList(StockIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.InvoStocking ProGetStockingModel(int StockID)
        {

            return dalStocking.GetModel(StockID);

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetStockingList(string strWhere)
        {
            return dalStocking.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.InvoStocking> ProGetStockingModelList(string strWhere)
        {
            DataSet ds = dalStocking.GetList(strWhere);
            // The first table of the DataSet is converted; a null DataSet or one without tables
            // throws here.
            return ProStockingDataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// Converts rows in order through dalStocking.DataRowToModel, keeping only non-null models;
        /// an empty table yields an empty list and the method never returns null.
        /// </summary>
        public List<ZENNOZO.Model.InvoStocking> ProStockingDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.InvoStocking> modelList = new List<ZENNOZO.Model.InvoStocking>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.InvoStocking model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dalStocking.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetStockingAllList()
        {
            // Delegates to ProGetStockingList with an empty filter, so both calls give the same
            // result.
            return ProGetStockingList("");
        }
        public int ProGetStockingRecordCount(string strWhere)
        {
            return dalStocking.GetRecordCount(strWhere);
        }
        public DataSet ProGetStockingListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return dalStocking.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }

        //获取盘点表信息
        public DataTable ProGetStocking(string strWhere)
        {
            // Returns the DataTable built by dalStocking.GetStocking from the filter; its columns
            // are set by that DAL method, not by the InvoStocking model used in the list helpers.
            return dalStocking.GetStocking(strWhere);
        }

        #endregion

        #region 会员信息管理

        //返回记录数
        public int countRecords()
        {
            // Passes an empty filter to Customer.GetRecordCount and returns the count unchanged;
            // this is the only member that touches the Customer field.
            return Customer.GetRecordCount("");
        }
        #endregion

        #region 出库商品信息表
        /// <summary>
        /// Item lines of outbound documents; every method in this region uses dalOutStorageItem.
        /// </summary>
        public int ProGetOutStorageItemMaxId()
        {
            return dalOutStorageItem.GetMaxId();
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ProExistsOutStorageItem(int ItemID)
        {
            return dalOutStorageItem.Exists(ItemID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool ProAddOutStorageItem(ZENNOZO.Model.InvoOutStorageItem model)
        {
            return dalOutStorageItem.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool ProUpdateOutStorageItem(ZENNOZO.Model.InvoOutStorageItem model)
        {
            return dalOutStorageItem.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool ProDeleteOutStorageItem(int ItemID)
        {
            return dalOutStorageItem.Delete(ItemID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool ProDeleteOutStorageItemList(string ItemIDlist)
        {
            return dalOutStorageItem.DeleteList(ItemIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.InvoOutStorageItem ProGetOutStorageItemModel(int ItemID)
        {

            return dalOutStorageItem.GetModel(ItemID);

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetOutStorageItemList(string strWhere)
        {
            return dalOutStorageItem.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.InvoOutStorageItem> ProGetOutStorageItemModelList(string strWhere)
        {
            DataSet ds = dalOutStorageItem.GetList(strWhere);
            // Reads only the first table of the DataSet; a missing table makes this line throw
            // before conversion starts.
            return ProOutStorageItemDataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// Each row goes through dalOutStorageItem.DataRowToModel in order and null models are
        /// skipped, so five rows with one null conversion give four items; the list is never null.
        /// </summary>
        public List<ZENNOZO.Model.InvoOutStorageItem> ProOutStorageItemDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.InvoOutStorageItem> modelList = new List<ZENNOZO.Model.InvoOutStorageItem>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.InvoOutStorageItem model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dalOutStorageItem.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetOutStorageItemAllList()
        {
            return ProGetOutStorageItemList("");
        }
        public int ProGetOutStorageItemRecordCount(string strWhere)
        {
            return dalOutStorageItem.GetRecordCount(strWhere);
        }
        public DataSet ProGetOutStorageItemListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return dalOutStorageItem.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }

        /// <summary>
        /// 获取出库商品关联信息
        /// </summary>
        public DataTable ProGetOutStorageItemRelationList(int OutStorID)
        {
            // This overload takes an OutStorID and the next one takes a filter string; C# picks by
            // argument type, so ProGetOutStorageItemRelationList(5) and
            // ProGetOutStorageItemRelationList("...") reach different DAL overloads.
            return dalOutStorageItem.GetOutStorageItemRelationList(OutStorID);
        }
        public DataTable ProGetOutStorageItemRelationList(string strWhere)
        {
            return dalOutStorageItem.GetOutStorageItemRelationList(strWhere);
        }
        #endregion

        #region 出库
        public DataTable ProGetOutStorageAllList(string strWhere)
        {
            // Shares its name with ProGetOutStorageAllList() in the out-storage region but differs
            // in source and type: a string argument selects this overload, which queries
            // dalOutStorageItem and returns a DataTable, while the call with no argument goes to
            // dalOutStorage and returns a DataSet.
            return dalOutStorageItem.GetOutStorageAllList(strWhere);
        }
        #endregion

        #region 入库商品信息表
        /// <summary>
        /// Item lines of inbound documents; every method in this region uses dalInStorageItem.
        /// </summary>
        public int ProGetInStorageItemMaxId()
        {
            return dalInStorageItem.GetMaxId();
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ProExistsInStorageItem(int ItemID)
        {
            return dalInStorageItem.Exists(ItemID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool ProAddInStorageItem(ZENNOZO.Model.InvoInStorageItem model)
        {
            return dalInStorageItem.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool ProUpdateInStorageItem(ZENNOZO.Model.InvoInStorageItem model)
        {
            return dalInStorageItem.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool ProDeleteInStorageItem(int ItemID)
        {
            return dalInStorageItem.Delete(ItemID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool ProDeleteInStorageItemList(string ItemIDlist)
        {
            return dalInStorageItem.DeleteList(ItemIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.InvoInStorageItem ProGetInStorageItemModel(int ItemID)
        {
            return dalInStorageItem.GetModel(ItemID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetInStorageItemList(string strWhere)
        {
            return dalInStorageItem.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.InvoInStorageItem> ProGetInStorageItemModelList(string strWhere)
        {
            DataSet ds = dalInStorageItem.GetList(strWhere);
            // Only the first table of the DataSet is converted; GetList returning null or no
            // tables makes this line throw.
            return ProInStorageItemDataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// Converts rows in table order through dalInStorageItem.DataRowToModel and drops null
        /// results, so the list may hold fewer items than the table has rows; an empty table gives
        /// an empty list.
        /// </summary>
        public List<ZENNOZO.Model.InvoInStorageItem> ProInStorageItemDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.InvoInStorageItem> modelList = new List<ZENNOZO.Model.InvoInStorageItem>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.InvoInStorageItem model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dalInStorageItem.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetInStorageItemAllList()
        {
            return ProGetInStorageItemList("");
        }
        public int ProGetInStorageItemRecordCount(string strWhere)
        {
            return dalInStorageItem.GetRecordCount(strWhere);
        }
        public DataSet ProGetInStorageItemListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return dalInStorageItem.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }

        /// <summary>
        /// 获取入库商品关联信息
        /// </summary>
        public DataTable ProGetInStorageItemRelationList(int InStorID)
        {
            // Overload taking an InStorID; the string overload below takes filter text, and C#
            // chooses between them by the argument's type.
            return dalInStorageItem.GetInStorageItemRelationList(InStorID);
        }
        public DataTable ProGetInStorageItemRelationList(string strWhere)
        {
            return dalInStorageItem.GetInStorageItemRelationList(strWhere);
        }
        #endregion

        #region 入库
        /// <summary>
        /// Shares its name with the parameterless ProGetInStorageAllList(): a string argument picks
        /// this overload, which queries dalInStorageItem and returns a DataTable, while calling
        /// with no argument goes to dalInStorage and returns a DataSet.
        /// </summary>
        public DataTable ProGetInStorageAllList(string strWhere)
        {
            return dalInStorageItem.GetInStorageAllList(strWhere);
        }
        #endregion

        #region 商品信息表

        /// <summary>
        /// Product records; every method in this region forwards to dalProduct.
        /// </summary>
        public int ProGetProductMaxId()
        {
            return dalProduct.GetMaxId();
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ProExistsProduct(int PID)
        {
            return dalProduct.Exists(PID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool ProAddProduct(ZENNOZO.Model.InvoProduct model)
        {
            return dalProduct.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool ProUpdateProduct(ZENNOZO.Model.InvoProduct model)
        {
            return dalProduct.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool ProDeleteProduct(int PID)
        {
            return dalProduct.Delete(PID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool ProDeleteListProduct(string PIDlist)
        {
            // Named ProDeleteListProduct, with List before the entity unlike the other regions'
            // batch deletes; it forwards the id string to DeleteList unchanged.
            return dalProduct.DeleteList(PIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.InvoProduct ProGetProductModel(int PID)
        {
            return dalProduct.GetModel(PID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetProductList(string strWhere)
        {
            return dalProduct.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.InvoProduct> ProGetProductModelList(string strWhere)
        {
            DataSet ds = dalProduct.GetList(strWhere);
            // Converts only Tables[0] of the DataSet; a null DataSet or one without tables throws
            // here.
            return ProProductDataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// Rows become InvoProduct models through dalProduct.DataRowToModel in row order and null
        /// models are skipped; the result is never null.
        /// </summary>
        public List<ZENNOZO.Model.InvoProduct> ProProductDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.InvoProduct> modelList = new List<ZENNOZO.Model.InvoProduct>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.InvoProduct model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dalProduct.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetProductAllList()
        {
            return ProGetProductList("");
        }
        public int ProGetProductRecordCount(string strWhere)
        {
            return dalProduct.GetRecordCount(strWhere);
        }
        public DataSet ProGetProductListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return dalProduct.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        /// <summary>
        /// Overload of ProExistsProduct taking filter text; ProExistsProduct(7) checks by PID while
        /// ProExistsProduct("...") hands the string to the DAL's Exists(string).
        /// </summary>
        public bool ProExistsProduct(string strWhere)
        {
            return dalProduct.Exists(strWhere);
        }
        public DataTable ProGetProductRelationList(string strWhere)
        {
            return dalProduct.GetProductRelationList(strWhere);
        }
        /// <summary>
        /// Returns the DataTable from dalProduct.ProGetProductTable for one pID, unchanged.
        /// </summary>
        public DataTable ProGetProductTable(int pID)
        {
            return dalProduct.ProGetProductTable(pID);
        }
        #endregion

        #region 供应商
        /// <summary>
        /// Supplier methods return dalSupplier results unchanged; within this class, supplier lists
        /// come back only as the DataSet from ProGetSupplierList.
        /// </summary>
        public int ProGetSupplierMaxId()
        {
            return dalSupplier.GetMaxId();
        }
        public bool ProAddSupplier(ZENNOZO.Model.InvoSupplier model)
        {
            return dalSupplier.Add(model);
        }
        public bool ProUpdateSupplier(ZENNOZO.Model.InvoSupplier model)
        {
            return dalSupplier.Update(model);
        }
        public bool ProDeleteSupplier(int SupID)
        {
            return dalSupplier.Delete(SupID);
        }

        public ZENNOZO.Model.InvoSupplier ProGetSupplierModel(int SupID)
        {
            return dalSupplier.GetModel(SupID);
        }

        public DataSet ProGetSupplierList(string strWhere)
        {
            return dalSupplier.GetList(strWhere);
        }
        /// <summary>
        /// Checks by name together with shop code; both strings go to dalSupplier.exitsSupplier
        /// unchanged, so the same name under another shop code is a separate check.
        /// </summary>
        public bool exitsSupplier(string supplierName, string shopCodeNo)
        {
            return dalSupplier.exitsSupplier(supplierName, shopCodeNo);
        }
        #endregion

        #region 货品表

        /// <summary>
        /// Supplier-product records; every method in this region forwards to dalSuppProduct.
        /// </summary>
        public int ProGetSuppProductMaxId()
        {
            return dalSuppProduct.GetMaxId();
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ProExistsSuppProduct(int PID)
        {
            return dalSuppProduct.Exists(PID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool ProAddSuppProduct(ZENNOZO.Model.InvoSuppProduct model)
        {
            return dalSuppProduct.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool ProUpdateSuppProduct(ZENNOZO.Model.InvoSuppProduct model)
        {
            return dalSuppProduct.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool ProDeleteSuppProduct(int PID)
        {
            return dalSuppProduct.Delete(PID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool ProDeleteSuppProductList(string PIDlist)
        {
            return dalSuppProduct.DeleteList(PIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.InvoSuppProduct ProGetSuppProductModel(int PID)
        {

            return dalSuppProduct.GetModel(PID);

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetSuppProductList(string strWhere)
        {
            return dalSuppProduct.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.InvoSuppProduct> ProGetSuppProductModelList(string strWhere)
        {
            DataSet ds = dalSuppProduct.GetList(strWhere);
            // The first table of GetList's DataSet feeds the list helper; a DataSet without tables
            // throws at this index.
            return ProSuppProductDataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// Walks rows in order through dalSuppProduct.DataRowToModel and keeps only non-null
        /// models, so the list may be shorter than the table; an empty table returns an empty list.
        /// </summary>
        public List<ZENNOZO.Model.InvoSuppProduct> ProSuppProductDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.InvoSuppProduct> modelList = new List<ZENNOZO.Model.InvoSuppProduct>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.InvoSuppProduct model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dalSuppProduct.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetSuppProductAllList()
        {
            // Delegates to ProGetSuppProductList with an empty filter, so both calls give the same
            // result.
            return ProGetSuppProductList("");
        }
        public int ProGetSuppProductRecordCount(string strWhere)
        {
            return dalSuppProduct.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet ProGetSuppProductListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // The paging arguments reach GetListByPage exactly as passed; no range check is made
            // at this layer.
            return dalSuppProduct.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        public DataTable ProGetSuppProductRelationList(string strWhere)
        {
            return dalSuppProduct.GetSuppProductRelationList(strWhere);
        }
        /// <summary>
        /// Forwards to ExistsProductName, so unlike the PID-based ProExistsSuppProduct above, this
        /// check matches by product name within a shop code.
        /// </summary>
        public bool exitsSuppProduct(string prdName, string shopCodeNo)
        {
            return dalSuppProduct.ExistsProductName(prdName, shopCodeNo);
        }

        #endregion

        #region 盘点商品信息表
        /// <summary>
        /// Item lines of stocking documents; every method in this region forwards to
        /// dalStockingItem.
        /// </summary>
        public int ProGetStockingItemMaxId()
        {
            return dalStockingItem.GetMaxId();
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ProExistsStockingItem(int ItemID)
        {
            return dalStockingItem.Exists(ItemID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool ProAddStockingItem(ZENNOZO.Model.InvoStockingItem model)
        {
            return dalStockingItem.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool ProUpdateStockingItem(ZENNOZO.Model.InvoStockingItem model)
        {
            return dalStockingItem.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool ProDeleteStockingItem(int ItemID)
        {
            return dalStockingItem.Delete(ItemID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool ProDeleteStockingItemList(string ItemIDlist)
        {
            return dalStockingItem.DeleteList(ItemIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.InvoStockingItem ProGetStockingItemModel(int ItemID)
        {

            return dalStockingItem.GetModel(ItemID);

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetStockingItemList(string strWhere)
        {
            return dalStockingItem.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.InvoStockingItem> ProGetStockingItemModelList(string strWhere)
        {
            DataSet ds = dalStockingItem.GetList(strWhere);
            // Converts only the first table; a null DataSet or one without tables throws here.
            return ProStockingItemDataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// Rows are turned into models through dalStockingItem.DataRowToModel in order and null
        /// results are dropped; for instance, four rows with two null conversions give a two-item
        /// list, never null.
        /// </summary>
        public List<ZENNOZO.Model.InvoStockingItem> ProStockingItemDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.InvoStockingItem> modelList = new List<ZENNOZO.Model.InvoStockingItem>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.InvoStockingItem model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dalStockingItem.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet ProGetStockingItemAllList()
        {
            // Delegates to ProGetStockingItemList with an empty filter, so both calls give the
            // same result.
            return ProGetStockingItemList("");
        }
        public int ProGetStockingItemRecordCount(string strWhere)
        {
            return dalStockingItem.GetRecordCount(strWhere);
        }
        public DataSet ProGetStockingItemListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // strWhere, orderby and both indexes are forwarded unchanged; how the page bounds are
            // read is decided in the DAL.
            return dalStockingItem.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }

        /// <summary>
        /// 获取盘点商品信息
        /// </summary>
        public DataTable ProGetStockingItem(string strWhere)
        {
            // Returns the DataTable built by GetStockingItem for the filter; like ProGetStocking,
            // its columns come from the DAL query rather than the item model.
            return dalStockingItem.GetStockingItem(strWhere);
        }

        public DataTable ProGetStockingItemRelationList(string strWhere)
        {
            // Another DataTable query driven only by filter text; the result goes to the caller as
            // the DAL returns it.
            return dalStockingItem.GetStockingItemRelationList(strWhere);
        }
        #endregion

        #endregion
    }
}
