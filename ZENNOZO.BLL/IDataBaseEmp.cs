/*
 * Declares the employee contract. It covers employee records, education levels, salary items and
 * salary categories, card and role takeoff records, wage settings per shop and period, and hand
 * info. Reads return typed models, model lists, DataSets or DataTables, most filtered by
 * caller-supplied condition text. Writes return a bool, except AddEmpsalarydtitemtakeoff and
 * Adddtitemtakeoff, which return an int.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ZENNOZO
{
    /// <summary>
    /// 员工数据访问接口:窗体经 DbOperEmp.sdb 调用的成员,由 ZENNOZO.BLL.DBAccessEmp 实现
    /// </summary>
    public interface IDataBaseEmp
    {
        List<ZENNOZO.Model.EmpSalary> GetModelList_EmpSalary(string strWhere);
        /// <summary>
        /// SalaryID is a string here and in DeletedalSalaryCategoryBySalaryID, but an int in
        /// GetSalaryGetModel, so callers convert it as each signature needs.
        /// </summary>
        List<ZENNOZO.Model.EmpSalaryCategory> GetModelBYSalaryID(string SalaryID);
        List<ZENNOZO.Model.Employee> ListEmployee(String strWhere);
        DataSet EmpTackeAndRoleCard(string strWhere);
        DataSet GetGridModelEmployee(string strWhere);
        DataSet GetList(string strWhere);
        DataSet GetListEmpCardTake(string strWhere);
        DataSet GetListEmprolecardtakeoff(string strWhere);
        DataSet GetListEmpsalarydtitemtakeoff(string strWhere);
        DataSet GetListSalaryItem(string strWhere);
        DataSet GetListdtitemtakeoff(string strWhere);
        DataTable GetEmpAndEmpSalary(string where);
        DataTable GetMembershipCard(string strWhere);
        ZENNOZO.Model.EmpCardTakeOff GetModelEmpCardByWhere(string where);
        ZENNOZO.Model.EmpCardTakeOff GetModelEmpCardTake(int ID);
        ZENNOZO.Model.EmpSalary GetSalaryGetModel(int SalaryID);
        ZENNOZO.Model.Employee GetEmpModel(string EmpNo);
        ZENNOZO.Model.Emprolecardtakeoff GetEmprolecardtakeoffByWhere(string where);
        /// <summary>
        /// Finds a wage setting by shop code plus an integer year and month, while
        /// WageSettingdalGetModel finds one by its WS_ID.
        /// </summary>
        ZENNOZO.Model.Wagesetting GeWagesettingByYearAndMonth(string ShopCode, int year, int month);
        ZENNOZO.Model.Wagesetting WageSettingdalGetModel(int WS_ID);
        bool Add(ZENNOZO.Model.EmpCardTakeOff model);
        bool AddEmprolecardtakeoff(ZENNOZO.Model.Emprolecardtakeoff model);
        bool AddSalaryCategory(ZENNOZO.Model.EmpSalaryCategory model);
        /// <summary>
        /// Add_EmpSalary takes an EmpSalary, while AddEmpSalary further down takes an
        /// EmpSalaryItem. The two names differ only by the underscore, so check the model type when
        /// calling.
        /// </summary>
        bool Add_EmpSalary(ZENNOZO.Model.EmpSalary model);
        bool DeletedalSalaryCategoryBySalaryID(string SalaryID);
        bool UpdateEmpCardTake(ZENNOZO.Model.EmpCardTakeOff model);
        bool UpdateEmprolecardtakeoff(ZENNOZO.Model.Emprolecardtakeoff model);
        bool UpdateEmpsalarydtitemtakeoff(ZENNOZO.Model.Empsalarydtitemtakeoff model);
        bool Update_EmpSalary(ZENNOZO.Model.EmpSalary model);
        bool Updatedtitemtakeoff(ZENNOZO.Model.Emprolesalarydtitemtakeoff model);
        bool WageSettingdalAdd(ZENNOZO.Model.Wagesetting model);
        bool WageSettingdalUpdate(ZENNOZO.Model.Wagesetting model);
        int AddEmpsalarydtitemtakeoff(ZENNOZO.Model.Empsalarydtitemtakeoff model);
        int Adddtitemtakeoff(ZENNOZO.Model.Emprolesalarydtitemtakeoff model);
        int GetMaxId_EmpSalary();
        int Month(int month, string shopCodeNo);
        /// <summary>
        /// Takes both a condition text and a separate shop code, and returns an int rather than
        /// rows.
        /// </summary>
        int WageSettingdalGetAllListByShopCode(string where, string ShopCode);
        int Year(int year, string shopCodeNo);
        bool Exists(string EmpNo);
        bool AddEmp(ZENNOZO.Model.Employee model);
        bool UpdateEmp(ZENNOZO.Model.Employee model);
        bool DeleteEmp(string EmpNo);
        DataSet EmpeducationGetList(string strWhere);
        bool EmpeducationExists(string Education);
        bool EmpeducationAdd(ZENNOZO.Model.EmpEducation model);
        bool ExistsItemName(string Item, string shopcodeno);
        bool AddEmpSalary(ZENNOZO.Model.EmpSalaryItem model);
        bool UpdateEmpSalary(ZENNOZO.Model.EmpSalaryItem model);
        bool DeleteCardTake(int Item);
        ZENNOZO.Model.EmpSalaryItem GetEmpSalaryModel(int Item);
        bool AddHandinfo(ZENNOZO.Model.Handinfo handinfo);
        bool UpdateHandinfo(ZENNOZO.Model.Handinfo handinfo);
        bool DeleteHandinfo(int HandID);
        ZENNOZO.Model.Handinfo GetHandinfoModel(int HandID);
        DataSet GetListHandinfo(string strWhere);
        DataSet WageSettingdalGetList(string strWhere);
    }
}
