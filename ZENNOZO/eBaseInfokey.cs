/*
 * The five Chinese members take the values 0 to 4. The English names add no new values, since each
 * reuses a Chinese member's value.
 */
namespace ZENNOZO
{
    /// <summary>
    /// 基础数据的种类(BasFrmQueryBaseInfo 打开哪一种)。中文名与 pt_systembaseinfotype.Name 一致;
    /// 英文名是主窗体等调用处用的别名,与对应的中文名取同一个值。
    /// </summary>
    public enum eBaseInfokey
    {
        部门,
        职务,
        服务项目分类,
        产品项目分类,
        单位,

        DepartmentInfo = 部门,
        TitleInfo = 职务,
        ServiceSortInfo = 服务项目分类,
        ProductSortInfo = 产品项目分类,
        /// <summary>
        /// A second alias of 产品项目分类, so it is equal to ProductSortInfo.
        /// </summary>
        ProdCategory = 产品项目分类
    }
}
