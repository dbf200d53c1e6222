/*
 * Business-layer wrapper for IncompExpItem records that holds one ZENNOZO.DAL.IncompExpItem
 * instance and passes each call to it unchanged, adding no checks of its own. The one piece of
 * logic it adds is building a model list from the first table of a DataSet returned by GetList.
 * Rows that the DAL maps to null are left out of that list.
 */
using System.Data;
using System.Collections.Generic;
using ZENNOZO.DAL;
using ZENNOZO.Model;
namespace ZENNOZO.BLL
{
	/// <summary>
	/// IncompExpItem
	/// </summary>
	public class B_IncompExpItem
	{
		/// <summary>
		/// Created once per B_IncompExpItem instance and shared by every method here, so all calls
		/// go through this one DAL object.
		/// </summary>
		private readonly ZENNOZO.DAL.IncompExpItem dal=new ZENNOZO.DAL.IncompExpItem();
        public B_IncompExpItem()
		{}
		#region  BasicMethod

		public int GetMaxId()
		{
			return dal.GetMaxId();
		}
		public bool Exists(int OID)
		{
			return dal.Exists(OID);
		}
		public bool Add(ZENNOZO.Model.IncompExpItem model)
		{
			return dal.Add(model);
		}
		public bool Update(ZENNOZO.Model.IncompExpItem model)
		{
			return dal.Update(model);
		}
		public bool Delete(int OID)
		{
			
			return dal.Delete(OID);
		}
		public bool DeleteList(string OIDlist )
		{
			return dal.DeleteList(OIDlist );
		}

		public ZENNOZO.Model.IncompExpItem GetModel(int OID)
		{
			
			return dal.GetModel(OID);
		}

		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
        public List<ZENNOZO.Model.IncompExpItem> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only Tables[0] is converted, so the DataSet must hold at least one table or the
            // indexer throws.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// Returns an empty list, never null, when the table has no rows. Rows for which
        /// DataRowToModel gives null are dropped, so 5 rows with one null mapping yield 4 models.
        /// </summary>
        public List<ZENNOZO.Model.IncompExpItem> DataTableToList(DataTable dt)
        {
            List<ZENNOZO.Model.IncompExpItem> modelList = new List<ZENNOZO.Model.IncompExpItem>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.IncompExpItem model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dal.DataRowToModel(dt.Rows[n]);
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
			// Passes an empty filter string to GetList; which rows come back is left to the DAL.
			return GetList("");
		}

        public int GetRecordCount(string strWhere)
        {
            return dal.GetRecordCount(strWhere);
        }
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			// startIndex and endIndex go to the DAL unchanged; this layer adds no range check.
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}

		#endregion  BasicMethod
    }
}
