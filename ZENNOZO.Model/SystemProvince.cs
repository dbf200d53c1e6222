/*
 * Serializable pair of a nullable int proID and a string proName, each stored as given with no
 * checks.
 */
using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// SystemProvince:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class SystemProvince
	{
		public SystemProvince()
		{}
		#region Model
        private int? _proid;
        private string _proname;
        /// <summary>
        /// Reads null, not 0, until set.
        /// </summary>
        public int? proID
		{
			set{ _proid=value;}
			get{return _proid;}
		}
        public string proName
		{
			set{ _proname=value;}
			get{return _proname;}
		}
		#endregion Model

	}
}
