/*
 * An empty user control: only its Name and a 760×550 Size are set, with no children or handlers.
 */
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 积分界面:没有按钮打开它,也没有内容。
    /// </summary>
    public class ZENNOZOUserIntegral : UserControl
    {
        public ZENNOZOUserIntegral()
        {
            this.Name = "ZENNOZOUserIntegral";
            this.Size = new System.Drawing.Size(760, 550);
        }
    }
}
