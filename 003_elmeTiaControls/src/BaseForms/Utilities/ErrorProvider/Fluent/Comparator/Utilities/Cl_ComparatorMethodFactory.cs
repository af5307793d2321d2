/*
 * Builds the Func<bool> for a single-value comparison from a Cl_ComparatorContainer.
 * GetValidationMethod dispatches on the container's closed generic type to one of five builders.
 * Each builder switches on the comparison kind when the delegate is built. It returns a lambda
 * that, on every run, reads the control's EditValue and the compared value through a
 * Cl_TempContainer. The lambda returns the negation of the named comparison: for Less it is true
 * when the edit value is not less than the compared value. An unsupported T or comparison kind
 * throws ArgumentException at build time.
 */
using DevExpress.XtraEditors;
using System;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.Comparator.Utilities
{
    /// <summary>
    /// Pairs the edit value (MainValue) with the value it is compared to for a single run of a
    /// check; a new one is made on every run.
    /// </summary>
    public class Cl_TempContainer<T>
    {
        public T MainValue { get; set; }
        public T ComparedValue { get; set; }
    }

    public class Cl_ComparatorMethodFactory<T>
    {
        /// <summary>
        /// Its Type is read once at build time, while Value, DynamicValue and the control are read
        /// anew on each run.
        /// </summary>
        private readonly Cl_ComparatorContainer<T> vrcContainer;

        public Cl_ComparatorMethodFactory(Cl_ComparatorContainer<T> vrpContainer)
        {
            vrcContainer = vrpContainer;
        }

        public Func<bool> GetValidationMethod()
        {
            // T is unconstrained, so the container is tested through object against each closed
            // type. A T of double, for example, matches no branch.
            if ((object)vrcContainer is Cl_ComparatorContainer<int>)
                return GetIntValidationMethod();
            else if ((object)vrcContainer is Cl_ComparatorContainer<short>)
                return GetShortValidationMethod();
            else if ((object)vrcContainer is Cl_ComparatorContainer<long>)
                return GetLongValidationMethod();
            else if ((object)vrcContainer is Cl_ComparatorContainer<decimal>)
                return GetDecimalValidationMethod();
            else if ((object)vrcContainer is Cl_ComparatorContainer<DateTime>)
                return GetDateTimeValidationMethod();
            else
                throw new ArgumentException("Niepoprawny typ danych do walidacji");
        }

        private Func<bool> GetIntValidationMethod()
        {
            // The comparison kind is fixed into the choice of lambda here, so changing the
            // container's Type afterwards does not affect a built check.
            switch (vrcContainer.Type)
            {
                case E_ComparatorType.Less:
                    // Example: compared value 10 and edit value 7 give 7 >= 10, which is false; an
                    // edit value of 12 gives true.
                    return () =>
                    {
                        Cl_TempContainer<int> vrlContainer = GetIntValueContainer();
                        return vrlContainer.MainValue >= vrlContainer.ComparedValue;
                    };
                case E_ComparatorType.LessOrEquals:
                    return () =>
                    {
                        Cl_TempContainer<int> vrlContainer = GetIntValueContainer();
                        // True only when the edit value is strictly greater; 10 against 10 gives
                        // false.
                        return vrlContainer.MainValue > vrlContainer.ComparedValue;
                    };
                case E_ComparatorType.Greater:
                    return () =>
                    {
                        Cl_TempContainer<int> vrlContainer = GetIntValueContainer();
                        // True when the edit value is at most the compared value; 10 against 10
                        // gives true.
                        return vrlContainer.MainValue <= vrlContainer.ComparedValue;
                    };
                case E_ComparatorType.GreaterOrEquals:
                    return () =>
                    {
                        Cl_TempContainer<int> vrlContainer = GetIntValueContainer();
                        return vrlContainer.MainValue < vrlContainer.ComparedValue;
                    };
                // Reached for any enum value outside the four handled kinds, and thrown when the
                // check is built, not when it runs.
                default:
                    throw new ArgumentException("Nieobsługiwany typ porównania");
            }
        }

        /// <summary>
        /// Reads both sides at run time: first the edit value from the control, then the fixed
        /// Value, replaced by the delegate's result when one is set.
        /// </summary>
        private Cl_TempContainer<int> GetIntValueContainer()
        {
            Cl_TempContainer<int> vrlContainer = new Cl_TempContainer<int>();

            // The control must be a DevExpress BaseEdit; otherwise the as-cast yields null and
            // reading EditValue throws NullReferenceException. A null EditValue converts to 0, and
            // unparsable text throws FormatException.
            vrlContainer.MainValue = Convert.ToInt32((vrcContainer.ValidationObject.Control as BaseEdit).EditValue);
            vrlContainer.ComparedValue = ((Cl_ComparatorContainer<int>)(object)vrcContainer).Value;

            // Tested on the generic property, so no cast is needed for the null check. The
            // delegate runs on every check, so its result may differ between runs.
            if (vrcContainer.DynamicValue != null)
                vrlContainer.ComparedValue = ((Cl_ComparatorContainer<int>)(object)vrcContainer).DynamicValue();

            return vrlContainer;
        }

        /// <summary>
        /// Same pattern as the int builder, over short values.
        /// </summary>
        private Func<bool> GetShortValidationMethod()
        {
            switch (vrcContainer.Type)
            {
                case E_ComparatorType.Less:
                    return () =>
                    {
                        Cl_TempContainer<short> vrlContainer = GetShortValueContainer();
                        return vrlContainer.MainValue >= vrlContainer.ComparedValue;
                    };
                case E_ComparatorType.LessOrEquals:
                    return () =>
                    {
                        Cl_TempContainer<short> vrlContainer = GetShortValueContainer();
                        return vrlContainer.MainValue > vrlContainer.ComparedValue;
                    };
                case E_ComparatorType.Greater:
                    return () =>
                    {
                        Cl_TempContainer<short> vrlContainer = GetShortValueContainer();
                        return vrlContainer.MainValue <= vrlContainer.ComparedValue;
                    };
                case E_ComparatorType.GreaterOrEquals:
                    return () =>
                    {
                        Cl_TempContainer<short> vrlContainer = GetShortValueContainer();
                        return vrlContainer.MainValue < vrlContainer.ComparedValue;
                    };
                default:
                    throw new ArgumentException("Nieobsługiwany typ porównania");
            }
        }

        private Cl_TempContainer<short> GetShortValueContainer()
        {
            Cl_TempContainer<short> vrlContainer = new Cl_TempContainer<short>();

            // Edit values outside the short range make Convert.ToInt16 throw OverflowException.
            vrlContainer.MainValue = Convert.ToInt16((vrcContainer.ValidationObject.Control as BaseEdit).EditValue);
            vrlContainer.ComparedValue = ((Cl_ComparatorContainer<short>)(object)vrcContainer).Value;

            if (vrcContainer.DynamicValue != null)
                vrlContainer.ComparedValue = ((Cl_ComparatorContainer<short>)(object)vrcContainer).DynamicValue();

            return vrlContainer;
        }

        /// <summary>
        /// Same pattern as the int builder, over long values read with Convert.ToInt64.
        /// </summary>
        private Func<bool> GetLongValidationMethod()
        {
            switch (vrcContainer.Type)
            {
                case E_ComparatorType.Less:
                    return () =>
                    {
                        Cl_TempContainer<long> vrlContainer = GetLongValueContainer();
                        return vrlContainer.MainValue >= vrlContainer.ComparedValue;
                    };
                case E_ComparatorType.LessOrEquals:
                    return () =>
                    {
                        Cl_TempContainer<long> vrlContainer = GetLongValueContainer();
                        return vrlContainer.MainValue > vrlContainer.ComparedValue;
                    };
                case E_ComparatorType.Greater:
                    return () =>
                    {
                        Cl_TempContainer<long> vrlContainer = GetLongValueContainer();
                        return vrlContainer.MainValue <= vrlContainer.ComparedValue;
                    };
                case E_ComparatorType.GreaterOrEquals:
                    return () =>
                    {
                        Cl_TempContainer<long> vrlContainer = GetLongValueContainer();
                        return vrlContainer.MainValue < vrlContainer.ComparedValue;
                    };
                default:
                    throw new ArgumentException("Nieobsługiwany typ porównania");
            }
        }

        private Cl_TempContainer<long> GetLongValueContainer()
        {
            Cl_TempContainer<long> vrlContainer = new Cl_TempContainer<long>();

            vrlContainer.MainValue = Convert.ToInt64((vrcContainer.ValidationObject.Control as BaseEdit).EditValue);
            vrlContainer.ComparedValue = ((Cl_ComparatorContainer<long>)(object)vrcContainer).Value;

            if (vrcContainer.DynamicValue != null)
                vrlContainer.ComparedValue = ((Cl_ComparatorContainer<long>)(object)vrcContainer).DynamicValue();

            return vrlContainer;
        }

        /// <summary>
        /// Written as a negated comparison rather than the opposite operator; the results match the
        /// int builder's. Less with an edit value of 2.5 against 3 returns false, and 3 against 3
        /// returns true.
        /// </summary>
        private Func<bool> GetDecimalValidationMethod()
        {
            switch (vrcContainer.Type)
            {
                case E_ComparatorType.Less:
                    return () =>
                    {
                        Cl_TempContainer<decimal> vrlContainer = GetDecimalValueContainer();
                        return !(vrlContainer.MainValue < vrlContainer.ComparedValue);
                    };
                case E_ComparatorType.LessOrEquals:
                    return () =>
                    {
                        Cl_TempContainer<decimal> vrlContainer = GetDecimalValueContainer();
                        return !(vrlContainer.MainValue <= vrlContainer.ComparedValue);
                    };
                case E_ComparatorType.Greater:
                    return () =>
                    {
                        Cl_TempContainer<decimal> vrlContainer = GetDecimalValueContainer();
                        return !(vrlContainer.MainValue > vrlContainer.ComparedValue);
                    };
                case E_ComparatorType.GreaterOrEquals:
                    return () =>
                    {
                        Cl_TempContainer<decimal> vrlContainer = GetDecimalValueContainer();
                        return !(vrlContainer.MainValue >= vrlContainer.ComparedValue);
                    };
                default:
                    throw new ArgumentException("Nieobsługiwany typ porównania");
            }
        }

        private Cl_TempContainer<decimal> GetDecimalValueContainer()
        {
            Cl_TempContainer<decimal> vrlContainer = new Cl_TempContainer<decimal>();

            // Unlike the between-range builder, neither side is rounded here, so 1.004 compared
            // with 1.00 counts as greater.
            vrlContainer.MainValue = Convert.ToDecimal((vrcContainer.ValidationObject.Control as BaseEdit).EditValue);
            vrlContainer.ComparedValue = ((Cl_ComparatorContainer<decimal>)(object)vrcContainer).Value;

            if (vrcContainer.DynamicValue != null)
                vrlContainer.ComparedValue = ((Cl_ComparatorContainer<decimal>)(object)vrcContainer).DynamicValue();

            return vrlContainer;
        }

        /// <summary>
        /// Same negated pattern over DateTime. Greater returns true when the edit value is equal to
        /// or earlier than the compared value.
        /// </summary>
        private Func<bool> GetDateTimeValidationMethod()
        {
            switch (vrcContainer.Type)
            {
                case E_ComparatorType.Less:
                    return () =>
                    {
                        Cl_TempContainer<DateTime> vrlContainer = GetDateTimeValueContainer();
                        return !(vrlContainer.MainValue < vrlContainer.ComparedValue);
                    };
                case E_ComparatorType.LessOrEquals:
                    return () =>
                    {
                        Cl_TempContainer<DateTime> vrlContainer = GetDateTimeValueContainer();
                        return !(vrlContainer.MainValue <= vrlContainer.ComparedValue);
                    };
                case E_ComparatorType.Greater:
                    return () =>
                    {
                        Cl_TempContainer<DateTime> vrlContainer = GetDateTimeValueContainer();
                        return !(vrlContainer.MainValue > vrlContainer.ComparedValue);
                    };
                case E_ComparatorType.GreaterOrEquals:
                    return () =>
                    {
                        Cl_TempContainer<DateTime> vrlContainer = GetDateTimeValueContainer();
                        return !(vrlContainer.MainValue >= vrlContainer.ComparedValue);
                    };
                default:
                    throw new ArgumentException("Nieobsługiwany typ porównania");
            }
        }

        private Cl_TempContainer<DateTime> GetDateTimeValueContainer()
        {
            Cl_TempContainer<DateTime> vrlContainer = new Cl_TempContainer<DateTime>();

            // A null EditValue converts to DateTime.MinValue, and comparisons include the time of
            // day.
            vrlContainer.MainValue = Convert.ToDateTime((vrcContainer.ValidationObject.Control as BaseEdit).EditValue);
            vrlContainer.ComparedValue = ((Cl_ComparatorContainer<DateTime>)(object)vrcContainer).Value;

            if (vrcContainer.DynamicValue != null)
                vrlContainer.ComparedValue = ((Cl_ComparatorContainer<DateTime>)(object)vrcContainer).DynamicValue();

            return vrlContainer;
        }
    }
}
