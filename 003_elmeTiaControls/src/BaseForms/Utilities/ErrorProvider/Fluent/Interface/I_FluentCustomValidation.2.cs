/*
 * Custom check builder that is also an I_ControlError through I_FluentValidation; its setters
 * return the builder, so calls chain until the inherited EndValidation.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface
{
    using System;

    public interface I_FluentCustomValidation<T> : I_FluentValidation<T>
    {
        I_FluentCustomValidation<T> AddMethodToCheck(Func<bool> vrpMehtod);

        I_FluentCustomValidation<T> SetErrorType(E_ErrorType vrpErrorType);

        I_FluentCustomValidation<T> SetErrorMessage(string vrpErrorText);

        I_FluentCustomValidation<T> SetDynamicErrorMessage(Func<string> vrpDynamicErrorMessage);

        I_FluentCustomValidation<T> SetValidationOnLostFocus();
    }
}
