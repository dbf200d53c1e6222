/*
 * Holds one history record as a serializable property bag. Each public property reads and writes
 * its own private field with no checks, so any value, including null or empty strings, is stored
 * exactly as given.
 */
using System;

namespace ZENNOZO.Model
{
    /// <summary>
    /// ChanageHistory:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class ChanageHistory
    {
        /// <summary>
        /// A new instance has every string null, CHID at 0 and OperateDate null until the caller
        /// sets them.
        /// </summary>
        public ChanageHistory()
        { }
        #region Model
        private string _customercard;
        private string _operatebody;
        private int _chid;
        /// <summary>
        /// Nullable so a record may carry no date; readers must check HasValue before using Value.
        /// </summary>
        private DateTime? _operatedate;
        private string _newcard;
        private string _operater;
        private string _shopcodeno;

        public string ShopCodeNo
        {
            set { _shopcodeno = value; }
            get { return _shopcodeno; }
        }

        public string CustomerCard
        {
            set { _customercard = value; }
            get { return _customercard; }
        }
        public string OperateBody
        {
            set { _operatebody = value; }
            get { return _operatebody; }
        }
        /// <summary>
        /// Plain int: an unset record reads 0, which looks the same as a stored 0.
        /// </summary>
        public int CHID
        {
            set { _chid = value; }
            get { return _chid; }
        }
        public DateTime? OperateDate
        {
            set { _operatedate = value; }
            get { return _operatedate; }
        }
        public string NewCard
        {
            set { _newcard = value; }
            get { return _newcard; }
        }
        public string Operater
        {
            set { _operater = value; }
            get { return _operater; }
        }
        #endregion Model

    }
}
