using System.ComponentModel;
using DevExpress.XtraEditors;

namespace elmeTia.Controls.BaseTextEdit.View
{
    /// <summary>
    /// Text box for a symbol. The controls blocker makes it read-only.
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_SymbolTextEdit : TextEdit
    {
    }
}
