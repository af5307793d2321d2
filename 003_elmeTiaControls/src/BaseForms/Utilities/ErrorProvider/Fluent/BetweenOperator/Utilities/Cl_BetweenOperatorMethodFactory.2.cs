/*
 * Turns a filled Cl_BetweenOperatorContainer into a Func<bool> that tests the validated control's
 * current value against a range. GetValidationMethod picks a per-type builder from the container's
 * runtime type. Each builder reads the two inclusion flags once and returns one of four lambdas.
 * On every call, a lambda takes a fresh snapshot through the matching Get...Data method, then
 * returns false when the value lies inside the range and true when it lies outside.
 */
using System;
using DevExpress.XtraEditors;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider.Fluent.BetweenOperator.Utilities
{
    public class Cl_BetweenOperatorMethodFactory<T>
    {
        /// <summary>
        /// The bounds are read from the container on every lambda call, so bound changes made after
        /// GetValidationMethod still take effect.
        /// </summary>
        private Cl_BetweenOperatorContainer<T> vrcContainer;

        public Cl_BetweenOperatorMethodFactory(Cl_BetweenOperatorContainer<T> vrpContainer)
        {
            vrcContainer = vrpContainer;
        }

        /// <summary>
        /// The inclusion flags are read while building, so changing them after this call does not
        /// alter an already returned lambda.
        /// </summary>
        public Func<bool> GetValidationMethod()
        {
            // T is tested through the container's closed generic type because the comparison
            // operators below need a concrete numeric or DateTime type.
            if (vrcContainer is Cl_BetweenOperatorContainer<int>)
            {
                return GetIntValidationMethod();
            }
            else if (vrcContainer is Cl_BetweenOperatorContainer<short>)
            {
                return GetShortValidationMethod();
            }
            else if (vrcContainer is Cl_BetweenOperatorContainer<long>)
            {
                return GetLongValidationMethod();
            }
            else if (vrcContainer is Cl_BetweenOperatorContainer<decimal>)
            {
                return GetDecimalValidationMethod();
            }
            else if (vrcContainer is Cl_BetweenOperatorContainer<DateTime>)
            {
                return GetDateTimeValidationMethod();
            }
            // A container of any other T, e.g. float, throws here at build time, before any lambda
            // exists.
            throw new ArgumentException("Niepoprawny typ danych do walidacji");
        }

        /// <summary>
        /// The four lambdas differ only in their bound operators. Both flags true give [first,
        /// second], first only gives [first, second), second only gives (first, second], and
        /// neither gives (first, second).
        /// </summary>
        private Func<bool> GetDateTimeValidationMethod()
        {
            if (vrcContainer.FirstValueIncluded && vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    // The snapshot is taken on each call, so the control's current EditValue and
                    // any delegate bound are read at validation time.
                    var vrdData = GetDateTimeData();

                    var vrdResult = true;
                    // Comparisons use the full DateTime including the time of day. With a second
                    // bound at midnight, a later time on that same day counts as outside.
                    if (vrdData.ValidationValue >= vrdData.FirstValue && vrdData.ValidationValue <= vrdData.SecondValue)
                    {
                        // An in-range value clears the flag, so the lambda returns false; every
                        // other path keeps the initial true.
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else if (vrcContainer.FirstValueIncluded && !vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetDateTimeData();
                    var vrdResult = true;
                    if (vrdData.ValidationValue >= vrdData.FirstValue && vrdData.ValidationValue < vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else if (!vrcContainer.FirstValueIncluded && vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetDateTimeData();
                    var vrdResult = true;
                    if (vrdData.ValidationValue > vrdData.FirstValue && vrdData.ValidationValue <= vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else
            {
                return () =>
                {
                    var vrdData = GetDateTimeData();
                    var vrdResult = true;
                    if (vrdData.ValidationValue > vrdData.FirstValue && vrdData.ValidationValue < vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
        }

        private Cl_TempDataContainer<DateTime> GetDateTimeData()
        {
            // Convert.ToDateTime turns a null EditValue into DateTime.MinValue and parses strings
            // with the current culture. A value it cannot convert throws when the lambda runs, not
            // when it is built.
            var vrdValidationValue = Convert.ToDateTime(((BaseEdit)vrcContainer.ValidationObject.Control).EditValue);
            // The as cast gives the bounds a concrete DateTime type. It is only reached after
            // GetValidationMethod matched this type, so it does not yield null.
            var vrdFirstValue = (vrcContainer as Cl_BetweenOperatorContainer<DateTime>).FirstValue;
            var vrdSecondValue = (vrcContainer as Cl_BetweenOperatorContainer<DateTime>).SecondValue;
            // A delegate bound replaces the static one and is called anew for each validation.
            // Each bound is resolved on its own, so one may be static and the other dynamic.
            if (vrcContainer.FirstValueDynamic != null)
            {
                vrdFirstValue = (vrcContainer as Cl_BetweenOperatorContainer<DateTime>).FirstValueDynamic();
            }

            if (vrcContainer.SecondValueDynamic != null)
            {
                vrdSecondValue = (vrcContainer as Cl_BetweenOperatorContainer<DateTime>).SecondValueDynamic();
            }
            return new Cl_TempDataContainer<DateTime> { FirstValue = vrdFirstValue, SecondValue = vrdSecondValue, ValidationValue = vrdValidationValue };
        }

        /// <summary>
        /// This makes the same four-way choice from the inclusion flags, comparing decimals.
        /// </summary>
        private Func<bool> GetDecimalValidationMethod()
        {
            if (vrcContainer.FirstValueIncluded && vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetDecimalData();

                    var vrdResult = true;
                    // Example with bounds 0 and 100, both included: 100 is inside and the lambda
                    // returns false. In the variant with the second bound excluded, the same 100
                    // is outside and the lambda returns true.
                    if (vrdData.ValidationValue >= vrdData.FirstValue && vrdData.ValidationValue <= vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else if (vrcContainer.FirstValueIncluded && !vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetDecimalData();
                    var vrdResult = true;
                    if (vrdData.ValidationValue >= vrdData.FirstValue && vrdData.ValidationValue < vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else if (!vrcContainer.FirstValueIncluded && vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetDecimalData();
                    var vrdResult = true;
                    if (vrdData.ValidationValue > vrdData.FirstValue && vrdData.ValidationValue <= vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else
            {
                return () =>
                {
                    var vrdData = GetDecimalData();
                    var vrdResult = true;
                    if (vrdData.ValidationValue > vrdData.FirstValue && vrdData.ValidationValue < vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
        }

        private Cl_TempDataContainer<decimal> GetDecimalData()
        {
            // Convert.ToDecimal turns a null EditValue into 0, so an empty editor is checked as 0
            // and counts as outside a range such as [1, 10].
            var vrdValidationValue = Convert.ToDecimal(((BaseEdit)vrcContainer.ValidationObject.Control).EditValue);
            var vrdFirstValue = (vrcContainer as Cl_BetweenOperatorContainer<decimal>).FirstValue;
            var vrdSecondValue = (vrcContainer as Cl_BetweenOperatorContainer<decimal>).SecondValue;
            if (vrcContainer.FirstValueDynamic != null)
            {
                vrdFirstValue = (vrcContainer as Cl_BetweenOperatorContainer<decimal>).FirstValueDynamic();
            }

            if (vrcContainer.SecondValueDynamic != null)
            {
                vrdSecondValue = (vrcContainer as Cl_BetweenOperatorContainer<decimal>).SecondValueDynamic();
            }
            return new Cl_TempDataContainer<decimal> { FirstValue = vrdFirstValue, SecondValue = vrdSecondValue, ValidationValue = vrdValidationValue };
        }

        /// <summary>
        /// This makes the same four-way choice from the inclusion flags, comparing ints.
        /// </summary>
        private Func<bool> GetIntValidationMethod()
        {
            if (vrcContainer.FirstValueIncluded && vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetIntData();

                    var vrdResult = true;
                    // Example with first 1 and second 10, both included: EditValue 10 passes 10 >=
                    // 1 and 10 <= 10, so the lambda returns false. EditValue 11 fails the second
                    // test, so it returns true.
                    if (vrdData.ValidationValue >= vrdData.FirstValue && vrdData.ValidationValue <= vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else if (vrcContainer.FirstValueIncluded && !vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetIntData();
                    var vrdResult = true;
                    // Same bounds with the second excluded: EditValue 10 fails 10 < 10, so the
                    // lambda returns true.
                    if (vrdData.ValidationValue >= vrdData.FirstValue && vrdData.ValidationValue < vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else if (!vrcContainer.FirstValueIncluded && vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetIntData();
                    var vrdResult = true;
                    // Same bounds with the first excluded: EditValue 1 fails 1 > 1, so it counts
                    // as outside and the lambda returns true.
                    if (vrdData.ValidationValue > vrdData.FirstValue && vrdData.ValidationValue <= vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else
            {
                return () =>
                {
                    var vrdData = GetIntData();
                    var vrdResult = true;
                    // With both bounds excluded, only 2 to 9 return false for bounds 1 and 10.
                    if (vrdData.ValidationValue > vrdData.FirstValue && vrdData.ValidationValue < vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
        }

        private Cl_TempDataContainer<int> GetIntData()
        {
            // Convert.ToInt32 turns null into 0 and rounds a fractional value to the nearest even
            // integer, so 2.5 becomes 2 and 3.5 becomes 4. It throws OverflowException beyond the
            // int range.
            var vrdValidationValue = Convert.ToInt32(((BaseEdit)vrcContainer.ValidationObject.Control).EditValue);
            var vrdFirstValue = (vrcContainer as Cl_BetweenOperatorContainer<int>).FirstValue;
            // If the resolved second bound is below the first, no value passes both tests, and
            // every lambda variant returns true.
            var vrdSecondValue = (vrcContainer as Cl_BetweenOperatorContainer<int>).SecondValue;
            if (vrcContainer.FirstValueDynamic != null)
            {
                vrdFirstValue = (vrcContainer as Cl_BetweenOperatorContainer<int>).FirstValueDynamic();
            }

            if (vrcContainer.SecondValueDynamic != null)
            {
                vrdSecondValue = (vrcContainer as Cl_BetweenOperatorContainer<int>).SecondValueDynamic();
            }
            return new Cl_TempDataContainer<int> { FirstValue = vrdFirstValue, SecondValue = vrdSecondValue, ValidationValue = vrdValidationValue };
        }

        /// <summary>
        /// This makes the same four-way choice from the inclusion flags, comparing longs.
        /// </summary>
        private Func<bool> GetLongValidationMethod()
        {
            if (vrcContainer.FirstValueIncluded && vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetLongData();

                    var vrdResult = true;
                    if (vrdData.ValidationValue >= vrdData.FirstValue && vrdData.ValidationValue <= vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else if (vrcContainer.FirstValueIncluded && !vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetLongData();
                    var vrdResult = true;
                    if (vrdData.ValidationValue >= vrdData.FirstValue && vrdData.ValidationValue < vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else if (!vrcContainer.FirstValueIncluded && vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetLongData();
                    var vrdResult = true;
                    if (vrdData.ValidationValue > vrdData.FirstValue && vrdData.ValidationValue <= vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else
            {
                return () =>
                {
                    var vrdData = GetLongData();
                    var vrdResult = true;
                    if (vrdData.ValidationValue > vrdData.FirstValue && vrdData.ValidationValue < vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
        }

        private Cl_TempDataContainer<long> GetLongData()
        {
            // Convert.ToInt64 follows the same null, rounding and overflow rules as the int case,
            // using the long range.
            var vrdValidationValue = Convert.ToInt64(((BaseEdit)vrcContainer.ValidationObject.Control).EditValue);
            var vrdFirstValue = (vrcContainer as Cl_BetweenOperatorContainer<long>).FirstValue;
            var vrdSecondValue = (vrcContainer as Cl_BetweenOperatorContainer<long>).SecondValue;
            if (vrcContainer.FirstValueDynamic != null)
            {
                vrdFirstValue = (vrcContainer as Cl_BetweenOperatorContainer<long>).FirstValueDynamic();
            }

            if (vrcContainer.SecondValueDynamic != null)
            {
                vrdSecondValue = (vrcContainer as Cl_BetweenOperatorContainer<long>).SecondValueDynamic();
            }
            return new Cl_TempDataContainer<long> { FirstValue = vrdFirstValue, SecondValue = vrdSecondValue, ValidationValue = vrdValidationValue };
        }

        /// <summary>
        /// This makes the same four-way choice from the inclusion flags, comparing shorts.
        /// </summary>
        private Func<bool> GetShortValidationMethod()
        {
            if (vrcContainer.FirstValueIncluded && vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetShortData();

                    var vrdResult = true;
                    if (vrdData.ValidationValue >= vrdData.FirstValue && vrdData.ValidationValue <= vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else if (vrcContainer.FirstValueIncluded && !vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetShortData();
                    var vrdResult = true;
                    if (vrdData.ValidationValue >= vrdData.FirstValue && vrdData.ValidationValue < vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else if (!vrcContainer.FirstValueIncluded && vrcContainer.SecondtValueIncluded)
            {
                return () =>
                {
                    var vrdData = GetShortData();
                    var vrdResult = true;
                    if (vrdData.ValidationValue > vrdData.FirstValue && vrdData.ValidationValue <= vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
            else
            {
                return () =>
                {
                    var vrdData = GetShortData();
                    var vrdResult = true;
                    if (vrdData.ValidationValue > vrdData.FirstValue && vrdData.ValidationValue < vrdData.SecondValue)
                    {
                        vrdResult = false;
                    }
                    return vrdResult;
                };
            }
        }

        private Cl_TempDataContainer<short> GetShortData()
        {
            // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767, e.g. an
            // EditValue of 40000, when the lambda runs.
            var vrdValidationValue = Convert.ToInt16(((BaseEdit)vrcContainer.ValidationObject.Control).EditValue);
            var vrdFirstValue = (vrcContainer as Cl_BetweenOperatorContainer<short>).FirstValue;
            var vrdSecondValue = (vrcContainer as Cl_BetweenOperatorContainer<short>).SecondValue;
            if (vrcContainer.FirstValueDynamic != null)
            {
                vrdFirstValue = (vrcContainer as Cl_BetweenOperatorContainer<short>).FirstValueDynamic();
            }

            if (vrcContainer.SecondValueDynamic != null)
            {
                vrdSecondValue = (vrcContainer as Cl_BetweenOperatorContainer<short>).SecondValueDynamic();
            }
            return new Cl_TempDataContainer<short> { FirstValue = vrdFirstValue, SecondValue = vrdSecondValue, ValidationValue = vrdValidationValue };
        }
    }
}
