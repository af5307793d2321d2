/*
 * Options for the unique-values check across the controls given to AddUniqueValuesValidation.
 * Setters chain on the builder, and FluentErrorProvider gives an I_FluentErrorProvider without
 * calling EndValidation.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface
{
    using System;

    public interface I_FluentUniqueValuesValudation<T>
    {
        I_FluentErrorProvider<T> FluentErrorProvider { get; }

        I_FluentErrorProvider<T> EndValidation();

        I_FluentUniqueValuesValudation<T> SetErrorType(E_ErrorType vrpErrorType);

        I_FluentUniqueValuesValudation<T> SetErrorMessage(string vrpErrorText);

        I_FluentUniqueValuesValudation<T> SetDynamicErrorMessage(Func<string> vrpDynamicErrorMessage);

        I_FluentUniqueValuesValudation<T> SetValidationOnLostFocus();
    }
}
