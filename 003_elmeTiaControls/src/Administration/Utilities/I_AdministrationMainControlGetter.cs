using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;

namespace elmeTia.Controls.Administration.Utilities
{
    /// <summary>
    /// Administration window whose main control and validation can be hosted elsewhere.
    /// </summary>
    public interface I_AdministrationMainControlGetter : I_MainControlGetter
    {
        I_BaseErrorProvider<Control> CreateValidation();
    }
}
