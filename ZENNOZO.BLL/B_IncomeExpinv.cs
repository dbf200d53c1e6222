/*
 * Forwards IncomeExpinv record operations, keyed by an integer OID, to one
 * ZENNOZO.DAL.IncomeExpinv instance held in a readonly field. GetMaxId, the lookups, the writes
 * and paging all return whatever the data layer returns. GetModelList is the only composed path:
 * it fetches a DataSet by filter string and converts its first table into models through
 * DataTableToList.
 */
using System.Data;
using System.Collections.Generic;
using ZENNOZO.Model;
using ZENNOZO.DAL;
namespace ZENNOZO.BLL
{
	public class B_IncomeExpinv
	{
		private readonly ZENNOZO.DAL.IncomeExpinv dal=new ZENNOZO.DAL.IncomeExpinv();
        public B_IncomeExpinv()
		{}
		
        public int GetMaxId()
        {
            return dal.GetMaxId();
        }
        public bool Exists(int OID)
		{
			return dal.Exists(OID);
		}
        public bool Add(ZENNOZO.Model.IncomeExpinv model)
		{
			return dal.Add(model);
		}
        public bool Update(ZENNOZO.Model.IncomeExpinv model)
		{
			return dal.Update(model);
		}

		public bool Delete(int OID)
		{
			
			return dal.Delete(OID);
		}
		public bool DeleteList(string OIDlist )
		{
			// OIDlist is a single string handed through unchanged; how it is split or checked is
			// left to the data layer.
			return dal.DeleteList(OIDlist );
		}

        public ZENNOZO.Model.IncomeExpinv GetModel(int OID)
		{
			return dal.GetModel(OID);
		}

		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

        public List<ZENNOZO.Model.IncomeExpinv> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is converted, so the DataSet must contain at least one.
			return DataTableToList(ds.Tables[0]);
		}
        public List<ZENNOZO.Model.IncomeExpinv> DataTableToList(DataTable dt)
		{
            List<ZENNOZO.Model.IncomeExpinv> modelList = new List<ZENNOZO.Model.IncomeExpinv>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
                ZENNOZO.Model.IncomeExpinv model;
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

		public DataSet GetAllList()
		{
			return GetList("");
		}

		public int GetRecordCount(string strWhere)
		{
			return dal.GetRecordCount(strWhere);
		}
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}
	}
}
