/*
 * Forwards customer operations to one ZENNOZO.DAL.Customer instance that is created with the
 * object and held in a readonly field. Records are keyed by a customer code string, and filter
 * strings reach the data layer unchanged. GetModelList is the only member that combines calls: it
 * fetches a DataSet and turns its first table into models through DataTableToList.
 */
using System.Data;
using System.Collections.Generic;
using ZENNOZO.Model;
using ZENNOZO.DAL;
namespace ZENNOZO.BLL
{
	public class B_Customer
	{
		private readonly ZENNOZO.DAL.Customer dal=new ZENNOZO.DAL.Customer();

        public B_Customer()
		{}
		public bool Exists(string CustomerCode)
		{
			return dal.Exists(CustomerCode);
		}

		public bool Add(ZENNOZO.Model.Customer model)
		{
			return dal.Add(model);
		}
		public bool Update(ZENNOZO.Model.Customer model)
		{
			return dal.Update(model);
		}

		public bool Delete(string CustomerCode)
		{
			
			return dal.Delete(CustomerCode);
		}
		public bool DeleteList(string CustomerCodelist )
		{
			return dal.DeleteList(CustomerCodelist );
		}

		public ZENNOZO.Model.Customer GetModel(string CustomerCode)
		{
			return dal.GetModel(CustomerCode);
		}

		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		public List<ZENNOZO.Model.Customer> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only Tables[0] is read, so the DataSet must contain at least one table.
			return DataTableToList(ds.Tables[0]);
		}
		public List<ZENNOZO.Model.Customer> DataTableToList(DataTable dt)
		{
			List<ZENNOZO.Model.Customer> modelList = new List<ZENNOZO.Model.Customer>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ZENNOZO.Model.Customer model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = dal.DataRowToModel(dt.Rows[n]);
					// Rows the converter returns null for are skipped, so three rows with one null
					// give two models. A table with no rows gives an empty list, never null.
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
