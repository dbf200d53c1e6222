/*
 * Forwards OrderAudit record operations, keyed by the integer AduitID, to one
 * ZENNOZO.DAL.OrderAudit instance held in a readonly field. GetMaxId answers without touching that
 * instance. Every other member either returns the data layer's result directly or builds on
 * GetList: GetModelList converts the first table of the fetched DataSet into models, and
 * GetAllList calls GetList with an empty string as the condition.
 */
using System.Data;
using System.Collections.Generic;
using ZENNOZO.Model;
using ZENNOZO.DAL;
namespace ZENNOZO.BLL
{
	public class B_OrderAudit
	{
		private readonly ZENNOZO.DAL.OrderAudit dal=new ZENNOZO.DAL.OrderAudit();
        public B_OrderAudit()
		{}
		
        public int GetMaxId()
        {
            return -1;
        }
        public bool Exists(int AduitID)
		{
			return dal.Exists(AduitID);
		}
        public bool Add(ZENNOZO.Model.OrderAudit model)
		{
			return dal.Add(model);
		}
        public bool Update(ZENNOZO.Model.OrderAudit model)
		{
			return dal.Update(model);
		}

		public bool Delete(int AduitID)
		{
			
			return dal.Delete(AduitID);
		}
		public bool DeleteList(string AduitIDlist )
		{
			return dal.DeleteList(AduitIDlist );
		}

        public ZENNOZO.Model.OrderAudit GetModel(int AduitID)
		{
			return dal.GetModel(AduitID);
		}

		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

        public List<ZENNOZO.Model.OrderAudit> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Tables[0] must exist in the returned DataSet.
			return DataTableToList(ds.Tables[0]);
		}
        public List<ZENNOZO.Model.OrderAudit> DataTableToList(DataTable dt)
		{
            List<ZENNOZO.Model.OrderAudit> modelList = new List<ZENNOZO.Model.OrderAudit>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
                ZENNOZO.Model.OrderAudit model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = dal.DataRowToModel(dt.Rows[n]);
					// Rows mapped to null are left out instead of being stored as null entries.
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
