/*
 * Records one employee's salary summary for a year and month as a serializable set of independent
 * properties. Year and Month are separate nullable ints rather than a date, and nothing checks
 * their range, so a Month of 13 or a null Year is accepted as set. SalaryID is non-nullable and
 * starts at 0.
 */
using System;

namespace ZENNOZO.Model
{
    /// <summary>
    /// 员工月工资概况
    /// </summary>
    [Serializable]
    public class EmpSalary
    {
        private int _salaryid;
        /// <summary>
        /// 工资ID
        /// </summary>
        public int SalaryID
        {
            get { return _salaryid; }
            set { _salaryid = value; }
        }
        private string _empno;
        /// <summary>
        /// 编号
        /// </summary>
        public string EmpNo
        {
            get { return _empno; }
            set { _empno = value; }
        }
        private string _shopcodeno;
        /// <summary>
        /// 门店编号
        /// </summary>
        public string ShopCodeNo
        {
            get { return _shopcodeno; }
            set { _shopcodeno = value; }
        }
        private int? _year;
        /// <summary>
        /// 年份
        /// </summary>
        public int? Year
        {
            get { return _year; }
            set { _year = value; }
        }
        private int? _month;
        /// <summary>
        /// 月份
        /// </summary>
        public int? Month
        {
            get { return _month; }
            set { _month = value; }
        }
        /// <summary>
        /// The bonus members and Attendance are stored separately from Total, and no code here adds
        /// them up. Total keeps whatever was last assigned even when a part changes: setting
        /// MenberBonus to 100 and ProjectBonus to 50 leaves Total null until it is set.
        /// </summary>
        private decimal? _menberbonus;
        /// <summary>
        /// 员工提成
        /// </summary>
        public decimal? MenberBonus
        {
            get { return _menberbonus; }
            set { _menberbonus = value; }
        }
        private decimal? _projectbonus;
        /// <summary>
        /// 项目提成
        /// </summary>
        public decimal? ProjectBonus
        {
            get { return _projectbonus; }
            set { _projectbonus = value; }
        }
        private decimal? _incomebouns;
        /// <summary>
        /// 业绩提成
        /// </summary>
        public decimal? InComeBouns
        {
            get { return _incomebouns; }
            set { _incomebouns = value; }
        }
        private decimal? _customerbouns;
        /// <summary>
        /// 客户提成
        /// </summary>
        public decimal? CustomerBouns
        {
            get { return _customerbouns; }
            set { _customerbouns = value; }
        }
        private decimal? _attendance;
        /// <summary>
        /// 出勤
        /// </summary>
        public decimal? Attendance
        {
            get { return _attendance; }
            set { _attendance = value; }
        }
        private decimal? _total;
        /// <summary>
        /// 合计
        /// </summary>
        public decimal? Total
        {
            get { return _total; }
            set { _total = value; }
        }
        /// <summary>
        /// CalDate is a full timestamp held apart from Year and Month, so it may fall outside the
        /// month the record describes.
        /// </summary>
        private DateTime? _caldate;
        /// <summary>
        /// 工资计算时间
        /// </summary>
        public DateTime? CalDate
        {
            get { return _caldate; }
            set { _caldate = value; }
        }
        /// <summary>
        /// WS_ID is nullable and separate from SalaryID, so a record can exist with SalaryID set
        /// and no value here.
        /// </summary>
        private int? _ws_id;
        /// <summary>
        /// 微服务工资记录Id
        /// </summary>
        public int? WS_ID
        {
            get { return _ws_id; }
            set { _ws_id = value; }
        }
    }
}
