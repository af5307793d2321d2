using System.ComponentModel;
using DevExpress.XtraEditors;

namespace elmeTia.Controls.BaseTextEdit.View
{
    /// <summary>
    /// Text box for a name. The controls blocker makes it read-only.
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_NameTextEdit : TextEdit
    {
    }
}
