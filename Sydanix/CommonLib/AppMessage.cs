/*
 * Shows message boxes from a fixed table of texts keyed by code. It fills the text with the given
 * arguments and picks Yes/No or OK buttons from the code's first letter.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sydanix.CommonLib
{
    /// <summary>
    /// 系统提示：按编号显示提示信息；以 Q 开头的编号为询问（是/否）
    /// </summary>
    public static class AppMessage
    {
        private static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
        {
            { "ConfigXML", "配置文件 UserOperateSetting.xml 不存在，请检查程序目录。" },
            { "IutilChooseUpdateItem", "请选择要修改的记录。" },
            { "Q9000", "{0}？" },
            { "Iutil", "{0}" },
            { "IutilDeleteSelectSuccess", "删除成功。" },
            { "IutilFirstStopDepartment", "请先停用该部门，再删除。" },
            { "IDCardHaveExit", "该身份证号已存在。" },
            { "IutilAddSuccess", "添加成功。" },
            { "IutilAddFailed", "添加失败。" },
            { "IutilUpdateSuccess", "修改成功。" },
            { "IutilUpdateFailed", "修改失败。" },
            { "IutilIdentityCardError", "身份证号码不正确。" }
        };

        public static DialogResult Show(IWin32Window owner, string code, params string[] args)
        {
            // An unknown code throws KeyNotFoundException, and a text with more placeholders than
            // args throws FormatException. Example: code "Q9000" with arg "删除该记录" shows "删除该记录？"
            // with Yes and No, and the caller compares the result with DialogResult.Yes.
            string text = string.Format(Messages[code], args);
            if (code.StartsWith("Q"))
            {
                return MessageBox.Show(owner, text, "系统询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            return MessageBox.Show(owner, text, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
