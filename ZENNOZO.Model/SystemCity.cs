using System;

namespace ZENNOZO.Model
{
	/// <summary>
	/// 城市表
	/// </summary>
	[Serializable]
	public class SystemCity
	{
		/// <summary>
		/// Property names start in lower case. Anything binding by name must match that casing
		/// exactly.
		/// </summary>
		private  int? _cityid;
		/// <summary>
		/// 城市ID
		/// </summary>
		public  int? cityID
		{
			get{return _cityid;}
			set{_cityid = value;}
		}
		private  string _cityname;
		/// <summary>
		/// 城市名称
		/// </summary>
		public  string cityName
		{
			get{return _cityname;}
			set{_cityname = value;}
		}
		private  int? _proid;
		/// <summary>
		/// 省份ID
		/// </summary>
		public  int? proID
		{
			get{return _proid;}
			set{_proid = value;}
		}
	}
}
