/*
 * Calendar helpers for the period presets. CalculateDayOfWeek maps .NET's Sunday-first DayOfWeek
 * to a Monday-first 1–7 number, which the current-week case uses to step back to Monday.
 * CalculateQuarterFrom returns the first day of the quarter containing the date.
 * CalculateQuarterTo returns the first day of the following quarter, an exclusive end that the
 * caller trims by one millisecond. Only Year and Month of the input are read.
 */
using System;

namespace elmeTia.Controls.PeriodEdit.Utilities
{
    internal static class Cl_DateCalculator
    {
        #region Methods

        internal static int CalculateDayOfWeek(DayOfWeek vrpDayOfWeek)
        {
            int vrlResult = 0;

            if (vrpDayOfWeek == DayOfWeek.Sunday)
            {
                vrlResult = 7;
            }
            else
            {
                vrlResult = (int)vrpDayOfWeek;
            }

            return vrlResult;
        }

        internal static DateTime CalculateQuarterFrom(DateTime vrpDate)
        {
            DateTime vrlResult;

            if (vrpDate.Month <= 3)
            {
                vrlResult = new DateTime(vrpDate.Year, 1, 1);
            }
            else if (vrpDate.Month > 3 && vrpDate.Month <= 6)
            {
                vrlResult = new DateTime(vrpDate.Year, 4, 1);
            }
            else if (vrpDate.Month > 6 && vrpDate.Month <= 9)
            {
                vrlResult = new DateTime(vrpDate.Year, 7, 1);
            }
            else
            {
                vrlResult = new DateTime(vrpDate.Year, 10, 1);
            }

            return vrlResult;
        }

        internal static DateTime CalculateQuarterTo(DateTime vrpDate)
        {
            DateTime vrlResult;

            if (vrpDate.Month <= 3)
            {
                vrlResult = new DateTime(vrpDate.Year, 4, 1);
            }
            else if (vrpDate.Month > 3 && vrpDate.Month <= 6)
            {
                vrlResult = new DateTime(vrpDate.Year, 7, 1);
            }
            else if (vrpDate.Month > 6 && vrpDate.Month <= 9)
            {
                vrlResult = new DateTime(vrpDate.Year, 10, 1);
            }
            else
            {
                // The fourth quarter ends in the next year, so November gives 1 January of the
                // following year.
                vrlResult = new DateTime(vrpDate.Year, 1, 1).AddYears(1);
            }

            return vrlResult;
        }

        #endregion Methods
    }
}
