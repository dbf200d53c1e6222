using ZENNOZO.DBUtility;

namespace ZENNOZO
{
    /// <summary>
    /// 基础数据模块的公共属性
    /// </summary>
    public class BasPubAtts
    {
        /// <summary>
        /// 当前登录的店号
        /// </summary>
        public static string shopCodeNo
        {
            get { return PubConstant.ShopCodeNo; }
        }
    }
}
