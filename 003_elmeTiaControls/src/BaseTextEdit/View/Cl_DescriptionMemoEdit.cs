using System.ComponentModel;
using DevExpress.XtraEditors;

namespace elmeTia.Controls.BaseTextEdit.View
{
    /// <summary>
    /// Memo box for a description. The controls blocker makes it read-only.
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_DescriptionMemoEdit : MemoEdit
    {
    }
}
