/*
 * Builders that are also control errors end their chain here.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface
{
    public interface I_FluentValidation<T> : I_ControlError<T>
    {
        I_FluentErrorProvider<T> EndValidation();
    }
}
