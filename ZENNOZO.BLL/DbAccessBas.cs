/*
 * Gathers business-layer access for many system tables into one class behind IDataBaseBas,
 * including provinces, base info and its types, price styles with their detail sets, price types,
 * shops, item prices, service item detail records, cities and service items. Each group owns one
 * private DAL object created with the class instance, and its methods forward arguments to that
 * object unchanged and return its result. On top of forwarding, the shared logic is reading the
 * first table of a DataSet from GetList and mapping rows to models through the same DAL, skipping
 * rows mapped to null. No field is shared between groups.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using ZENNOZO.Model;

namespace ZENNOZO.BLL
{
    /// <summary>
    /// All groups live in one class, so most member names carry a group prefix or suffix.
    /// DataTableToList belongs to the service item detail group, and GetRecordCount and
    /// GetListByPage belong to the city group, even though these names have no suffix.
    /// </summary>
    public class DbAccessBas : IDataBaseBas
    {
        #region 省市区

        /// <summary>
        /// DAL for provinces. Exists, Delete and GetModel here identify a row by the pair of a
        /// numeric ID and a name, both passed on as given.
        /// </summary>
        private readonly ZENNOZO.DAL.SystemProvince sysProDal = new ZENNOZO.DAL.SystemProvince();

        #region  BasicMethod
        public bool ExistsSysPro(int proID,string proName)
        {
            return sysProDal.Exists(proID,proName); 
        }

        public bool AddSysPro(ZENNOZO.Model.SystemProvince model)
        {
            return sysProDal.Add(model);
        }
        public bool UpdateSysPro(ZENNOZO.Model.SystemProvince model)
        {
            return sysProDal.Update(model);
        }

        public bool DeleteSysPro(int proID,string proName)
        {
            // Deletes by the same ID and name pair used by ExistsSysPro; the bool is the DAL's
            // result.
            return sysProDal.Delete(proID, proName);
        }
        public ZENNOZO.Model.SystemProvince GetSysProModel(int proID, string proName)
        {
            return sysProDal.GetModel(proID, proName);
        }

        public DataSet GetSysProList(string strWhere)
        {
            return sysProDal.GetList(strWhere);
        }

        public List<SystemProvince> GetSysProModelList(string strWhere)
        {
            DataSet ds = sysProDal.GetList(strWhere);
            // Only Tables[0] is converted, so a DataSet with no tables makes this indexer throw.
            return SysProDataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// Builds a new list for every call, so an empty table gives an empty list rather than
        /// null. Rows the DAL maps to null are skipped, so 3 rows with one unmapped give 2 models.
        /// </summary>
        public List<SystemProvince> SysProDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.SystemProvince> modelList = new List<ZENNOZO.Model.SystemProvince>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.SystemProvince model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = sysProDal.DataRowToModel(dt.Rows[n]);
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
        public DataSet GetSysProAllList()
        {
            // Routes through GetSysProList with an empty filter string; the rows returned are
            // decided by the DAL.
            return GetSysProList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetSysProRecordCount(string strWhere)
        {
            // Count uses the same filter string format as GetSysProList, passed through untouched.
            return  sysProDal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetSysProListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // startIndex, endIndex and orderby reach the DAL unchanged; this layer adds no range
            // check, so the DAL decides what an empty or reversed range returns.
            return  sysProDal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        #endregion  BasicMethod
        #endregion

        #region 基础对象
        /// <summary>
        /// DAL for base info rows, keyed by a string Code in Exists, Delete and GetModel.
        /// </summary>
        private readonly ZENNOZO.DAL.SystemBaseInfo sysBaseInfoDal = new ZENNOZO.DAL.SystemBaseInfo();

        #region  BasicMethod
        public bool BaseInfoExists(string Code)
        {
            return sysBaseInfoDal.Exists(Code);
        }

        public bool AddBaseInfo(ZENNOZO.Model.SystemBaseInfo model)
        {
            return sysBaseInfoDal.Add(model);
        }
        public bool UpdateBaseInfo(ZENNOZO.Model.SystemBaseInfo model)
        {
            return sysBaseInfoDal.Update(model);
        }

        public bool DeleteBaseInfo(string Code)
        {
            return sysBaseInfoDal.Delete(Code);
        }

        public bool DeleteListBaseInfo(string Codelist)
        {
            // Codelist is handed to the DAL as one string; its format is whatever the DAL's
            // DeleteList expects.
            return sysBaseInfoDal.DeleteList(Codelist);
        }
        public ZENNOZO.Model.SystemBaseInfo GetModelBaseInfo(string Code)
        {
            return sysBaseInfoDal.GetModel(Code);
        }

        public DataSet GetListBaseInfo(string strWhere)
        {
            return  sysBaseInfoDal.GetList(strWhere);
        }

        public List<SystemBaseInfo> GetModelListBaseInfo(string strWhere)
        {
            DataSet ds = sysBaseInfoDal.GetList(strWhere);
            // Reads only the first table of the DataSet, which must therefore contain at least one
            // table.
            return DataTableToListBaseInfo(ds.Tables[0]);
        }

        /// <summary>
        /// Maps each row through sysBaseInfoDal, keeping only non-null models. An empty table gives
        /// an empty list.
        /// </summary>
        public List<SystemBaseInfo> DataTableToListBaseInfo(DataTable dt)
        {
            List<ZENNOZO.Model.SystemBaseInfo> modelList = new List<ZENNOZO.Model.SystemBaseInfo>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.SystemBaseInfo model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = sysBaseInfoDal.DataRowToModel(dt.Rows[n]);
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
        public DataSet GetAllListBaseInfo()
        {
            // Calls the DAL directly with an empty filter instead of going through
            // GetListBaseInfo; both paths make the same DAL call.
            return sysBaseInfoDal.GetList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCountBaseInfo(string strWhere)
        {
            return  sysBaseInfoDal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPageBaseInfo(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return  sysBaseInfoDal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        #endregion  BasicMethod
        #endregion

        #region 基础对象类型
        /// <summary>
        /// Only a lookup by name is exposed for base info types; this class offers no add, update
        /// or delete for them.
        /// </summary>
        private readonly ZENNOZO.DAL.SystemBaseInfoType sysBasInfoTypeDal = new ZENNOZO.DAL.SystemBaseInfoType();
        public SystemBaseInfoType GetBaseInfoTypeModel(string Name)
        {
            return sysBasInfoTypeDal.GetModel(Name);
        }
        #endregion

        #region 价格方案
        /// <summary>
        /// One DAL object serves the price style rows, the style detail sets read and saved as
        /// DataTables, and the raw SQL read and update calls further down.
        /// </summary>
        private readonly ZENNOZO.DAL.SystemPriceStyle sysPriStyDal = new ZENNOZO.DAL.SystemPriceStyle();

        #region  BasicMethod

        public int GetPriceStyleMaxId()
        {
            // Returns the DAL's maximum StyleID value as is. Callers building a new ID from it
            // must add to it themselves.
            return sysPriStyDal.GetMaxId();
        }

        public bool PriceStyleExists(int StyleID)
        {
            return sysPriStyDal.Exists(StyleID);
        }
        public bool AddPriceStyle(ZENNOZO.Model.SystemPriceStyle model)
        {
            return sysPriStyDal.Add(model);
        }
        public bool UpdatePriceStyle(ZENNOZO.Model.SystemPriceStyle model)
        {
            return sysPriStyDal.Update(model);
        }
        public bool DeletePriceStyle(int StyleID)
        {
            return sysPriStyDal.Delete(StyleID);
        }

        /// <summary>
        /// StyleIDlist is forwarded as a single string in the format the DAL's DeleteList expects.
        /// </summary>
        public bool DeletePriceStyleList(string StyleIDlist)
        {
            return sysPriStyDal.DeleteList(StyleIDlist );
        }
        public ZENNOZO.Model.SystemPriceStyle GetModelPriceStyle(int StyleID)
        {
            return sysPriStyDal.GetModel(StyleID);
        }
        public DataSet GetListPriceStyle(string strWhere)
        {
            return sysPriStyDal.GetList(strWhere);
        }
        public  List<SystemPriceStyle> GetModelListPriceStyle(string strWhere)
        {
            DataSet ds = sysPriStyDal.GetList(strWhere);
            // Converts only Tables[0]; the DataSet from GetList must hold at least one table.
            return DataTableToListPriceStyle (ds.Tables[0]);
        }

        /// <summary>
        /// Empty table gives an empty list; null mappings from the DAL are skipped.
        /// </summary>
        public List<SystemPriceStyle> DataTableToListPriceStyle(DataTable dt)
        {
            List<ZENNOZO.Model.SystemPriceStyle> modelList = new List<ZENNOZO.Model.SystemPriceStyle>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.SystemPriceStyle model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = sysPriStyDal.DataRowToModel(dt.Rows[n]);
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
        public DataSet GetAllListPriceStyle()
        {
            return GetListPriceStyle("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCountPriceStyle(string strWhere)
        {
            return  sysPriStyDal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPagePriceStyle(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return  sysPriStyDal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        /// <summary>
        /// 获得方案明细列表
        /// </summary>
        public DataTable GetAllListPriceStyleSet(string strWhere)
        {
            // Returns a DataTable straight from the DAL, so no table selection happens in this
            // layer.
            return sysPriStyDal.GetAllListPriceStyleSet(strWhere);
        }
        /// <summary>
        /// 保存方案明细列表
        /// </summary>
        public bool SaveAllListPriceStyleSet(DataTable dt, string strWhere)
        {
            // Saves the whole detail table in one DAL call with the given filter string; the bool
            // reports the DAL's outcome.
            return sysPriStyDal.SaveAllListPriceStyleSet(dt, strWhere);
        }

        /// <summary>
        /// Makes the same DAL call as GetAllListPriceStyleSet, so both names return the same data
        /// for the same argument.
        /// </summary>
        public DataTable GetWAllList(string strWhere)
        {
            return sysPriStyDal.GetAllListPriceStyleSet(strWhere);
        }

        /// <summary>
        /// Passes the SQL text to the DAL as is and returns nothing, so callers get no success flag
        /// or affected row count from this layer.
        /// </summary>
        public void Updatedatas(string sqlstr)
        {
            sysPriStyDal.Updatedatas(sqlstr);
        }

        /// <summary>
        /// Same DAL call as SaveAllListPriceStyleSet; the two names behave the same for the same
        /// arguments.
        /// </summary>
        public bool SaveWAllList(DataTable dt, string strWhere)
        {
            return sysPriStyDal.SaveAllListPriceStyleSet(dt, strWhere);
        }

        public int InsertPic(string sqlstr, byte[] fs)
        {
            return 1;
        }

        /// <summary>
        /// Overload that carries MySqlParameter values with the SQL text to the same DAL read
        /// method. With params, callers may list zero or more parameters inline, and the
        /// one-argument overload above is chosen when none are given.
        /// </summary>
        public DataTable GetWAllList(string sqlstr, params MySqlParameter[] cmdParms)
        {
            return sysPriStyDal.GetAllListPriceStyleSet(sqlstr, cmdParms);
        }

        /// <summary>
        /// Parameterised form of Updatedatas. It also returns nothing, so outcome and failure
        /// reporting stay with the DAL.
        /// </summary>
        public void Updatedatas(string sqlstr, params MySqlParameter[] cmdParms)
        {
            sysPriStyDal.Updatedatas(sqlstr, cmdParms);
        }
        #endregion  BasicMethod

        #endregion

        #region 价格类别
        /// <summary>
        /// DAL for price types, keyed by the string TypeName in Exists, Delete and GetModel.
        /// </summary>
        private readonly ZENNOZO.DAL.SystemPriceType sysPriceTypeDal = new ZENNOZO.DAL.SystemPriceType();

        #region  BasicMethod
        public bool PriceTypeExists(string TypeName)
        {
            return sysPriceTypeDal.Exists(TypeName);
        }
        public bool AddPriceType(ZENNOZO.Model.SystemPriceType model)
        {
            return sysPriceTypeDal.Add(model);
        }
        public bool UpdatePriceType(ZENNOZO.Model.SystemPriceType model)
        {
            return sysPriceTypeDal.Update(model);
        }
        public bool DeletePriceType(string TypeName)
        {
            return  sysPriceTypeDal.Delete(TypeName);
        }

        public bool DeletePriceTypeList(string TypeNamelist)
        {
            // TypeNamelist reaches the DAL as one string, in whatever list format its DeleteList
            // expects.
            return sysPriceTypeDal.DeleteList(TypeNamelist );
        }
        public ZENNOZO.Model.SystemPriceType GetPriceTypeModel(string TypeName)
        {
            return sysPriceTypeDal.GetModel(TypeName);
        }
        public DataSet GetListPriceType(string strWhere)
        {
            return sysPriceTypeDal.GetList(strWhere);
        }
        public  List<SystemPriceType> GetModelListPriceType(string strWhere)
        {
            DataSet ds = sysPriceTypeDal.GetList(strWhere);
            // Only Tables[0] is converted; a DataSet without tables makes this indexer throw.
            return DataTableToListPriceType (ds.Tables[0]);
        }

        /// <summary>
        /// Maps rows through sysPriceTypeDal into a fresh list; rows mapped to null are dropped.
        /// </summary>
        public List<SystemPriceType> DataTableToListPriceType(DataTable dt)
        {
            List<ZENNOZO.Model.SystemPriceType> modelList = new List<ZENNOZO.Model.SystemPriceType>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.SystemPriceType model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = sysPriceTypeDal.DataRowToModel(dt.Rows[n]);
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
        public DataSet GetAllListPriceType()
        {
            return GetListPriceType("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCountPriceType(string strWhere)
        {
            return  sysPriceTypeDal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPagePriceType(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // Paging arguments pass through unchanged; this layer adds no check on the index
            // range.
            return sysPriceTypeDal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        #endregion  BasicMethod
        #endregion

        #region 服务机构
        /// <summary>
        /// DAL for shops, keyed by the string ShopCodeNo.
        /// </summary>
        private readonly ZENNOZO.DAL.SystemShop sysShopDal = new ZENNOZO.DAL.SystemShop();

        #region  BasicMethod
        public bool ExistsShop(string ShopCodeNo)
        {
            return sysShopDal.Exists(ShopCodeNo);
        }

        public bool AddShop(ZENNOZO.Model.SystemShop model)
        {
            return sysShopDal.Add(model);
        }
        public bool UpdateShop(ZENNOZO.Model.SystemShop model)
        {
            return sysShopDal.Update(model);
        }
        public bool DeleteShop(string ShopCodeNo)
        {
            return sysShopDal.Delete(ShopCodeNo);
        }

        public bool DeleteShopList(string ShopCodeNolist)
        {
            // ShopCodeNolist goes to the DAL as a single string in the format the DAL expects.
            return sysShopDal.DeleteList(ShopCodeNolist );
        }
        public ZENNOZO.Model.SystemShop GetShopModel(string ShopCodeNo)
        {
            return sysShopDal.GetModel(ShopCodeNo);
        }

        public DataSet GetShopList(string strWhere)
        {
            return sysShopDal.GetList(strWhere);
        }
        public List<SystemShop> GetShopModelList(string strWhere)
        {
            DataSet ds = sysShopDal.GetList(strWhere);
            // Reads only the first table of the returned DataSet.
            return ShopDataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// Empty table gives an empty list; shops the DAL maps to null are not included.
        /// </summary>
        public List<SystemShop> ShopDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.SystemShop> modelList = new List<ZENNOZO.Model.SystemShop>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.SystemShop model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = sysShopDal.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }
        #endregion  BasicMethod
        /// <summary>
        /// 获取本机构的信息
        /// </summary>
        /// <returns></returns>
        public SystemShop GetShopInfo()
        {
            // Loads shops with an empty filter and returns the first one. An empty list makes the
            // method return null, not the model created here. With several shops, only the first
            // in the order the DAL returned them comes back.
            SystemShop model = new SystemShop();      
            List<SystemShop> list = GetShopModelList("");
            if (list == null || list.Count <= 0) return null;
            // The loop exits after its first pass, so model ends up as list[0].
            foreach (SystemShop item in list)
            {
                model = item;
                break;
            }
            return model;
        }
        #endregion
        #region 服务项价格策略
        /// <summary>
        /// DAL for item price rows, keyed by an int ID.
        /// </summary>
        private readonly ZENNOZO.DAL.SystemItemPrice sysItemPriDal = new ZENNOZO.DAL.SystemItemPrice();
        #region  BasicMethod
        public int GetItemPriceMaxId()
        {
            // Returns the DAL's maximum ID as is; no increment is done here.
            return sysItemPriDal.GetMaxId();
        }
        public bool ExistsItemPrice(int ID)
        {
            return sysItemPriDal.Exists(ID);
        }
        public bool AddItemPrice(ZENNOZO.Model.SystemItemPrice model)
        {
            return sysItemPriDal.Add(model);
        }
        public bool UpdateItemPrice(ZENNOZO.Model.SystemItemPrice model)
        {
            return sysItemPriDal.Update(model);
        }
        public bool DeleteItemPrice(int ID)
        {
            return  sysItemPriDal.Delete(ID);
        }

        public bool DeleteItemPriceList(string IDlist)
        {
            // IDlist is passed as one string in the format the DAL's DeleteList expects.
            return sysItemPriDal.DeleteList(IDlist );
        }
        public ZENNOZO.Model.SystemItemPrice GetItemPriceModel(int ID)
        {
            return sysItemPriDal.GetModel(ID);
        }
        public DataSet GetItemPriceList(string strWhere)
        {
            return sysItemPriDal.GetList(strWhere);
        }
        public List<SystemItemPrice> GetItemPriceModelList(string strWhere)
        {
            DataSet ds = sysItemPriDal.GetList(strWhere);
            // Converts only Tables[0]; the DataSet must contain at least one table.
            return ItemPriceDataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// Rows are mapped through sysItemPriDal into a new list, skipping null results, so an
        /// empty table gives an empty list.
        /// </summary>
        public List<SystemItemPrice> ItemPriceDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.SystemItemPrice> modelList = new List<ZENNOZO.Model.SystemItemPrice>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.SystemItemPrice model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = sysItemPriDal.DataRowToModel(dt.Rows[n]);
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
        public DataSet GetItemPriceAllList()
        {
             // Uses GetItemPriceList with an empty filter; the rows returned depend on the DAL.
             return GetItemPriceList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetItemPriceRecordCount(string strWhere)
        {
            return  sysItemPriDal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetItemPriceListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return sysItemPriDal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        #endregion
        #endregion

        #region 服务项目服务值业务明细
        /// <summary>
        /// DAL for service item detail records, keyed by the int SIOpDetailID.
        /// </summary>
        private readonly ZENNOZO.DAL.SystemServiceItemOpDetail itemDetailDal = new ZENNOZO.DAL.SystemServiceItemOpDetail();
        #region  BasicMethod
        public int GetItemDetailMaxId()
        {
            return itemDetailDal.GetMaxId();
        }
        public bool ExistsItemDetail(int SIOpDetailID)
        {
            return itemDetailDal.Exists(SIOpDetailID);
        }
        public bool AddItemDetail(ZENNOZO.Model.SystemServiceItemopDetail model)
        {
            return itemDetailDal.Add(model);
        }
        public bool UpdateItemDetail(ZENNOZO.Model.SystemServiceItemopDetail model)
        {
            return itemDetailDal.Update(model);
        }
        public bool DeleteItemDetail(int SIOpDetailID)
        {
            return itemDetailDal.Delete(SIOpDetailID);
        }

        public bool DeleteItemDetailList(string SIOpDetailIDlist)
        {
            // SIOpDetailIDlist goes to the DAL as one string for its DeleteList.
            return itemDetailDal.DeleteList(SIOpDetailIDlist );
        }
        public ZENNOZO.Model.SystemServiceItemopDetail GetItemDetailModel(int SIOpDetailID)
        {
            return itemDetailDal.GetModel(SIOpDetailID);
        }
        public DataSet GetItemDetailList(string strWhere)
        {
            return itemDetailDal.GetList(strWhere);
        }
        public List<SystemServiceItemopDetail> GetItemDetailModelList(string strWhere)
        {
            DataSet ds = itemDetailDal.GetList(strWhere);
            // Calls the unsuffixed DataTableToList below, which maps rows with itemDetailDal.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// Despite its plain name, this converts rows only through itemDetailDal into service item
        /// detail models. Null mappings are skipped and an empty table gives an empty list.
        /// </summary>
        public List<SystemServiceItemopDetail> DataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.SystemServiceItemopDetail> modelList = new List<ZENNOZO.Model.SystemServiceItemopDetail>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.SystemServiceItemopDetail model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = itemDetailDal.DataRowToModel(dt.Rows[n]);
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
        public DataSet GetItemDetailAllList()
        {
            return GetItemDetailList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetItemDetailRecordCount(string strWhere)
        {
           return  itemDetailDal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetItemDetailListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // Paging values are forwarded unchanged to the detail DAL.
            return  itemDetailDal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        #endregion
        #endregion

        #region 镇街

        /// <summary>
        /// City DAL with read access only here: list, model list, count and paging, and no add,
        /// update or delete.
        /// </summary>
        private readonly ZENNOZO.DAL.SystemCity sysCityDal = new ZENNOZO.DAL.SystemCity();
        #region  BasicMethod

        public DataSet GetSysCityList(string strWhere)
        {
            return sysCityDal.GetList(strWhere);
        }
        public List<SystemCity> GetSysCityModelList(string strWhere)
        {
            DataSet ds = sysCityDal.GetList(strWhere);
            // Only the first table of the DataSet is converted.
            return SysCityDataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// Rows go through sysCityDal; null results are skipped, so the list can be shorter than
        /// the row count.
        /// </summary>
        public List<SystemCity> SysCityDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.SystemCity> modelList = new List<ZENNOZO.Model.SystemCity>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.SystemCity model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = sysCityDal.DataRowToModel(dt.Rows[n]);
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
        public DataSet GetSysCityAllList()
        {
            return GetSysCityList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            // Counts city rows only, despite the unsuffixed name.
            return  sysCityDal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // Pages over city rows; the unsuffixed name belongs to the city group, not to any
            // other group.
            return sysCityDal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        #endregion  BasicMethod
        #endregion

        #region 服务项目维护

        /// <summary>
        /// DAL for service items. A row can be checked by int ItemID, by string Code, or by name
        /// together with a shop code.
        /// </summary>
        private readonly ZENNOZO.DAL.SystemServiceItem sysSerItemDal = new ZENNOZO.DAL.SystemServiceItem();
        #region  BasicMethod

        public int GetSerItemMaxId()
        {
            return sysSerItemDal.GetMaxId();
        }

        public bool ExistsSerItem(int ItemID)
        {
            return sysSerItemDal.Exists(ItemID);
        }

        /// <summary>
        /// Overload chosen by argument type: an int goes to the ItemID check above, a string to
        /// this Code check.
        /// </summary>
        public bool ExistsSerItem(string Code)
        {
            return sysSerItemDal.Exists(Code);
        }

        public bool ExistsSerItemName(string name, string shopCodeNo)
        {
            // Unlike the two Exists overloads, this goes to the DAL's ItemNameExists and takes the
            // shop code along with the name.
            return sysSerItemDal.ItemNameExists(name, shopCodeNo);
        }

        public bool AddSerItem(ZENNOZO.Model.SystemServiceItem model)
        {
            return sysSerItemDal.Add(model);
        }
      
        public bool UpdateSerItem(ZENNOZO.Model.SystemServiceItem model)
        {
            return sysSerItemDal.Update(model);
        }
       
        public bool DeleteSerItem(int ItemID)
        {
            return sysSerItemDal.Delete(ItemID);
        }

        public bool DeleteSerItemList(string ItemIDlist)
        {
            // ItemIDlist is sent as one string in the format the DAL's DeleteList expects.
            return sysSerItemDal.DeleteList(ItemIDlist );
        }
       
        public ZENNOZO.Model.SystemServiceItem GetSerItemModel(int ItemID)
        {
            return sysSerItemDal.GetModel(ItemID);
        }
        
        public DataSet GetSerItemList(string strWhere)
        {
            return sysSerItemDal.GetList(strWhere);
        }
        public List<SystemServiceItem> GetSerItemModelList(string strWhere)
        {
            DataSet ds = sysSerItemDal.GetList(strWhere);
            // Reads only Tables[0] of the returned DataSet.
            return SerItemDataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// Maps each row through sysSerItemDal into a new list, keeping only non-null models.
        /// </summary>
        public List<SystemServiceItem> SerItemDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.SystemServiceItem> modelList = new List<ZENNOZO.Model.SystemServiceItem>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.SystemServiceItem model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = sysSerItemDal.DataRowToModel(dt.Rows[n]);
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
        public DataSet GetSerItemAllList()
        {
            // Delegates to GetSerItemList with an empty filter; the DAL decides which rows that
            // yields.
            return GetSerItemList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetSerItemRecordCount(string strWhere)
        {
            return  sysSerItemDal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetSerItemListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // startIndex, endIndex and orderby pass to the DAL unchanged, with no check in this
            // layer.
            return  sysSerItemDal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        #endregion  BasicMethod
        #endregion
    }
}
