/*
 * Extends DataGridView by drawing certain cells itself. With more than one header level, header
 * cells are drawn from the leaves of the first TreeView. Body cells in the listed merge columns
 * are drawn so that equal neighbours read as one block. Each header cell draws only its slice of
 * every ancestor band, so one column's width affects how the others are drawn; the scroll and
 * width overrides repaint the whole grid for that reason.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// DataGridView 二维表头与合并单元格:ColumnDeep 大于 1 时按 ColumnTreeView[0] 的节点画多层表头
    /// (叶节点依次对应各列,父节点横跨其下各列,每层高 CellHeight);MergeColumnNames 里的列上下相邻同值的单元格合并显示
    /// </summary>
    public class HeaderUnitView : DataGridView
    {
        public HeaderUnitView(IContainer container)
        {
            // Registering with the container lets the owner's components dispose this grid along
            // with it.
            container.Add(this);
        }

        /// <summary>
        /// 表头每层的高度
        /// </summary>
        public int CellHeight { get; set; }

        /// <summary>
        /// 表头层数
        /// </summary>
        public int ColumnDeep { get; set; }

        /// <summary>
        /// 表头结构,叶节点依次对应各列(设计器先设这里、后加节点,所以画的时候才取叶节点)
        /// </summary>
        public TreeView[] ColumnTreeView { get; set; }

        /// <summary>
        /// 需要合并相同值单元格的列名
        /// </summary>
        public List<string> MergeColumnNames { get; set; }

        /// <summary>
        /// 横向滚动时是否重画整个表格
        /// </summary>
        public bool RefreshAtHscroll { get; set; }

        /// <summary>
        /// Collects leaves depth-first in tree order, which is what makes the i-th leaf the header
        /// of column i.
        /// </summary>
        private static void AddLeaves(TreeNodeCollection nodes, List<TreeNode> leaves)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Nodes.Count == 0)
                {
                    leaves.Add(node);
                }
                else
                {
                    AddLeaves(node.Nodes, leaves);
                }
            }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // The leaf list is rebuilt for every painted cell. It stays empty unless header levels
            // are to be drawn, which leaves the cell to default painting.
            List<TreeNode> leaves = new List<TreeNode>();
            if (e.RowIndex == -1 && ColumnDeep > 1 && ColumnTreeView != null && ColumnTreeView.Length > 0)
            {
                AddLeaves(ColumnTreeView[0].Nodes, leaves);
            }
            // The corner cell (ColumnIndex -1) and header cells with no matching leaf are painted
            // normally.
            if (e.RowIndex == -1 && e.ColumnIndex >= 0 && e.ColumnIndex < leaves.Count)
            {
                PaintHeader(e, leaves);
                e.Handled = true;
            }
            else if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && MergeColumnNames != null && MergeColumnNames.Contains(Columns[e.ColumnIndex].Name))
            {
                PaintMerged(e);
                e.Handled = true;
            }
            base.OnCellPainting(e);
        }

        /// <summary>
        /// 画一列的表头:自上而下画各层父节点(文字居中于它横跨的各列),最后画叶节点占满余下的高度
        /// </summary>
        private void PaintHeader(DataGridViewCellPaintingEventArgs e, List<TreeNode> leaves)
        {
            Rectangle cell = e.CellBounds;
            Graphics g = e.Graphics;
            using (Brush back = new SolidBrush(e.CellStyle.BackColor))
            {
                g.FillRectangle(back, cell);
            }
            TreeNode leaf = leaves[e.ColumnIndex];
            // Draws one band per level, from the root down to the leaf; the walk below finds the
            // leaf's ancestor at each level.
            for (int level = 0; level <= leaf.Level; level++)
            {
                TreeNode node = leaf;
                while (node.Level > level)
                {
                    node = node.Parent;
                }
                int top = cell.Top + level * CellHeight;
                // Ancestor bands are CellHeight tall and the leaf takes the rest. For example,
                // with CellHeight 20 and a 50-pixel header, a level-1 leaf gets 20 for its parent
                // and 30 for itself.
                int height = node == leaf ? cell.Bottom - top : CellHeight;
                int left = cell.Left;
                int width = 0;
                // The band spans every visible column under node, and the widths of those to the
                // left move its left edge back. For example, a parent over widths 60, 80 and 60,
                // painted for the middle column, gets left = cell.Left - 60 and width 200.
                for (int i = 0; i < leaves.Count && i < Columns.Count; i++)
                {
                    if (!IsUnder(leaves[i], node) || !Columns[i].Visible)
                    {
                        continue;
                    }
                    if (i < e.ColumnIndex)
                    {
                        left -= Columns[i].Width;
                    }
                    width += Columns[i].Width;
                }
                Rectangle band = new Rectangle(left, top, width, height);
                // Text is centred on the whole band but clipped to this cell, so the neighbouring
                // cells together show the label once.
                g.SetClip(cell);
                TextRenderer.DrawText(g, node.Text, e.CellStyle.Font, band, e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                g.ResetClip();
                g.DrawLine(SystemPens.ControlDark, cell.Left, top + height - 1, cell.Right - 1, top + height - 1);
                // The right border is drawn only where the band ends, so no line cuts through a
                // parent's label.
                if (left + width == cell.Right)
                {
                    g.DrawLine(SystemPens.ControlDark, cell.Right - 1, top, cell.Right - 1, top + height - 1);
                }
            }
        }

        private static bool IsUnder(TreeNode leaf, TreeNode node)
        {
            for (TreeNode n = leaf; n != null; n = n.Parent)
            {
                if (n == node)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 与上一行同值时不画文字,与下一行同值时不画下边线
        /// </summary>
        private void PaintMerged(DataGridViewCellPaintingEventArgs e)
        {
            Rectangle cell = e.CellBounds;
            string value = e.Value == null ? "" : e.Value.ToString();
            // Only adjacent rows are compared, by text, so a run of equal values merges; the first
            // row has no row above and the last has none below.
            bool sameAsUp = e.RowIndex > 0 && value == CellText(e.RowIndex - 1, e.ColumnIndex);
            bool sameAsDown = e.RowIndex < Rows.Count - 1 && value == CellText(e.RowIndex + 1, e.ColumnIndex);
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
            {
                e.Graphics.FillRectangle(back, cell);
            }
            // Text appears only in the first cell of a run, at its top.
            if (!sameAsUp)
            {
                TextRenderer.DrawText(e.Graphics, value, e.CellStyle.Font, cell,
                    selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            using (Pen grid = new Pen(GridColor))
            {
                e.Graphics.DrawLine(grid, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom - 1);
                // Leaving out the bottom line inside a run joins the cells.
                if (!sameAsDown)
                {
                    e.Graphics.DrawLine(grid, cell.Left, cell.Bottom - 1, cell.Right - 1, cell.Bottom - 1);
                }
            }
        }

        private string CellText(int row, int column)
        {
            object value = Rows[row].Cells[column].Value;
            // Null becomes an empty string, so null and empty cells merge.
            return value == null ? "" : value.ToString();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            // Horizontal scrolling moves the band slices across columns, so the whole grid is
            // repainted when the flag is set.
            if (RefreshAtHscroll && e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                Invalidate();
            }
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            // A width change moves bands drawn in other columns, so the whole grid is invalidated.
            Invalidate();
        }
    }
}
