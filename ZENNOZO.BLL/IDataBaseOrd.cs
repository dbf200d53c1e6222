/*
 * Declares the order contract over four record kinds: order customers, orders, order service
 * items, and employee takeoff rows per order item. Each kind has an add and several lookups. Keys
 * appear both as int ids and as strings, and three members return a maximum id as a string.
 */
using System.Collections.Generic;

namespace ZENNOZO
{
    /// <summary>
    /// 订单与收银的数据访问接口(实现:ZENNOZO.BLL.DBAccessOrd)。
    /// </summary>
    public interface IDataBaseOrd
    {
        bool AddOrderCust(ZENNOZO.Model.OrderCustomer model);
        ZENNOZO.Model.OrderCustomer GetOrderCustomerByOID(string OID);
        /// <summary>
        /// Takes OID as an int, while GetOrderCustomerByOID above takes it as a string.
        /// </summary>
        bool DeleteByOID(int OID);

        bool AddOrder(ZENNOZO.Model.Order model);
        bool UpdateOrder(ZENNOZO.Model.Order model);
        ZENNOZO.Model.Order GetModelOrder(int OID);
        System.Data.DataSet GetListOrder(string strWhere);
        List<ZENNOZO.Model.Order> GetModelListOrder(string strWhere);
        string GetMaxOrderId();
        List<ZENNOZO.Model.OrderService> GetOrderServiceListByEmpNameAndWhere(string shopCodeNo, string where);
        string GetMaxOIdentityId(string shopCodeNo);

        bool AddOrderServiceItem(ZENNOZO.Model.OrderServiceItem model);
        ZENNOZO.Model.OrderServiceItem GetModelOrderServiceItem(int OrderItemID);
        List<ZENNOZO.Model.OrderServiceItem> GetModelList(string strWhere);
        string GetMaxOrderServiceItemId();
        /// <summary>
        /// The ids to delete arrive as one string holding the whole list, as in
        /// DeleteListByOrderItemId below.
        /// </summary>
        bool DeleteListOrderServiceItem(string OrderItemIDlist);

        bool Addorderitememprakeoff(ZENNOZO.Model.OrderItemEmprakeOff model);
        List<ZENNOZO.Model.OrderItemEmprakeOff> GetModelListorderitememprakeoff(string strWhere);
        bool DeleteListByOrderItemId(string IDlist);
        List<ZENNOZO.Model.OrderItemEmprakeOff> GetModelListByIsBlance(string strWhere);
        List<ZENNOZO.Model.OrderItemEmprakeOff> GetModelByOrderItemID(int OrderItemID);
        List<ZENNOZO.Model.OrderItemEmprakeOff> GetModelListByShopCodeAndWhere(string ShopCodeNo, string where);
    }
}
