/*
 * Serializable property bag of an int StyleID and two strings, each property storing its value as
 * given with no checks.
 */
using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// SystemPriceStyle:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class SystemPriceStyle
	{
		public SystemPriceStyle()
		{}
		#region Model
        private int _styleid;
        private string _stylename;
        private string _shopcodeno;
        /// <summary>
        /// Reads 0 until set.
        /// </summary>
        public int StyleID
		{
			set{ _styleid=value;}
			get{return _styleid;}
		}
        public string StyleName
		{
			set{ _stylename=value;}
			get{return _stylename;}
		}
		public string ShopCodeNo
		{
			set{ _shopcodeno=value;}
			get{return _shopcodeno;}
		}
		#endregion Model

	}
}
