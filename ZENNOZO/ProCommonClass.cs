/*
 * Restricts a text box to digits, backspace and one decimal point by setting Handled on any other
 * key, which stops the text box from inserting it.
 */
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 库存模块公用方法
    /// </summary>
    public static class ProCommonClass
    {
        /// <summary>
        /// 文本框只允许输入小数:数字、一个小数点和退格键
        /// </summary>
        public static void keyPressXS(KeyPressEventArgs e, TextBox txt)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back)
            {
                return;
            }
            // 已有的小数点被选中时会被替换,也可以再输入
            if (e.KeyChar == '.' && (txt.Text.IndexOf('.') < 0 || txt.SelectedText.IndexOf('.') >= 0))
            {
                return;
            }
            e.Handled = true;
        }
    }
}
