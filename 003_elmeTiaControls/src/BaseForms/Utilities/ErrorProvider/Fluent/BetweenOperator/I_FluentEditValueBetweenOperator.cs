/*
 * Fluent stages for a range check on an edit value. The return types fix the call order:
 * FirstValue, then Include or Exclude, then SecondValue, then Include or Exclude again, which
 * hands back I_FluentEditValueValidation so the chain can continue. Each bound accepts int, short,
 * long, decimal or DateTime, either directly or as a delegate that returns it.
 */
namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.BetweenOperator
{
    using System;
    using Interface;

    /// <summary>
    /// Reached only after the first bound's Include or Exclude. These SecondValue overloads do not
    /// depend on the type passed to FirstValue, so the types alone allow, for example, an int first
    /// bound with a DateTime second bound.
    /// </summary>
    public interface I_FluentEditValueBetweenOperatorFirstValueInterval<T>
    {
        I_FluentEditValueBetweenOperatorSecondValue<T> SecondValue(int vrpValue);

        I_FluentEditValueBetweenOperatorSecondValue<T> SecondValue(short vrpValue);

        I_FluentEditValueBetweenOperatorSecondValue<T> SecondValue(long vrpValue);

        I_FluentEditValueBetweenOperatorSecondValue<T> SecondValue(decimal vrpValue);

        I_FluentEditValueBetweenOperatorSecondValue<T> SecondValue(DateTime vrpValue);

        I_FluentEditValueBetweenOperatorSecondValue<T> SecondValue(Func<int> vrpValue);

        I_FluentEditValueBetweenOperatorSecondValue<T> SecondValue(Func<short> vrpValue);

        I_FluentEditValueBetweenOperatorSecondValue<T> SecondValue(Func<long> vrpValue);

        I_FluentEditValueBetweenOperatorSecondValue<T> SecondValue(Func<decimal> vrpValue);

        I_FluentEditValueBetweenOperatorSecondValue<T> SecondValue(Func<DateTime> vrpValue);
    }

    public interface I_FluentEditValueBetweenOperatorFirstValue<T>
    {
        I_FluentEditValueBetweenOperatorFirstValueInterval<T> Exclude();

        I_FluentEditValueBetweenOperatorFirstValueInterval<T> Include();
    }

    /// <summary>
    /// Final stage: choosing Include or Exclude for the second bound returns to the edit-value
    /// validation builder.
    /// </summary>
    public interface I_FluentEditValueBetweenOperatorSecondValue<T>
    {
        I_FluentEditValueValidation<T> Exclude();

        I_FluentEditValueValidation<T> Include();
    }

    public interface I_FluentEditValueBetweenOperator<T>
    {
        I_FluentEditValueBetweenOperatorFirstValue<T> FirstValue(int vrpValue);

        I_FluentEditValueBetweenOperatorFirstValue<T> FirstValue(short vrpValue);

        I_FluentEditValueBetweenOperatorFirstValue<T> FirstValue(long vrpValue);

        I_FluentEditValueBetweenOperatorFirstValue<T> FirstValue(decimal vrpValue);

        I_FluentEditValueBetweenOperatorFirstValue<T> FirstValue(DateTime vrpValue);

        I_FluentEditValueBetweenOperatorFirstValue<T> FirstValue(Func<int> vrpValue);

        I_FluentEditValueBetweenOperatorFirstValue<T> FirstValue(Func<short> vrpValue);

        I_FluentEditValueBetweenOperatorFirstValue<T> FirstValue(Func<long> vrpValue);

        I_FluentEditValueBetweenOperatorFirstValue<T> FirstValue(Func<decimal> vrpValue);

        I_FluentEditValueBetweenOperatorFirstValue<T> FirstValue(Func<DateTime> vrpValue);
    }
}
