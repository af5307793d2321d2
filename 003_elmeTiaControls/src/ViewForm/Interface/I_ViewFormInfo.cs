/*
 * Form size and maximized state, both readable and writable.
 */
using System.Drawing;

namespace elmeTia.Controls.ViewForm.Interface
{
    public interface I_ViewFormInfo
    {
        Size Size { get; set; }

        bool IsMaximized { get; set; }
    }
}
