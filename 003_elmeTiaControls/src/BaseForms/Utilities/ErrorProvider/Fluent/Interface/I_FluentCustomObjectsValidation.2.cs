/*
 * Builder for a custom check over the controls given to AddCustomValidation. Its setters return
 * the same builder, so they chain in any order, and EndValidation returns to the fluent provider.
 * It does not extend I_ControlError.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface
{
    using System;

    public interface I_FluentCustomObjectsValidation<T>
    {
        I_FluentCustomObjectsValidation<T> AddMethodToCheck(Func<bool> vrpMehtod);

        I_FluentCustomObjectsValidation<T> SetErrorType(E_ErrorType vrpErrorType);

        I_FluentCustomObjectsValidation<T> SetErrorMessage(string vrpErrorText);

        I_FluentCustomObjectsValidation<T> SetDynamicErrorMessage(Func<string> vrpDynamicErrorMessage);

        I_FluentCustomObjectsValidation<T> SetValidationOnLostFocus();

        I_FluentErrorProvider<T> EndValidation();
    }
}
