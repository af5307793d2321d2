/*
 * Second step after Less, LessOrEquals, Greater or GreaterOrEquals on an edit-value validation.
 * Specific takes the compared value directly and Dynamic takes a delegate that returns it; both
 * return to the edit-value builder.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Comparator
{
    using System;
    using Interface;

    public interface I_FluentEditValueComparatorValue<T>
    {
        I_FluentEditValueValidation<T> Specific(int vrpValue);

        I_FluentEditValueValidation<T> Specific(short vrpValue);

        I_FluentEditValueValidation<T> Specific(long vrpValue);

        I_FluentEditValueValidation<T> Specific(decimal vrpValue);

        I_FluentEditValueValidation<T> Specific(DateTime vrpValue);

        I_FluentEditValueValidation<T> Dynamic(Func<int> vrpValue);

        I_FluentEditValueValidation<T> Dynamic(Func<short> vrpValue);

        I_FluentEditValueValidation<T> Dynamic(Func<long> vrpValue);

        I_FluentEditValueValidation<T> Dynamic(Func<decimal> vrpValue);

        I_FluentEditValueValidation<T> Dynamic(Func<DateTime> vrpValue);
    }
}
