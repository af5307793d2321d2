/*
 * Takes the upper bound of a between-range check and passes the shared container on to the step
 * that decides whether that bound is inclusive. Each overload writes either a fixed value into
 * SecondValue or a delegate into SecondValueDynamic. It then wraps the same container in a new
 * Cl_FluentEditValueBetweenOperatorSecondValue<T>. The overload called must match T, because the
 * container is reinterpreted through object as a container of the argument's type. For example,
 * SecondValue(5) on a container of decimal throws InvalidCastException at run time rather than
 * failing to compile.
 */
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Interface;
using System;
using System.Windows.Forms;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.BetweenOperator
{
    /// <summary>
    /// T is checked only at run time, by the casts inside each overload, not by the compiler.
    /// </summary>
    public class Cl_FluentEditValueBetweenOperatorFirstValueInterval<T> : I_FluentEditValueBetweenOperatorFirstValueInterval<Control>
    {
        /// <summary>
        /// Same container instance as the previous step, so values written here are visible to the
        /// validation delegate built later.
        /// </summary>
        private Utilities.Cl_BetweenOperatorContainer<T> vrcContainer;

        public Cl_FluentEditValueBetweenOperatorFirstValueInterval(Utilities.Cl_BetweenOperatorContainer<T> vrpContainer)
        {
            vrcContainer = vrpContainer;
        }

        // INT
        public I_FluentEditValueBetweenOperatorSecondValue<Control> SecondValue(int vrpValue)
        {
            ((Utilities.Cl_BetweenOperatorContainer<int>)(object)vrcContainer).SecondValue = vrpValue;

            // The cast back to T is an identity conversion on the same object, so the returned
            // step keeps working on the container just filled.
            return new Cl_FluentEditValueBetweenOperatorSecondValue<T>((Utilities.Cl_BetweenOperatorContainer<T>)(object)vrcContainer);
        }

        // SHORT
        public I_FluentEditValueBetweenOperatorSecondValue<Control> SecondValue(short vrpValue)
        {
            ((Utilities.Cl_BetweenOperatorContainer<short>)(object)vrcContainer).SecondValue = vrpValue;

            // A literal such as 5 binds to the int overload, not this one, unless it is cast to
            // short. Without the cast, the int cast then throws when T is short.
            return new Cl_FluentEditValueBetweenOperatorSecondValue<T>((Utilities.Cl_BetweenOperatorContainer<T>)(object)vrcContainer);
        }

        // LONG
        public I_FluentEditValueBetweenOperatorSecondValue<Control> SecondValue(long vrpValue)
        {
            ((Utilities.Cl_BetweenOperatorContainer<long>)(object)vrcContainer).SecondValue = vrpValue;

            return new Cl_FluentEditValueBetweenOperatorSecondValue<T>((Utilities.Cl_BetweenOperatorContainer<T>)(object)vrcContainer);
        }

        // DECIMAL
        public I_FluentEditValueBetweenOperatorSecondValue<Control> SecondValue(decimal vrpValue)
        {
            ((Utilities.Cl_BetweenOperatorContainer<decimal>)(object)vrcContainer).SecondValue = vrpValue;

            // A literal like 1.5 is a double and has no overload here; decimal bounds need the m
            // suffix, as in 1.5m.
            return new Cl_FluentEditValueBetweenOperatorSecondValue<T>((Utilities.Cl_BetweenOperatorContainer<T>)(object)vrcContainer);
        }

        // DATETIME
        public I_FluentEditValueBetweenOperatorSecondValue<Control> SecondValue(DateTime vrpValue)
        {
            ((Utilities.Cl_BetweenOperatorContainer<DateTime>)(object)vrcContainer).SecondValue = vrpValue;

            return new Cl_FluentEditValueBetweenOperatorSecondValue<T>((Utilities.Cl_BetweenOperatorContainer<T>)(object)vrcContainer);
        }

        // DYNAMIC
        // INT
        public I_FluentEditValueBetweenOperatorSecondValue<Control> SecondValue(Func<int> vrpValue)
        {
            ((Utilities.Cl_BetweenOperatorContainer<int>)(object)vrcContainer).SecondValueDynamic = vrpValue;

            // Only the delegate is stored; it is not invoked here, and SecondValue keeps whatever
            // it held before.
            return new Cl_FluentEditValueBetweenOperatorSecondValue<T>((Utilities.Cl_BetweenOperatorContainer<T>)(object)vrcContainer);
        }

        // SHORT
        public I_FluentEditValueBetweenOperatorSecondValue<Control> SecondValue(Func<short> vrpValue)
        {
            ((Utilities.Cl_BetweenOperatorContainer<short>)(object)vrcContainer).SecondValueDynamic = vrpValue;

            return new Cl_FluentEditValueBetweenOperatorSecondValue<T>((Utilities.Cl_BetweenOperatorContainer<T>)(object)vrcContainer);
        }

        // LONG
        public I_FluentEditValueBetweenOperatorSecondValue<Control> SecondValue(Func<long> vrpValue)
        {
            ((Utilities.Cl_BetweenOperatorContainer<long>)(object)vrcContainer).SecondValueDynamic = vrpValue;

            return new Cl_FluentEditValueBetweenOperatorSecondValue<T>((Utilities.Cl_BetweenOperatorContainer<T>)(object)vrcContainer);
        }

        // DECIMAL
        public I_FluentEditValueBetweenOperatorSecondValue<Control> SecondValue(Func<decimal> vrpValue)
        {
            ((Utilities.Cl_BetweenOperatorContainer<decimal>)(object)vrcContainer).SecondValueDynamic = vrpValue;

            return new Cl_FluentEditValueBetweenOperatorSecondValue<T>((Utilities.Cl_BetweenOperatorContainer<T>)(object)vrcContainer);
        }

        // DATETIME
        public I_FluentEditValueBetweenOperatorSecondValue<Control> SecondValue(Func<DateTime> vrpValue)
        {
            ((Utilities.Cl_BetweenOperatorContainer<DateTime>)(object)vrcContainer).SecondValueDynamic = vrpValue;

            return new Cl_FluentEditValueBetweenOperatorSecondValue<T>((Utilities.Cl_BetweenOperatorContainer<T>)(object)vrcContainer);
        }
    }
}
