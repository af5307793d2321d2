using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;

namespace Shipping.Administration.Interface
{
    /// <summary>
    /// A settings control that adds its own rules to the error provider of the form holding it.
    /// </summary>
    public interface I_Error
    {
        void CreateValidation(Cl_ErrorProvider vrpErrorProvider);
    }
}
