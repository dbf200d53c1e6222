/*
 * Checks a form name and type name through UserPubFuns.IsLegalVisitor, and offers the fixed
 * no-permission message box for callers to show when that check fails.
 */
using System.Windows.Forms;

namespace ZENNOZO
{
    /// <summary>
    /// 窗体权限:按窗体名称判断当前用户能否打开,不能时给出提示。
    /// </summary>
    public class Identifier
    {
        public static bool IsLegalVisitor(string formName, string typeName)
        {
            return UserPubFuns.IsLegalVisitor(formName, typeName);
        }

        public static void ShowErrMsgBox()
        {
            MessageBox.Show("您没有使用该功能的权限，请联系店主！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
