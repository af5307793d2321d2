/*
 * Builder for checks on one control's edit value, created by AddEditValueValidation. Between and
 * the four comparison methods leave this builder for a short sub-chain whose return types always
 * lead back here. Several conditions can therefore be stacked before EndValidation. The builder is
 * itself an I_ControlError.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface
{
    using System;
    using BetweenOperator;
    using Comparator;

    public interface I_FluentEditValueValidation<T> : I_FluentValidation<T>
    {
        I_FluentEditValueBetweenOperator<T> Between();

        I_FluentEditValueComparatorValue<T> Less();

        I_FluentEditValueComparatorValue<T> LessOrEquals();

        I_FluentEditValueComparatorValue<T> Greater();

        I_FluentEditValueComparatorValue<T> GreaterOrEquals();

        I_FluentEditValueValidation<T> AddMethodToCheck(Func<bool> vrpMehtod);

        I_FluentEditValueValidation<T> SetErrorType(E_ErrorType vrpErrorType);

        I_FluentEditValueValidation<T> SetErrorMessage(string vrpErrorText);

        I_FluentEditValueValidation<T> SetDynamicErrorMessage(Func<string> vrpDynamicErrorMessage);

        I_FluentEditValueValidation<T> SetValidationOnLostFocus();

        I_FluentEditValueValidation<T> IsNotNull();
    }
}
