/*
 * Exposes employee-management data operations to callers through one class. Each record group
 * (salary, wage setting, hand info, education, employee, card take-off, salary item, salary
 * category and role records) is backed by its own readonly ZENNOZO.DAL object, created when the
 * class is instantiated. Nearly every public method forwards its arguments unchanged to a matching
 * DAL call and returns the DAL result as is, so the handling of missing rows, empty conditions or
 * bad input is decided in the DAL. The only logic of its own turns the first table of a DataSet
 * into a typed list, row by row, dropping rows the DAL maps to null. No state is shared between
 * groups, and no call order is required.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZENNOZO.Model;
namespace ZENNOZO.BLL

{
    /// <summary>
    /// Every field is readonly and set by an initializer, so an instance keeps the same DAL objects
    /// for its whole life. Field initializers run in declaration order before any constructor body,
    /// so each DAL object exists before the first method call.
    /// </summary>
    public class DBAccessEmp : IDataBaseEmp
    {
        #region EmpManage_Empsalarydtitemtakeoff
        /// <summary>
        /// DAL object for the per-employee salary take-off rows, keyed by an int OID. Only the
        /// methods in this region use it.
        /// </summary>
        private readonly ZENNOZO.DAL.Empsalarydtitemtakeoff dal_Empsalarydtitemtakeoff = new ZENNOZO.DAL.Empsalarydtitemtakeoff();
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsEmpsalarydtitemtakeoff(int OID)
        {
            // The OID goes to the DAL unchanged. There is no check here for zero or negative
            // values, so those cases are handled however the DAL handles them.
            return dal_Empsalarydtitemtakeoff.Exists(OID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int AddEmpsalarydtitemtakeoff(ZENNOZO.Model.Empsalarydtitemtakeoff model)
        {
            // Returns an int, unlike most Add methods in this class, which return bool. The value
            // comes straight from the DAL, so do not read it as a success flag without checking
            // what the DAL returns.
            return dal_Empsalarydtitemtakeoff.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateEmpsalarydtitemtakeoff(ZENNOZO.Model.Empsalarydtitemtakeoff model)
        {
            return dal_Empsalarydtitemtakeoff.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteEmpsalarydtitemtakeoff(int OID)
        {
            return dal_Empsalarydtitemtakeoff.Delete(OID);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.Empsalarydtitemtakeoff GetModelEmpsalarydtitemtakeoff(int OID)
        {
            return dal_Empsalarydtitemtakeoff.GetModel(OID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListEmpsalarydtitemtakeoff(string strWhere)
        {
            return dal_Empsalarydtitemtakeoff.GetList(strWhere);
        }
        /// <summary>
        /// 根据EmpNo删除一条数据
        /// </summary>
        public bool DeleteEmpsalarydtitemtakeoffByEmpNo(string EmpNo)
        {
            // Removes rows by employee number rather than by OID. EmpNo is passed unchanged to the
            // DAL method of the same name, and its bool result is returned directly.
            return dal_Empsalarydtitemtakeoff.DeleteEmpsalarydtitemtakeoffByEmpNo(EmpNo);
        }

        #endregion  BasicMethod
        #region EmpManage_EmpSalary
        /// <summary>
        /// Shared by every EmpSalary method, including the list converter below, which relies on
        /// this object's DataRowToModel for the row mapping.
        /// </summary>
        private readonly ZENNOZO.DAL.EmpSalary dal_EmpSalary = new ZENNOZO.DAL.EmpSalary();
        #region  BasicMethod
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId_EmpSalary()
        {
            return dal_EmpSalary.GetMaxId();
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists_EmpSalary(int SalaryID)
        {
            return dal_EmpSalary.Exists(SalaryID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add_EmpSalary(ZENNOZO.Model.EmpSalary model)
        {
            // Takes a Model.EmpSalary and goes to dal_EmpSalary. The similarly named AddEmpSalary
            // further down takes an EmpSalaryItem and writes through a different DAL object.
            return dal_EmpSalary.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update_EmpSalary(ZENNOZO.Model.EmpSalary model)
        {
            return dal_EmpSalary.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete_EmpSalary(int SalaryID)
        {

            return dal_EmpSalary.Delete(SalaryID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList_EmpSalary(string SalaryIDlist)
        {
            // SalaryIDlist is one string passed through unchanged. Its format is whatever the
            // DAL's DeleteList expects, and nothing here splits or checks it.
            return dal_EmpSalary.DeleteList(SalaryIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.EmpSalary GetModel_EmpSalary(int SalaryID)
        {
            return dal_EmpSalary.GetModel(SalaryID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList_EmpSalary(string strWhere)
        {
            return dal_EmpSalary.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.EmpSalary> GetModelList_EmpSalary(string strWhere)
        {
            // Runs one query and hands the first table to the converter. Indexing Tables[0] throws
            // IndexOutOfRangeException if the DataSet has no tables, and a null DataSet throws
            // NullReferenceException.
            DataSet ds = dal_EmpSalary.GetList(strWhere);
            return DataTableToList_EmpSalary(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.EmpSalary> DataTableToList_EmpSalary(DataTable dt)
        {
            // Walks the rows in order and maps each one with the DAL's DataRowToModel, skipping
            // any row that maps to null. For example, with 3 rows where the middle one maps to
            // null, the result holds 2 models, from rows 0 and 2, in that order. An empty table
            // gives an empty list, not null, while a null table throws at dt.Rows.
            List<ZENNOZO.Model.EmpSalary> modelList = new List<ZENNOZO.Model.EmpSalary>();
            int rowsCount = dt.Rows.Count;
            // With zero rows the loop would not run anyway, so this guard does not change the
            // result. Either way an empty list comes back.
            if (rowsCount > 0)
            {
                ZENNOZO.Model.EmpSalary model;
                for (int n = 0; n < rowsCount; n++)
                {
                    // The column-to-property mapping lives in the DAL, so a schema change only
                    // needs an edit to DataRowToModel, not here.
                    model = dal_EmpSalary.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }
        /// <summary>
        ///  获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Forwards an empty string as the condition, so it returns whatever the DAL's GetList
            // gives for that. The name is overloaded: the parameterless call reaches EmpSalary,
            // while GetAllList(string) further down reaches salary items.
            return GetList_EmpSalary("");
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount_EmpSalary(string strWhere)
        {
            return dal_EmpSalary.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage_EmpSalary(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // The start and end indexes go through unchecked. If start exceeds end, or either is
            // negative, the outcome depends on the DAL.
            return dal_EmpSalary.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        #endregion  BasicMethod
        /// <summary>
        /// 根据EmpNo删除一条数据
        /// </summary>
        public bool DeleteEmpSalaryByEmpNo(string EmpNo)
        {
            // Calls a DAL method with a different name, DeleteSalaryIdByEmpNo, matched by employee
            // number and not by SalaryID.
            return dal_EmpSalary.DeleteSalaryIdByEmpNo(EmpNo);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.EmpSalary GetSalaryGetModel(int SalaryID)
        {
            // Makes exactly the same call as GetModel_EmpSalary, so both return the same result
            // for the same SalaryID.
            return dal_EmpSalary.GetModel(SalaryID);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.EmpSalary GetSalaryByEmpNo(string EmpNo)
        {
            return dal_EmpSalary.GetSalaryByEmpNo(EmpNo);
        }
        /// <summary>
        /// The year and shop code go to the DAL's Year unchanged, and its int result is returned as
        /// is. No range check on the year is done here.
        /// </summary>
        public int Year(int year, string  shopCodeNo)
        {
            return dal_EmpSalary.Year(year, shopCodeNo);
        }
        public int Month(int month, string shopCodeNo)
        {
            // The month is not checked against 1 to 12 here. The value and the shop code are
            // forwarded as given.
            return dal_EmpSalary.Month(month, shopCodeNo);
        }
        #endregion
        #region EmpManage_Wagesetting
        /// <summary>
        /// DAL object for wage-setting rows, keyed by an int WS_ID, and used by every Wagesetting
        /// method in this region.
        /// </summary>
        private readonly ZENNOZO.DAL.Wagesetting WageSettingdal = new ZENNOZO.DAL.Wagesetting();
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool WageSettingdalExists(int WS_ID)
        {
            return WageSettingdal.Exists(WS_ID);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool WageSettingdalAdd(ZENNOZO.Model.Wagesetting model)
        {
            return WageSettingdal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool WageSettingdalUpdate(ZENNOZO.Model.Wagesetting model)
        {
            return WageSettingdal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool WageSettingdalDelete(int WS_ID)
        {

            return WageSettingdal.Delete(WS_ID);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.Wagesetting WageSettingdalGetModel(int WS_ID)
        {
            return WageSettingdal.GetModel(WS_ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet WageSettingdalGetList(string strWhere)
        {
            return WageSettingdal.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.Wagesetting> WageSettingdalGetModelList(string strWhere)
        {
            DataSet ds = WageSettingdal.GetList(strWhere);
            // Follows the same path as GetModelList_EmpSalary. Tables[0] throws if the DataSet
            // comes back with no tables.
            return WageSettingdalDataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.Wagesetting> WageSettingdalDataTableToList(DataTable dt)
        {
            // Mirrors DataTableToList_EmpSalary step for step, using the Wagesetting DAL's mapper.
            // Rows mapped to null are dropped, and an empty table yields an empty list.
            List<ZENNOZO.Model.Wagesetting> modelList = new List<ZENNOZO.Model.Wagesetting>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.Wagesetting model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = WageSettingdal.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        /// <summary>
        /// Returns an int, not a list, despite its name. The where string and ShopCode are both
        /// passed unchanged to the DAL method of the same name.
        /// </summary>
        public int WageSettingdalGetAllListByShopCode(string where, string ShopCode)
        {
            return WageSettingdal.WageSettingdalGetAllListByShopCode(where, ShopCode);
        }
        /// <summary>
        ///  获得数据列表
        /// </summary>
        public DataSet WageSettingdalGetAllList()
        {
            // An empty string is passed as the condition, and the result is whatever
            // WageSettingdalGetList returns for it.
            return WageSettingdalGetList("");
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int WageSettingdalGetRecordCount(string strWhere)
        {
            return WageSettingdal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet WageSettingdalGetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return WageSettingdal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        public ZENNOZO.Model.Wagesetting GetMinWagesetting(string ShopCode)
        {
            // Only the shop code is forwarded. Which wage setting counts as the minimum is decided
            // entirely by the DAL.
            return WageSettingdal.GetMinWagesetting(ShopCode);
        }

        #endregion  BasicMethod
        /// <summary>
        /// 根据系统当前时间年月获取此工级别时
        /// </summary>
        public ZENNOZO.Model.Wagesetting GeWagesettingByYearAndMonth(string ShopCode,int year,int month)
        {
            // The year and month come from the caller's arguments, and no clock is read here. The
            // caller therefore chooses the period, such as the current one.
            return WageSettingdal.GeWagesettingByYearAndMonth(ShopCode, year, month);
        }
        #endregion
        #region EmpManage_Handinfo
        /// <summary>
        /// The field has the same name as the model type ZENNOZO.Model.Handinfo. It is fully qualified
        /// at each use, so keep the namespaces written out when editing.
        /// </summary>
        private readonly ZENNOZO.DAL.Handinfo Handinfo = new ZENNOZO.DAL.Handinfo();
        /// <summary>
        /// The parameter is the lowercase handinfo and the field is Handinfo. C# is case-sensitive,
        /// so these are two different names, and Handinfo.Add runs on the DAL field.
        /// </summary>
        public bool AddHandinfo(ZENNOZO.Model.Handinfo handinfo)
        {
            return Handinfo.Add(handinfo);
        }
        public bool UpdateHandinfo(ZENNOZO.Model.Handinfo handinfo)
        {
            return Handinfo.Update(handinfo);
        }
        public bool DeleteHandinfo(int HandID)
        {
            return Handinfo.Delete(HandID);
        }
        public ZENNOZO.Model.Handinfo GetHandinfoModel(int HandID)
        {
            // Calls the DAL's GetModelHandinfo rather than a method named GetModel, unlike the
            // other groups.
            return Handinfo.GetModelHandinfo(HandID);
        }

        public DataSet GetListHandinfo(string strWhere)
        {
            return Handinfo.GetList(strWhere);
        }
        public string GetMaxHandNo()
        {
            // Returns the DAL's string as is. Any parsing or incrementing of the hand number is
            // left to the caller or the DAL.
            return Handinfo.GetMaxHandNo();
        }
        #endregion
        #region EmpManage_Empeducation
        /// <summary>
        /// Education records are keyed by a string Education value rather than an int. Exists,
        /// Delete and GetModel in this region all take that string.
        /// </summary>
        private readonly ZENNOZO.DAL.Empeducation dalEmpeducation = new ZENNOZO.DAL.Empeducation();
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool EmpeducationExists(string Education)
        {
            return dalEmpeducation.Exists(Education);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool EmpeducationAdd(ZENNOZO.Model.EmpEducation model)
        {
            return dalEmpeducation.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool EmpeducationUpdate(ZENNOZO.Model.EmpEducation model)
        {
            return dalEmpeducation.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool EmpeducationDelete(string Education)
        {

            return dalEmpeducation.Delete(Education);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool EmpeducationDeleteList(string Educationlist)
        {
            return dalEmpeducation.DeleteList(Educationlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.EmpEducation EmpeducationGetModel(string Education)
        {
            return dalEmpeducation.GetModel(Education);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet EmpeducationGetList(string strWhere)
        {
            return dalEmpeducation.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.EmpEducation> GetModelListEmpeducation(string strWhere)
        {
            DataSet ds = dalEmpeducation.GetList(strWhere);
            // One query, then conversion of the first table only. A DataSet without tables throws
            // IndexOutOfRangeException here.
            return DataTableToListEmpeducation(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.EmpEducation> DataTableToListEmpeducation(DataTable dt)
        {
            // Same row-by-row conversion as the other groups, using the education DAL's
            // DataRowToModel. Null mappings are skipped, and the list keeps row order.
            List<ZENNOZO.Model.EmpEducation> modelList = new List<ZENNOZO.Model.EmpEducation>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.EmpEducation model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dalEmpeducation.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int EmpeducationGetRecordCount(string strWhere)
        {
            return dalEmpeducation.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet EmpeducationGetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return dalEmpeducation.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }

        #endregion  
        #endregion
        #region EmpManage_Employee
        /// <summary>
        /// The field shares its simple name with both the DAL and Model Employee types. This is why
        /// the methods write this.Employee and fully qualify model types.
        /// </summary>
        private readonly ZENNOZO.DAL.Employee Employee = new ZENNOZO.DAL.Employee();
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string EmpNo)
        {
            // Exists is overloaded by parameter type: a string argument reaches this employee
            // check, while an int reaches the card take-off Exists further down. Changing an
            // argument's type silently switches the table queried.
            return this.Employee.Exists(EmpNo);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddEmp(ZENNOZO.Model.Employee model)
        {
            return this.Employee.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateEmp(ZENNOZO.Model.Employee model)
        {
            return this.Employee.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteEmp(string EmpNo)
        {
            return this.Employee.Delete(EmpNo);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string EmpNolist)
        {
            // The unsuffixed DeleteList deletes employees. Other groups use suffixed names for
            // their batch deletes.
            return this.Employee.DeleteList(EmpNolist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.Employee GetEmpModel(string EmpNo)
        {
            return this.Employee.GetModel(EmpNo);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.Employee DataRowToModel(DataRow row)
        {
            // Exposes the employee DAL's row mapper directly, so callers holding a DataRow from
            // GetList can build a model without another query.
            return this.Employee.DataRowToModel(row);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return this.Employee.GetList(strWhere);
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            return this.Employee.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 获取最大员工号
        /// </summary>
        public string GetMaxEmpNo()
        {
            return this.Employee.GetMaxEmpNo();
        }
        /// <summary>
        /// 获取显示grid的时候显示的model
        /// </summary>
        public DataSet GetGridModelEmployee(string strWhere)
        {
            return this.Employee.GetGridModel(strWhere);
        }
        /// <summary>
        /// 获取显示grid的时候显示的model
        /// </summary>
        public DataSet GetGridModelEmployee(string strWhere,string shopCodeNo)
        {
            // This overload adds shopCodeNo and forwards to the two-argument DAL GetGridModel. The
            // one-argument version above calls the single-argument DAL overload.
            return this.Employee.GetGridModel(strWhere,shopCodeNo);
        }
        public DataTable GetMembershipCard(string strWhere)
        {
            // Returns a DataTable rather than a DataSet, so callers use the rows directly without
            // indexing Tables[0].
            return this.Employee.GetMembershipCard(strWhere);
        }
        public DataTable GetEmpAndEmpSalary(string where)
        {
            return this.Employee.GetEmpAndEmpSalary(where);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsEmpName(string EmpName)
        {
            return this.Employee.ExistsEmpName(EmpName);
        }
        /// <summary>
        /// 根据查询条件查询员工列表信息
        /// </summary>
        public List<ZENNOZO.Model.Employee> ListEmployee(String strWhere)
        {
            // The list is built inside the DAL here, unlike the other groups, where
            // DataTable-to-list conversion happens in this class.
            return this.Employee.ListEmployee(strWhere);
        }
        /// <summary>
        /// 根据名称查询对象实体
        /// </summary>
        public ZENNOZO.Model.Employee GetEmpModelByEmpName(string EmpName)
        {
            return this.Employee.GetEmpModelByEmpName(EmpName);
        }

        public bool ExistsIDCard(string IDCard,string  shopCodeNo)
        {
            // Both the ID card value and the shop code are forwarded, so the existence check is
            // scoped by shop as the DAL applies it.
            return this.Employee.ExistsIDCard(IDCard, shopCodeNo);
        }
        #endregion
        #region EmpManage_Emprolesalarydtitemtakeoff

        /// <summary>
        /// DAL object for role-level salary take-off rows, keyed by an int OID and separate from
        /// dal_Empsalarydtitemtakeoff above.
        /// </summary>
        private readonly ZENNOZO.DAL.Emprolesalarydtitemtakeoff dal_dtitemtakeoff = new ZENNOZO.DAL.Emprolesalarydtitemtakeoff();

        public ZENNOZO.Model.Emprolesalarydtitemtakeoff GetModeldtitemtakeoff(int OID)
        {

            // Calls the DAL's GetEmprolesalarydtitemtakeoff rather than GetModel to fetch the
            // single record for the OID.
            return dal_dtitemtakeoff.GetEmprolesalarydtitemtakeoff(OID);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Existsdtitemtakeoff(int OID)
        {
            return dal_dtitemtakeoff.Exists(OID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Adddtitemtakeoff(ZENNOZO.Model.Emprolesalarydtitemtakeoff model)
        {
            // Like AddEmpsalarydtitemtakeoff, this returns the DAL's int unchanged instead of a
            // bool.
            return dal_dtitemtakeoff.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Updatedtitemtakeoff(ZENNOZO.Model.Emprolesalarydtitemtakeoff model)
        {
            return dal_dtitemtakeoff.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Deletedtitemtakeoff(int OID)
        {

            return dal_dtitemtakeoff.Delete(OID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListdtitemtakeoff(string strWhere)
        {
            return dal_dtitemtakeoff.GetList(strWhere);
        }
        #endregion
        #region EmpManage_EmpCardTakeOff
        /// <summary>
        /// The generically named dal serves only the card take-off methods. SalaryItem, declared on
        /// the next line, is used by the salary-item region that follows.
        /// </summary>
        private readonly ZENNOZO.DAL.EmpCardTakeOff dal = new ZENNOZO.DAL.EmpCardTakeOff();
        private readonly ZENNOZO.DAL.EmpSalaryItem SalaryItem = new ZENNOZO.DAL.EmpSalaryItem();
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            return dal.GetMaxId();
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            // The int overload of Exists queries card take-off rows. Its string counterpart above
            // checks employees.
            return dal.Exists(ID);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(ZENNOZO.Model.EmpCardTakeOff model)
        {
            // The only unsuffixed Add in the class, and it writes card take-off records.
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateEmpCardTake(ZENNOZO.Model.EmpCardTakeOff model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {

            return dal.Delete(ID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteListEmpCardTake(string IDlist)
        {
            return dal.DeleteList(IDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.EmpCardTakeOff GetModel(int ID)
        {
            // GetModelEmpCardTake below makes the identical dal.GetModel call, so either one gives
            // the same record for an ID.
            return dal.GetModel(ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListEmpCardTake(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.EmpCardTakeOff> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Converts the first table of the card take-off list. Tables[0] throws when the
            // DataSet holds no tables.
            return DataTableToListEmpCardTake(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.EmpCardTakeOff> DataTableToListEmpCardTake(DataTable dt)
        {
            // Same conversion pattern, using the card take-off DAL's mapper. Null models are
            // dropped, and an empty table returns an empty list.
            List<ZENNOZO.Model.EmpCardTakeOff> modelList = new List<ZENNOZO.Model.EmpCardTakeOff>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.EmpCardTakeOff model;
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
        ///  获得数据列表
        /// </summary>
        public DataSet GetAllListEmpCardTake()
        {
            // Forwards an empty string to GetListEmpCardTake, so the rows returned are whatever
            // the DAL gives for an empty condition.
            return GetListEmpCardTake("");
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCountEmpCardTake(string strWhere)
        {
            return dal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.EmpCardTakeOff GetModelEmpCardTake(int ID)
        {
            return dal.GetModel(ID);
        }
        public ZENNOZO.Model.EmpCardTakeOff GetModelEmpCardByWhere(string where)
        {
            // The where string goes to the DAL unchanged, and one model comes back, chosen by the
            // DAL when several rows match.
            return dal.GetModelEmpCardByWhere(where);
        }
        #endregion
        #region EmpManage_EmpSalaryItem
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetEmpSalaryMaxId()
        {
            // Reads the maximum ID from the salary-item DAL. GetMaxId_EmpSalary and GetMaxId read
            // different DAL objects.
            return SalaryItem.GetMaxId();
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsEmpCardTake(int Item)
        {
            // Despite its name, this checks the salary-item DAL for the given Item, not card
            // take-off rows.
            return SalaryItem.Exists(Item);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddEmpSalary(ZENNOZO.Model.EmpSalaryItem model)
        {
            // Takes an EmpSalaryItem and writes through SalaryItem. Add_EmpSalary is the method
            // for Model.EmpSalary.
            return SalaryItem.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateEmpSalary(ZENNOZO.Model.EmpSalaryItem model)
        {
            return SalaryItem.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteCardTake(int Item)
        {

            // Deletes a salary item by its Item key through SalaryItem, whatever the method name
            // suggests.
            return SalaryItem.Delete(Item);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteSalaryItemList(string Itemlist)
        {
            return SalaryItem.DeleteList(Itemlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.EmpSalaryItem GetEmpSalaryModel(int Item)
        {
            return SalaryItem.GetModel(Item);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListSalaryItem(string strWhere)
        {
            return SalaryItem.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.EmpSalaryItem> GetModelListSalary(string strWhere)
        {
            DataSet ds = SalaryItem.GetList(strWhere);
            // The unsuffixed DataTableToList it calls converts salary items, so it is not
            // interchangeable with the suffixed converters of the other groups.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ZENNOZO.Model.EmpSalaryItem> DataTableToList(DataTable dt)
        {
            // Same row-by-row pattern as the other converters, using SalaryItem.DataRowToModel.
            // For example, 0 rows gives an empty list, and rows mapping to null are left out.
            List<ZENNOZO.Model.EmpSalaryItem> modelList = new List<ZENNOZO.Model.EmpSalaryItem>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZENNOZO.Model.EmpSalaryItem model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = SalaryItem.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        public DataSet GetAllList(string where)
        {
            // This overload passes the caller's where string to the salary-item list. The
            // parameterless GetAllList reads EmpSalary instead.
            return GetListSalaryItem(where);
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetEmpSalaryRecordCount(string strWhere)
        {
            return SalaryItem.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPageEmpCardTake(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // Pages salary items through SalaryItem, although the name mentions card take-off.
            return SalaryItem.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        /// <summary>
        /// 是否存在该条数据
        /// </summary>
        public bool ExistsItemName(string Item,string shopcodeno)
        {
            // The item name is checked together with shopcodeno, so the same name in a different
            // shop is judged by the DAL on that basis.
            return SalaryItem.ExistsItemName(Item, shopcodeno);
        }
        #endregion
        #region 员工薪水设置

        /// <summary>
        /// DAL object for salary category rows. Unlike the other groups, its delete and lookup are
        /// driven by strings rather than int keys.
        /// </summary>
        private readonly ZENNOZO.DAL.EmpSalaryCategory dalSalaryCategory = new ZENNOZO.DAL.EmpSalaryCategory();
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddSalaryCategory(ZENNOZO.Model.EmpSalaryCategory model)
        {
            return dalSalaryCategory.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdatedalSalaryCategory(ZENNOZO.Model.EmpSalaryCategory model)
        {
            return dalSalaryCategory.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeletedalSalaryCategory(string where)
        {

            // Deletes by a where string rather than a key. The string is passed unchanged, so the
            // rows removed are whatever that condition matches in the DAL.
            return dalSalaryCategory.Delete(where);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.EmpSalaryCategory GetModeldalSalaryCategory()
        {
            // Takes no argument at all. Which record is returned is decided by the DAL's
            // parameterless GetModel.
            return dalSalaryCategory.GetModel();
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListdalSalaryCategory(string strWhere)
        {
            return dalSalaryCategory.GetList(strWhere);
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCountdalSalaryCategory(string strWhere)
        {
            return dalSalaryCategory.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPagedalSalaryCategory(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return dalSalaryCategory.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
        /// <summary>
        /// 得到品种名称
        /// </summary>
        public DataTable GetCommName(string strWhere)
        {
            // Returns a DataTable straight from the DAL for the given condition.
            return dalSalaryCategory.GetCommName(strWhere);
        }

        /// <summary>
        /// 创建实体
        /// </summary>
        public List<ZENNOZO.Model.EmpSalaryCategory> GetModelBYSalaryID(string SalaryID)
        {
            // The SalaryID arrives as a string, while the EmpSalary methods take it as an int, so
            // callers convert it before calling. The list is built in the DAL.
            return dalSalaryCategory.GetModelBYSalaryID(SalaryID);
        }
        /// <summary>
        /// 根据SalaryID删除数据
        /// </summary>
        public bool DeletedalSalaryCategoryBySalaryID(string SalaryID)
        {
            // Removes category rows matched by the string SalaryID through the DAL method of the
            // same name, and returns its bool result.
            return dalSalaryCategory.DeletedalSalaryCategoryBySalaryID(SalaryID);
        }
        #endregion

        #region EmpManage_Emprolecardtakeoff
        /// <summary>
        /// DAL object for role card take-off rows. Like Employee, the field has the same simple
        /// name as its type.
        /// </summary>
        private readonly ZENNOZO.DAL.Emprolecardtakeoff Emprolecardtakeoff = new ZENNOZO.DAL.Emprolecardtakeoff();

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZENNOZO.Model.Emprolecardtakeoff GetEmprolecardtakeoffByID(int ID)
        {
            // Forwards the int ID to the DAL's GetEmprolecardtakeoffByID and returns its model
            // unchanged.
            return Emprolecardtakeoff.GetEmprolecardtakeoffByID(ID);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsEmprolecardtakeoff(int ID)
        {
            return Emprolecardtakeoff.Exists(ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddEmprolecardtakeoff(ZENNOZO.Model.Emprolecardtakeoff model)
        {
            return Emprolecardtakeoff.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateEmprolecardtakeoff(ZENNOZO.Model.Emprolecardtakeoff model)
        {
            return Emprolecardtakeoff.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteEmprolecardtakeoff(int ID)
        {

            return Emprolecardtakeoff.Delete(ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListEmprolecardtakeoff(string strWhere)
        {
            return Emprolecardtakeoff.GetList(strWhere);
        }

        public DataSet EmpTackeAndRoleCard(string strWhere)
        {
            // Forwards the condition to the DAL method of the same name, returning a DataSet that
            // the DAL builds from take-off and role card data.
            return Emprolecardtakeoff.EmpTackeAndRoleCard(strWhere);
        }
        public ZENNOZO.Model.Emprolecardtakeoff GetEmprolecardtakeoffByWhere(string where)
        {
            // Returns a single model for a free-form where string. When several rows match, which
            // one comes back is decided by the DAL.
            return Emprolecardtakeoff.GetEmprolecardtakeoffByWhere(where);
        }
        #endregion 
    }
}
