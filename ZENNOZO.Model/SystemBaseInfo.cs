/*
 * Holds one entry of a base-information list, keyed by the string Code, with a display name, a
 * short code, a sequence value and a category name. ParentCode lets an entry refer to another
 * entry's Code. Nothing here checks that the parent exists or stops an entry from naming itself.
 */
using System;

namespace ZENNOZO.Model
{
    /// <summary>
    /// 基础属性信息表
    /// </summary>
    [Serializable]
   public class SystemBaseInfo
    {
        private string _code;
        /// <summary>
        /// 值代码(主键)
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _name;
        /// <summary>
        /// 值名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _simplecode;
        /// <summary>
        /// 助记码
        /// </summary>
        public string SimpleCode
        {
            get { return _simplecode; }
            set { _simplecode = value; }
        }
        /// <summary>
        /// SerialNum is a string, so ordering by it compares text: "10" sorts before "9".
        /// </summary>
        private string _serialnum;
        /// <summary>
        /// 序号
        /// </summary>
        public string SerialNum
        {
            get { return _serialnum; }
            set { _serialnum = value; }
        }
        private string _parentcode;
        /// <summary>
        /// 父值代码
        /// </summary>
        public string ParentCode
        {
            get { return _parentcode; }
            set { _parentcode = value; }
        }
        private string _baseinfotypename;
        /// <summary>
        /// 类别名称
        /// </summary>
        public string BaseInfoTypeName
        {
            get { return _baseinfotypename; }
            set { _baseinfotypename = value; }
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
    }
}
