/*
 * Exports a DataGridView as tab-separated text: the one-argument overload asks for a save path and
 * then calls the writer. The writer emits a header line and one line per grid row, using only
 * visible columns and each cell's formatted display value.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 导出表格数据到 Excel
    /// </summary>
    public static class ProExcel
    {
        /// <summary>
        /// 选择保存位置后,把表格导出为 Excel 可以打开的文件
        /// </summary>
        public static void DataToExcel(DataGridView dgv)
        {
            // Cancelling the dialog writes nothing and shows no message.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel文件(*.xls)|*.xls";
            dlg.Title = "导出到Excel";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                DataToExcel(dgv, dlg.FileName);
                MessageBox.Show("导出成功！", "导出提示");
            }
        }

        /// <summary>
        /// 把表格中显示的列和行按制表符分隔写入文件(Unicode 编码,Excel 可直接打开)
        /// </summary>
        public static void DataToExcel(DataGridView dgv, string fileName)
        {
            StringBuilder sb = new StringBuilder();
            // The separator is empty before the first visible column, so tabs appear only between
            // cells, never at the start of a line.
            string tab = "";
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Visible)
                {
                    sb.Append(tab + col.HeaderText);
                    tab = "\t";
                }
            }
            sb.AppendLine();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                tab = "";
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (col.Visible)
                    {
                        object value = row.Cells[col.Index].FormattedValue;
                        // Tabs and line breaks inside a value become spaces, so a cell cannot
                        // split into extra columns or rows. A null formatted value becomes an
                        // empty cell.
                        sb.Append(tab + (value == null ? "" : value.ToString().Replace("\t", " ").Replace("\r", " ").Replace("\n", " ")));
                        tab = "\t";
                    }
                }
                sb.AppendLine();
            }
            // Encoding.Unicode writes UTF-16 with a byte-order mark, which marks the text as
            // Unicode. Any existing file at that path is overwritten.
            File.WriteAllText(fileName, sb.ToString(), Encoding.Unicode);
        }
    }
}
