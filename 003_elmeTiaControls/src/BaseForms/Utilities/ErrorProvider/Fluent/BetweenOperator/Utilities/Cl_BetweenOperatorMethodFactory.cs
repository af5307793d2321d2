/*
 * Turns a filled between-range container into a Func<bool>. The delegate reads the control's
 * EditValue and returns true when it lies between FirstValue and SecondValue, honouring each
 * bound's inclusive flag. GetValidationMethod picks one of five type-specific builders by testing
 * the container against the closed generic types for int, short, long, decimal and DateTime. It
 * throws ArgumentException for any other T. Every builder returns a lambda that closes over the
 * container, so bounds, flags and the edit value are read when the check runs, not when it is
 * built.
 */
using System;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.BetweenOperator.Utilities
{
    internal class Cl_BetweenOperatorMethodFactory<T>
    {
        /// <summary>
        /// Held by reference, so later changes to the container change what an already built
        /// delegate compares.
        /// </summary>
        private Cl_BetweenOperatorContainer<T> vrcContainer;

        public Cl_BetweenOperatorMethodFactory(Cl_BetweenOperatorContainer<T> vrpContainer)
        {
            vrcContainer = vrpContainer;
        }

        public Func<bool> GetValidationMethod()
        {
            // The cast through object lets the unconstrained generic field be tested against each
            // concrete type. With T of double, for example, no branch matches and the exception is
            // thrown at build time, before anything is registered.
            if ((object)vrcContainer is Cl_BetweenOperatorContainer<int>)
                return GetIntValidationMethod();
            else if ((object)vrcContainer is Cl_BetweenOperatorContainer<short>)
                return GetShortValidationMethod();
            else if ((object)vrcContainer is Cl_BetweenOperatorContainer<long>)
                return GetLongValidationMethod();
            else if ((object)vrcContainer is Cl_BetweenOperatorContainer<decimal>)
                return GetDecimalValidationMethod();
            else if ((object)vrcContainer is Cl_BetweenOperatorContainer<DateTime>)
                return GetDateTimeValidationMethod();
            else
                throw new ArgumentException("Niepoprawny typ danych do walidacji");
        }

        /// <summary>
        /// The four combinations of the two flags select &gt;= or &gt; for the lower bound and
        /// &lt;= or &lt; for the upper bound.
        /// </summary>
        private Func<bool> GetIntValidationMethod()
        {
            return () =>
            {
                // Both conditions must hold, so if FirstValue exceeds SecondValue no edit value
                // can pass.
                int vrlFirstValue = ((Cl_BetweenOperatorContainer<int>)(object)vrcContainer).FirstValue;
                int vrlSecondValue = ((Cl_BetweenOperatorContainer<int>)(object)vrcContainer).SecondValue;
                // Convert.ToInt32 turns a null EditValue into 0 and parses a string. Non-numeric
                // text throws FormatException, and a value beyond the int range throws
                // OverflowException.
                int vrlControlValue = Convert.ToInt32(vrcContainer.ValidationObject.Control.EditValue);

                // Example: bounds 10 and 20, lower included, upper excluded. An edit value of 10
                // passes (10 >= 10 and 10 < 20), while 20 fails because 20 < 20 is false.
                if (((Cl_BetweenOperatorContainer<int>)(object)vrcContainer).FirstValueIncluded)
                {
                    if (((Cl_BetweenOperatorContainer<int>)(object)vrcContainer).SecondtValueIncluded)
                        return (((vrlControlValue >= vrlFirstValue)) && ((vrlControlValue <= vrlSecondValue)));
                    else
                        return ((vrlControlValue >= vrlFirstValue) && ((vrlControlValue < vrlSecondValue)));
                }
                else
                {
                    // Lower bound excluded. With both flags false and bounds 10 and 20, only 11
                    // through 19 pass.
                    if (((Cl_BetweenOperatorContainer<int>)(object)vrcContainer).SecondtValueIncluded)
                        return ((vrlControlValue > vrlFirstValue) && (vrlControlValue <= vrlSecondValue));
                    else
                        return ((vrlControlValue > vrlFirstValue) && (vrlControlValue < vrlSecondValue));
                }
            };
        }

        /// <summary>
        /// Same flag logic as the int builder, over short values.
        /// </summary>
        private Func<bool> GetShortValidationMethod()
        {
            return () =>
            {
                short vrlFirstValue = ((Cl_BetweenOperatorContainer<short>)(object)vrcContainer).FirstValue;
                short vrlSecondValue = ((Cl_BetweenOperatorContainer<short>)(object)vrcContainer).SecondValue;
                // An edit value outside -32768 to 32767 makes Convert.ToInt16 throw
                // OverflowException.
                short vrlControlValue = Convert.ToInt16(vrcContainer.ValidationObject.Control.EditValue);

                if (((Cl_BetweenOperatorContainer<short>)(object)vrcContainer).FirstValueIncluded)
                {
                    if (((Cl_BetweenOperatorContainer<short>)(object)vrcContainer).SecondtValueIncluded)
                        return ((vrlControlValue >= vrlFirstValue) && (vrlControlValue <= vrlSecondValue));
                    else
                        return ((vrlControlValue >= vrlFirstValue) && (vrlControlValue < vrlSecondValue));
                }
                else
                {
                    if (((Cl_BetweenOperatorContainer<short>)(object)vrcContainer).SecondtValueIncluded)
                        return ((vrlControlValue > vrlFirstValue) && (vrlControlValue <= vrlSecondValue));
                    else
                        return ((vrlControlValue > vrlFirstValue) && (vrlControlValue < vrlSecondValue));
                }
            };
        }

        /// <summary>
        /// Same flag logic as the int builder, over long values read with Convert.ToInt64.
        /// </summary>
        private Func<bool> GetLongValidationMethod()
        {
            return () =>
            {
                long vrlFirstValue = ((Cl_BetweenOperatorContainer<long>)(object)vrcContainer).FirstValue;
                long vrlSecondValue = ((Cl_BetweenOperatorContainer<long>)(object)vrcContainer).SecondValue;
                long vrlControlValue = Convert.ToInt64(vrcContainer.ValidationObject.Control.EditValue);

                if (((Cl_BetweenOperatorContainer<long>)(object)vrcContainer).FirstValueIncluded)
                {
                    if (((Cl_BetweenOperatorContainer<long>)(object)vrcContainer).SecondtValueIncluded)
                        return ((vrlControlValue >= vrlFirstValue) && (vrlControlValue <= vrlSecondValue));
                    else
                        return ((vrlControlValue >= vrlFirstValue) && (vrlControlValue < vrlSecondValue));
                }
                else
                {
                    if (((Cl_BetweenOperatorContainer<long>)(object)vrcContainer).SecondtValueIncluded)
                        return ((vrlControlValue > vrlFirstValue) && (vrlControlValue <= vrlSecondValue));
                    else
                        return ((vrlControlValue > vrlFirstValue) && (vrlControlValue < vrlSecondValue));
                }
            };
        }

        private Func<bool> GetDecimalValidationMethod()
        {
            return () =>
            {
                // Only the bounds are rounded to two places, using Math.Round's default
                // round-half-to-even; the edit value is compared unrounded. Example: a first bound
                // of 1.005 becomes 1.00, so with the lower bound excluded an edit value of 1.004
                // passes.
                decimal vrlFirstValue = Math.Round(((Cl_BetweenOperatorContainer<decimal>)(object)vrcContainer).FirstValue, 2);
                decimal vrlSecondValue = Math.Round(((Cl_BetweenOperatorContainer<decimal>)(object)vrcContainer).SecondValue, 2);
                decimal vrlControlValue = Convert.ToDecimal(vrcContainer.ValidationObject.Control.EditValue);

                if (((Cl_BetweenOperatorContainer<decimal>)(object)vrcContainer).FirstValueIncluded)
                {
                    if (((Cl_BetweenOperatorContainer<decimal>)(object)vrcContainer).SecondtValueIncluded)
                        return ((vrlControlValue >= vrlFirstValue) && (vrlControlValue <= vrlSecondValue));
                    else
                        return ((vrlControlValue >= vrlFirstValue) && (vrlControlValue < vrlSecondValue));
                }
                else
                {
                    if (((Cl_BetweenOperatorContainer<decimal>)(object)vrcContainer).SecondtValueIncluded)
                        return ((vrlControlValue > vrlFirstValue) && (vrlControlValue <= vrlSecondValue));
                    else
                        return ((vrlControlValue > vrlFirstValue) && (vrlControlValue < vrlSecondValue));
                }
            };
        }

        /// <summary>
        /// Same flag logic as the int builder, over DateTime values.
        /// </summary>
        private Func<bool> GetDateTimeValidationMethod()
        {
            return () =>
            {
                DateTime vrlFirstValueDT = ((Cl_BetweenOperatorContainer<DateTime>)(object)vrcContainer).FirstValue;
                DateTime vrlSecondValueDT = ((Cl_BetweenOperatorContainer<DateTime>)(object)vrcContainer).SecondValue;
                // A null EditValue converts to DateTime.MinValue. Comparisons include the time of
                // day, so an included upper bound at midnight still rejects a later time on that
                // same day.
                DateTime vrlControlValueDT = Convert.ToDateTime(vrcContainer.ValidationObject.Control.EditValue);

                if (((Cl_BetweenOperatorContainer<DateTime>)(object)vrcContainer).FirstValueIncluded)
                {
                    if (((Cl_BetweenOperatorContainer<DateTime>)(object)vrcContainer).SecondtValueIncluded)
                        return ((vrlControlValueDT >= vrlFirstValueDT) && (vrlControlValueDT <= vrlSecondValueDT));
                    else
                        return ((vrlControlValueDT >= vrlFirstValueDT) && (vrlControlValueDT < vrlSecondValueDT));
                }
                else
                {
                    if (((Cl_BetweenOperatorContainer<DateTime>)(object)vrcContainer).SecondtValueIncluded)
                        return ((vrlControlValueDT > vrlFirstValueDT) && (vrlControlValueDT <= vrlSecondValueDT));
                    else
                        return ((vrlControlValueDT > vrlFirstValueDT) && (vrlControlValueDT < vrlSecondValueDT));
                }
            };
        }
    }
}
