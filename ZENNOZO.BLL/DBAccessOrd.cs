/*
 * Gathers order-related data access behind the IDataBaseOrd interface. It holds six readonly DAL
 * objects, one each for OrderCustomer, Order, Ordersettlement, OrderServiceItem, CustomerType and
 * OrderItemEmpRakeOff, all created when a DBAccessOrd is constructed. Most members forward one
 * call to one of these objects and return its result unchanged, and no member reads more than one
 * of them. The list helpers share one pattern: fetch a DataSet with a filter string, take
 * Tables[0], and map each row through that DAL's DataRowToModel, skipping nulls.
 */
using System.Data;
using System.Collections.Generic;
using ZENNOZO.DAL;
using ZENNOZO.Model;
using MySql.Data.MySqlClient;

namespace ZENNOZO.BLL
{
    public class DBAccessOrd:IDataBaseOrd
    {
        /// <summary>
        /// The field has the same simple name as its type. Within this class the bare name
        /// OrderCustomer therefore means this field, and the types are written with their full
        /// ZENNOZO.DAL and ZENNOZO.Model namespaces.
        /// </summary>
        private readonly ZENNOZO.DAL.OrderCustomer OrderCustomer = new ZENNOZO.DAL.OrderCustomer();
        public DBAccessOrd() { }
        #region  ExtensionMethod
        public bool ExistsOrderCust(string CustomerID)
        {
            return OrderCustomer.Exists(CustomerID);

        }
        public bool AddOrderCust(ZENNOZO.Model.OrderCustomer model)
        {
            return OrderCustomer.Add(model);

        }
        public bool UpdateOrderCust(ZENNOZO.Model.OrderCustomer model)
        {
            return OrderCustomer.Update(model);

        }
        public bool DeleteOrderCust(string CustomerID)
        {
            return OrderCustomer.Delete(CustomerID);

        }
        public bool DeleteListOrderCust(string CustomerIDlist)
        {
            return OrderCustomer.DeleteList(CustomerIDlist);

        }
        public ZENNOZO.Model.OrderCustomer GetModelOrderCust(string CustomerID)
        {
            return OrderCustomer.GetModel(CustomerID);

        }
        public DataSet GetListOrderCust(string strWhere)
        {
            return OrderCustomer.GetList(strWhere);

        }
        public List<ZENNOZO.Model.OrderCustomer> GetModelListOrderCust(string strWhere)
        {
            DataSet ds = OrderCustomer.GetList(strWhere);
            // Only Tables[0] is mapped; a DataSet without tables makes this index throw before any
            // conversion.
            return DataTableToListOrderCust(ds.Tables[0]);
        }
        public List<ZENNOZO.Model.OrderCustomer> DataTableToListOrderCust(DataTable dt)
        {
            List<ZENNOZO.Model.OrderCustomer> modelList = new List<ZENNOZO.Model.OrderCustomer>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.OrderCustomer model;
                for (int n = 0; n < rowsCount; n++)
                {
                    // Rows the converter returns null for are skipped, so five rows with two nulls
                    // yield three models. No rows yield an empty list.
                    model = OrderCustomer.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }
        /// <summary>
        /// Despite its general name, this serves OrderCustomer data only: it calls GetListOrderCust
        /// with an empty string as the condition.
        /// </summary>
        public DataSet GetAllList()
        {

            return GetListOrderCust("");
        }
        public int GetRecordCountOrderCust(string strWhere)
        {
            return OrderCustomer.GetRecordCount(strWhere);

        }
        /// <summary>
        /// The paging arguments are passed through untouched, with no bounds check here, so a
        /// startIndex greater than endIndex reaches the DAL as it is.
        /// </summary>
        public DataSet GetListByPageOrderCust(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return OrderCustomer.GetListByPage(strWhere, orderby, startIndex, endIndex);

        }
        /// <summary>
        /// Takes the order id as a string, while DeleteByOID below takes an int; both go straight
        /// to the OrderCustomer DAL.
        /// </summary>
        public ZENNOZO.Model.OrderCustomer GetOrderCustomerByOID(string OID)
        {
            return OrderCustomer.GetOrderCustomerByOID(OID);
        }

        public bool DeleteByOID(int OID)
        {
            return OrderCustomer.DeleteByOID(OID);
        }

        #endregion

        #region 0102库
        /// <summary>
        /// This is the Order DAL. Every member of this region, down to GetMaxOIdentityId, uses it
        /// under the short name dal.
        /// </summary>
        private readonly ZENNOZO.DAL.Order dal = new ZENNOZO.DAL.Order();
        #region  ExtensionMethod
        public bool ExistsOrder(int OID)
        {
            return dal.Exists(OID);
        }
        public bool AddOrder(ZENNOZO.Model.Order model)
        {
            return dal.Add(model);
        }
        public bool UpdateOrder(ZENNOZO.Model.Order model)
        {
            return dal.Update(model);
        }
        public bool DeleteOrder(int OID)
        {
            return dal.Delete(OID);
        }
        /// <summary>
        /// OIDlist is one string forwarded as it is; its format is whatever the Order DAL's
        /// DeleteList expects.
        /// </summary>
        public bool DeleteListOrder(string OIDlist)
        {
            return dal.DeleteList(OIDlist);
        }

        public ZENNOZO.Model.Order GetModelOrder(int OID)
        {
            return dal.GetModel(OID);
        }

        public DataSet GetListOrder(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        public List<ZENNOZO.Model.Order> GetModelListOrder(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only Tables[0] is read, so the fetched DataSet must hold at least one table.
            return DataTableToListOrder(ds.Tables[0]);
        }
        public List<ZENNOZO.Model.Order> DataTableToListOrder(DataTable dt)
        {
            List<ZENNOZO.Model.Order> modelList = new List<ZENNOZO.Model.Order>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.Order model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dal.DataRowToModel(dt.Rows[n]);
                    // Rows turned into null are skipped, and a table with no rows gives an empty
                    // list, never null.
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }
        public int GetRecordCountOrder(string strWhere)
        {
            return dal.GetRecordCount(strWhere);

        }
        public DataSet GetListByPageOrder(string strWhere, string Orderby, int startIndex, int endIndex)
        {
            return dal.GetListByPage(strWhere, Orderby, startIndex, endIndex);

        }
        /// <summary>
        /// Returns the DAL's answer as a string. The GetMaxId members of the settlement, service
        /// item and rake-off regions return an int instead.
        /// </summary>
        public string GetMaxOrderId()
        {
            return dal.GetMaxOrderId();
        }
        /// <summary>
        /// These service-list queries return typed lists built by the DAL itself, so no DataTable
        /// mapping happens in this class for them.
        /// </summary>
        public List<ZENNOZO.Model.OrderService> GetOrderServiceList(string CustomerCard, string shopCodeNo, string CustomerName, string where)
        {
            return dal.GetOrderServiceList(CustomerCard, shopCodeNo, CustomerName, where);
        }

        public List<OrderService> GetOrderServiceListByEmpNameAndWhere(string shopCodeNo, string where)
        {
            return dal.GetOrderServiceListByEmpNameAndWhere(shopCodeNo, where);
        }

        /// <summary>
        /// The shop code is the only input, and the returned identifier string comes entirely from
        /// the Order DAL.
        /// </summary>
        public string GetMaxOIdentityId(string shopCodeNo)
        {
            return dal.GetMaxOIdentityId(shopCodeNo);
        }
        #endregion
        #endregion

        #region 0103结算
        /// <summary>
        /// This is the settlement DAL, keyed by the int OSTID. Members of its region carry an
        /// Ordersettlement prefix rather than a suffix.
        /// </summary>
        private readonly ZENNOZO.DAL.Ordersettlement Ordersettlement = new ZENNOZO.DAL.Ordersettlement();
        #region  ExtensionMethod
        public int OrdersettlementGetMaxId()
        {
            return Ordersettlement.GetMaxId();

        }
        public bool OrdersettlementExists(int OSTID)
        {
            return Ordersettlement.Exists(OSTID);

        }
        public bool OrdersettlementAdd(ZENNOZO.Model.Ordersettlement model)
        {
            return Ordersettlement.Add(model);

        }
        public bool OrdersettlementUpdate(ZENNOZO.Model.Ordersettlement model)
        {
            return Ordersettlement.Update(model);

        }
        public bool OrdersettlementDelete(int OSTID)
        {
            return Ordersettlement.Delete(OSTID);

        }
        /// <summary>
        /// OSTIDlist travels to the settlement DAL as a single unchanged string.
        /// </summary>
        public bool OrdersettlementDeleteList(string OSTIDlist)
        {
            return Ordersettlement.DeleteList(OSTIDlist);

        }
        public ZENNOZO.Model.Ordersettlement OrdersettlementGetModel(int OSTID)
        {
            return Ordersettlement.GetModel(OSTID);

        }

        public List<ZENNOZO.Model.Ordersettlement> OrdersettlementListByOID(int OID)
        {
            // Builds the condition from the int OID, so OID 42 gives the string "  OID=42" with
            // two leading spaces. Because OID is an int, only digits and a possible minus sign
            // enter the text.
            DataSet ds = Ordersettlement.GetList(" " + " OID=" + OID + "");
            return OrdersettlementDataTableToList(ds.Tables[0]);
        }

        public DataSet OrdersettlementGetList(string strWhere)
        {
            return Ordersettlement.GetList(strWhere);

        }
        public List<ZENNOZO.Model.Ordersettlement> OrdersettlementGetModelList(string strWhere)
        {
            DataSet ds = Ordersettlement.GetList(strWhere);
            // Uses the same converter as OrdersettlementListByOID, which differs only in building
            // its own OID condition.
            return OrdersettlementDataTableToList(ds.Tables[0]);
        }
        public List<ZENNOZO.Model.Ordersettlement> OrdersettlementDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.Ordersettlement> modelList = new List<ZENNOZO.Model.Ordersettlement>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.Ordersettlement model = null;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = Ordersettlement.DataRowToModel(dt.Rows[n]);
                    // A null model means the row was not mapped, and it is left out of the result.
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        /// <summary>
        /// Calls OrdersettlementGetList with an empty string as the condition.
        /// </summary>
        public DataSet OrdersettlementGetAllList()
        {

            return OrdersettlementGetList("");
        }
        #endregion
        #endregion

        #region 订单项
        /// <summary>
        /// Uses the OrderServiceItem field declared just below. Field initializers run when the
        /// object is built, before any method runs, so the declaration order does not matter here.
        /// </summary>
        public int GetMaxIdOrderServiceItem()
        {
            return OrderServiceItem.GetMaxId();

        }
        private readonly ZENNOZO.DAL.OrderServiceItem OrderServiceItem = new ZENNOZO.DAL.OrderServiceItem();
        public bool ExistsOrderServiceItem(int OrderItemID)
        {
            return OrderServiceItem.Exists(OrderItemID);

        }
        public bool AddOrderServiceItem(ZENNOZO.Model.OrderServiceItem model)
        {
            return OrderServiceItem.Add(model);

        }
        public bool UpdateOrderServiceItem(ZENNOZO.Model.OrderServiceItem model)
        {
            return OrderServiceItem.Update(model);

        }
        public bool DeleteOrderServiceItem(int OrderItemID)
        {
            return OrderServiceItem.Delete(OrderItemID);

        }
        /// <summary>
        /// OrderItemIDlist is passed on as one string without parsing.
        /// </summary>
        public bool DeleteListOrderServiceItem(string OrderItemIDlist)
        {
            return OrderServiceItem.DeleteList(OrderItemIDlist);

        }
        public ZENNOZO.Model.OrderServiceItem GetModelOrderServiceItem(int OrderItemID)
        {
            return OrderServiceItem.GetModel(OrderItemID);

        }
        public DataSet GetListOrderServiceItem(string strWhere)
        {
            return OrderServiceItem.GetList(strWhere);

        }
        /// <summary>
        /// Despite the unsuffixed name, this returns OrderServiceItem models. It queries the
        /// OrderServiceItem DAL and maps Tables[0] through DataTableToListOrderServiceItem.
        /// </summary>
        public List<ZENNOZO.Model.OrderServiceItem> GetModelList(string strWhere)
        {
            DataSet ds = OrderServiceItem.GetList(strWhere);
            return DataTableToListOrderServiceItem(ds.Tables[0]);
        }
        public List<ZENNOZO.Model.OrderServiceItem> DataTableToListOrderServiceItem(DataTable dt)
        {
            List<ZENNOZO.Model.OrderServiceItem> modelList = new List<ZENNOZO.Model.OrderServiceItem>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.OrderServiceItem model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = OrderServiceItem.DataRowToModel(dt.Rows[n]);
                    // Null conversions are dropped, so the list may be shorter than the table's
                    // row count.
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        public int GetRecordCountOrderServiceItem(string strWhere)
        {
            return OrderServiceItem.GetRecordCount(strWhere);

        }
        /// <summary>
        /// startIndex and endIndex are forwarded as given; the DAL decides how the range bounds are
        /// read.
        /// </summary>
        public DataSet GetListByPageOrderServiceItem(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return OrderServiceItem.GetListByPage(strWhere, orderby, startIndex, endIndex);

        }
        /// <summary>
        /// Returns a string from the DAL, separate from GetMaxIdOrderServiceItem, which returns an
        /// int.
        /// </summary>
        public string GetMaxOrderServiceItemId()
        {
            return OrderServiceItem.GetMaxOrderServiceItemId();

        }

        #endregion

        #region 0104项目类别
        /// <summary>
        /// This is the CustomerType DAL, keyed by the TypeName string. Member names in this region
        /// embed the field name dalCustomerType.
        /// </summary>
        private readonly ZENNOZO.DAL.CustomerType dalCustomerType = new ZENNOZO.DAL.CustomerType();
        #region  ExtensionMethod
        public bool dalCustomerTypeExists(string TypeName)
        {
            return dalCustomerType.Exists(TypeName);

        }
        public bool AdddalCustomerType(ZENNOZO.Model.CustomerType model)
        {
            return dalCustomerType.Add(model);

        }
        public bool UpdatedalCustomerType(ZENNOZO.Model.CustomerType model)
        {
            return dalCustomerType.Update(model);

        }
        public bool DeletedalCustomerType(string TypeName)
        {
            return dalCustomerType.Delete(TypeName);

        }
        public bool DeleteListdalCustomerType(string TypeNamelist)
        {
            return dalCustomerType.DeleteList(TypeNamelist);

        }
        public ZENNOZO.Model.CustomerType GetModeldalCustomerType(string TypeName)
        {
            return dalCustomerType.GetModel(TypeName);

        }
        public DataSet dalCustomerTypeGetList(string strWhere)
        {
            return dalCustomerType.GetList(strWhere);

        }
        public List<ZENNOZO.Model.CustomerType> GetModelListdalCustomerType(string strWhere)
        {
            DataSet ds = dalCustomerType.GetList(strWhere);
            // Maps only the first table of the fetched DataSet, which must therefore contain one.
            return dalCustomerTypeDataTableToList(ds.Tables[0]);
        }
        public List<ZENNOZO.Model.CustomerType> dalCustomerTypeDataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.CustomerType> modelList = new List<ZENNOZO.Model.CustomerType>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.CustomerType model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dalCustomerType.DataRowToModel(dt.Rows[n]);
                    // As in the other converters, rows mapped to null are skipped rather than
                    // stored.
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }
        public int GetRecordCountdalCustomerType(string strWhere)
        {
            return dalCustomerType.GetRecordCount(strWhere);

        }
        public DataSet GetListByPagedalCustomerType(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return dalCustomerType.GetListByPage(strWhere, orderby, startIndex, endIndex);

        }
        /// <summary>
        /// Returns the DAL's DataSet directly, with no model conversion, and forwards the where
        /// string unchanged.
        /// </summary>
        public DataSet GetTypenameJoinShop(string where)
        {
            return dalCustomerType.GetTypenameJoinShop(where);
        }
        #endregion
        #endregion

        #region 订单佣金
        /// <summary>
        /// This is the OrderItemEmpRakeOff DAL. Its DataSet-returning queries, including
        /// GetListByIsBalance, are turned into models by DataTableToListorderitememprakeoff.
        /// </summary>
        private readonly ZENNOZO.DAL.OrderItemEmpRakeOff orderitememprakeoff = new ZENNOZO.DAL.OrderItemEmpRakeOff();
        #region  ExtensionMethod
        public int GetMaxIdorderitememprakeoff()
        {
            return orderitememprakeoff.GetMaxId();
        }
        public bool Existsorderitememprakeoff(int ID)
        {
            return orderitememprakeoff.Exists(ID);

        }
        public bool Addorderitememprakeoff(ZENNOZO.Model.OrderItemEmprakeOff model)
        {
            return orderitememprakeoff.Add(model);

        }
        public bool Updateorderitememprakeoff(ZENNOZO.Model.OrderItemEmprakeOff model)
        {
            return orderitememprakeoff.Update(model);

        }
        public bool Deleteorderitememprakeoff(int ID)
        {
            return orderitememprakeoff.Delete(ID);

        }
        public bool DeleteListorderitememprakeoff(string IDlist)
        {
            return orderitememprakeoff.DeleteList(IDlist);

        }
        public ZENNOZO.Model.OrderItemEmprakeOff GetModelorderitememprakeoff(int ID)
        {
            return orderitememprakeoff.GetModel(ID);

        }
        public DataSet GetListorderitememprakeoff(string strWhere)
        {
            return orderitememprakeoff.GetList(strWhere);

        }
        public List<ZENNOZO.Model.OrderItemEmprakeOff> GetModelListorderitememprakeoff(string strWhere)
        {
            DataSet ds = orderitememprakeoff.GetList(strWhere);
            // The filter string goes to GetList, and the first table of the result is mapped by
            // DataTableToListorderitememprakeoff.
            return DataTableToListorderitememprakeoff(ds.Tables[0]);
        }
        public List<ZENNOZO.Model.OrderItemEmprakeOff> DataTableToListorderitememprakeoff(DataTable dt)
        {
            List<ZENNOZO.Model.OrderItemEmprakeOff> modelList = new List<ZENNOZO.Model.OrderItemEmprakeOff>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.OrderItemEmprakeOff model;
                for (int n = 0; n < rowsCount; n++)
                {
                    // Null results are skipped, so a table of four rows with one unmappable row
                    // gives three models.
                    model = orderitememprakeoff.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        public int GetRecordCountorderitememprakeoff(string strWhere)
        {
            return orderitememprakeoff.GetRecordCount(strWhere);

        }
        public DataSet GetListByPageorderitememprakeoff(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return orderitememprakeoff.GetListByPage(strWhere, orderby, startIndex, endIndex);

        }
        /// <summary>
        /// Unlike DeleteListorderitememprakeoff, this calls the DAL's DeleteListByOrderItemId, and
        /// IDlist is forwarded as one unchanged string.
        /// </summary>
        public bool DeleteListByOrderItemId(string IDlist)
        {
            return orderitememprakeoff.DeleteListByOrderItemId(IDlist);
        }
        #endregion
        /// <summary>
        /// 根据门店Id和Where条件获取Model
        /// </summary>
        /// <param name="where"></param>
        /// <param name="ShopCodeNo"></param>
        /// <returns></returns>
        public OrderItemEmprakeOff GetModelByShopCodeNoAndWhere(string where, string ShopCodeNo)
        {
            // The parameter order matters: where comes first here but second in
            // GetModelListByShopCodeAndWhere. Both methods pass their arguments to the DAL in the
            // order received.
            return orderitememprakeoff.GetModelByShopCodeNoAndWhere(where, ShopCodeNo);
        }
        /// <summary>
        /// 结算根据条件查询
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<OrderItemEmprakeOff> GetModelListByIsBlance(string strWhere)
        {
            // Reads a DataSet from GetListByIsBalance rather than GetList, then reuses the shared
            // converter. Only the first table is mapped, and null rows are skipped.
            DataSet ds = orderitememprakeoff.GetListByIsBalance(strWhere);
            return DataTableToListorderitememprakeoff(ds.Tables[0]);
        }
        /// <summary>
        /// 根据订单项ID获得查询
        /// </summary>
        /// <param name="OrderItemID"></param>
        /// <returns></returns>
        public List<OrderItemEmprakeOff> GetModelByOrderItemID(int OrderItemID)
        {
            // Returns the DAL's typed list directly, so one OrderItemID yields a list rather than
            // a single model.
            return orderitememprakeoff.GetModelByOrderItemID(OrderItemID);
        }
        /// <summary>
        /// 根据门店Id获取model
        /// </summary>
        /// <param name="ShopCodeNo"></param>
        /// <returns></returns>
        public List<OrderItemEmprakeOff> GetModelListByShopCodeAndWhere(string ShopCodeNo,string where)
        {
            // Shop code comes first here, the reverse of GetModelByShopCodeNoAndWhere, and the DAL
            // builds the list itself.
            return orderitememprakeoff.GetModelListByShopCodeAndWhere(ShopCodeNo,where);
        }
        #endregion
    }
}
