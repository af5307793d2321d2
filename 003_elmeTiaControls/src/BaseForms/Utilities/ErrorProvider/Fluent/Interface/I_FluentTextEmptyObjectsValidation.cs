/*
 * Options for the empty-text check on the controls passed to AddTextEmptyValidation. Setters
 * return the same builder, and EndValidation returns to the fluent provider.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface
{
    using System;

    public interface I_FluentTextEmptyObjectsValidation<T>
    {
        I_FluentTextEmptyObjectsValidation<T> SetErrorType(E_ErrorType vrpErrorType);

        I_FluentTextEmptyObjectsValidation<T> SetErrorMessage(string vrpErrorText);

        I_FluentTextEmptyObjectsValidation<T> SetDynamicErrorMessage(Func<string> vrpDynamicErrorMessage);

        I_FluentTextEmptyObjectsValidation<T> SetValidationOnLostFocus();

        I_FluentErrorProvider<T> EndValidation();
    }
}
