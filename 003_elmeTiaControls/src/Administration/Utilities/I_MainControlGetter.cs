using System.Windows.Forms;

namespace elmeTia.Controls.Administration.Utilities
{
    /// <summary>
    /// Window that hands out its main control.
    /// </summary>
    public interface I_MainControlGetter
    {
        Control GetMainControl();
    }
}
