/*
 * Collapses the chosen panel when the user clicks the splitter bar, and restores the earlier
 * layout on the next click. `restoreDistance` holds the distance from before collapsing, and 0
 * means not collapsed.
 */
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 单击分隔条即可收起、再单击恢复指定面板的 SplitContainer
    /// </summary>
    public class ProSplitContainer : SplitContainer
    {
        /// <summary>
        /// 可收起的面板
        /// </summary>
        public enum SplitterPanelEnum
        {
            Panel1,
            Panel2
        }

        /// <summary>
        /// Defaults to collapsing `Panel1`.
        /// </summary>
        private SplitterPanelEnum collpasePanel = SplitterPanelEnum.Panel1;
        /// <summary>
        /// 单击分隔条时收起的面板
        /// </summary>
        public SplitterPanelEnum CollpasePanel
        {
            get { return collpasePanel; }
            set { collpasePanel = value; }
        }

        /// <summary>
        /// 收起前分隔条的位置,0 表示未收起
        /// </summary>
        private int restoreDistance = 0;

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // The base call runs first so ordinary `MouseClick` handlers still fire.
            base.OnMouseClick(e);
            // Clicks inside either panel are ignored.
            if (!SplitterRectangle.Contains(e.Location))
            {
                return;
            }
            if (restoreDistance > 0)
            {
                SplitterDistance = restoreDistance;
                restoreDistance = 0;
            }
            else
            {
                restoreDistance = SplitterDistance;
                // With Vertical orientation the panels sit side by side, so width is the axis that
                // matters.
                int size = Orientation == Orientation.Vertical ? Width : Height;
                // For example, width 400 with `SplitterWidth` 4 collapsing `Panel2` gives distance
                // 396.
                SplitterDistance = collpasePanel == SplitterPanelEnum.Panel1 ? 0 : size - SplitterWidth;
            }
        }
    }
}
