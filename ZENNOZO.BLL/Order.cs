/*
 * Business-layer wrapper for sales order records. Each method forwards to one readonly
 * ZENNOZO.DAL.Order instance and returns its result, passing where and order-by strings through
 * unchanged. Its only logic of its own turns a query's first DataTable into a list of models:
 * GetModelList calls the DAL GetList, then DataTableToList.
 */
using System.Data;
using System.Collections.Generic;
using ZENNOZO.Model;
using System.Data.Common;
namespace ZENNOZO.BLL
{
    /// <summary>
    /// 销售记录
    /// </summary>
    public class Order
    {
        /// <summary>
        /// Created with each Order instance and used by every method, including DataTableToList for
        /// converting rows.
        /// </summary>
        private readonly ZENNOZO.DAL.Order dal = new ZENNOZO.DAL.Order();
        public Order()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int OID)
        {
            return dal.Exists(OID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(ZENNOZO.Model.Order model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(ZENNOZO.Model.Order model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int OID)
        {

            return dal.Delete(OID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string OIDlist)
        {
            // OIDlist is passed as one unchanged string; its expected format is set by the DAL
            // DeleteList.
            return dal.DeleteList(OIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.Order GetModel(int OID)
        {
            return dal.GetModel(OID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得实体列表
        /// </summary>
        public List<ZENNOZO.Model.Order> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the DataSet is converted; any further tables are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.Order> DataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.Order> modelList = new List<ZENNOZO.Model.Order>();
            int rowsCount = dt.Rows.Count;
            // With zero rows the loop is skipped, and an empty list is returned rather than null.
            if (rowsCount > 0)
            {
                ZENNOZO.Model.Order model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dal.DataRowToModel(dt.Rows[n]);
                    // Rows for which DataRowToModel returns null are dropped, so the list can be
                    // shorter than the table: 5 rows with one null model give 4 items.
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
        public DataSet GetAllList()
        {
            // Goes through this class's GetList with an empty condition rather than calling the
            // DAL directly.
            return GetList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            return dal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string Orderby, int startIndex, int endIndex)
        {
            // startIndex and endIndex reach the DAL unchanged; how they bound the page is decided
            // there.
            return dal.GetListByPage(strWhere, Orderby, startIndex, endIndex);
        }
        #endregion  BasicMethod
    }
}
