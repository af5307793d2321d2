/*
 * Supplies the WinForms control used as the interrupter.
 */
namespace elmeTia.Controls.Loader.Interface
{
    using System.Windows.Forms;

    public interface I_Interrupter
    {
        Control Interrupter { get; }
    }
}
