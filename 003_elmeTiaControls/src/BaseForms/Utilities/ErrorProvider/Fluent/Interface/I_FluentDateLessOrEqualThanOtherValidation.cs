/*
 * Options for the check created by AddDateLessOrEqualThanOtherValidation on two controls. Each
 * setter, IgnoreTime included, returns the same builder, and EndValidation returns to the fluent
 * provider.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface
{
    using System;

    public interface I_FluentDateLessOrEqualThanOtherValidation<T>
    {
        I_FluentDateLessOrEqualThanOtherValidation<T> SetErrorType(E_ErrorType vrpErrorType);

        I_FluentDateLessOrEqualThanOtherValidation<T> SetErrorMessage(string vrpErrorText);

        I_FluentDateLessOrEqualThanOtherValidation<T> SetDynamicErrorMessage(Func<string> vrpDynamicErrorMessage);

        I_FluentDateLessOrEqualThanOtherValidation<T> SetValidationOnLostFocus();

        I_FluentDateLessOrEqualThanOtherValidation<T> IgnoreTime();

        I_FluentErrorProvider<T> EndValidation();
    }
}
