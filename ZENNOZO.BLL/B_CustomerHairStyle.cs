/*
 * Forwards hair-style record operations to one ZENNOZO.DAL.CustomerHairStyle instance held in a
 * readonly field. Delete and GetModel take no key, so the data layer alone decides which row they
 * touch. GetModelList fetches a DataSet by filter string and converts its first table through
 * DataTableToList.
 */
using System.Data;
using System.Collections.Generic;
using ZENNOZO.Model;
using ZENNOZO.DAL;
namespace ZENNOZO.BLL
{
	public class B_CustomerHairStyle
	{
		private readonly ZENNOZO.DAL.CustomerHairStyle dal=new ZENNOZO.DAL.CustomerHairStyle();
        public B_CustomerHairStyle()
		{}
		
        public bool Add(ZENNOZO.Model.CustomerHairStyle model)
		{
			return dal.Add(model);
		}
        public bool Update(ZENNOZO.Model.CustomerHairStyle model)
		{
			return dal.Update(model);
		}

		public bool Delete()
		{
			
			return dal.Delete();
		}

        public ZENNOZO.Model.CustomerHairStyle GetModel()
		{
			return dal.GetModel();
		}

		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

        public List<ZENNOZO.Model.CustomerHairStyle> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Tables[0] must exist, and any further tables in the DataSet are ignored.
			return DataTableToList(ds.Tables[0]);
		}
        public List<ZENNOZO.Model.CustomerHairStyle> DataTableToList(DataTable dt)
		{
            List<ZENNOZO.Model.CustomerHairStyle> modelList = new List<ZENNOZO.Model.CustomerHairStyle>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
                ZENNOZO.Model.CustomerHairStyle model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = dal.DataRowToModel(dt.Rows[n]);
					// Null results from DataRowToModel are skipped, so the list can be shorter
					// than the row count. For zero rows the list is empty, not null.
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
