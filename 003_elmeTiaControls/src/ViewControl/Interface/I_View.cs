/*
 * Entity form that holds a grid control, settable as any Control.
 */
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.ViewForm.Interface;

namespace elmeTia.Controls.ViewControl.Interface
{
    public interface I_View : I_EntityBaseForm
    {
        Control GridControl { get; set; }
    }
}
