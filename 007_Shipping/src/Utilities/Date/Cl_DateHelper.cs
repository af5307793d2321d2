/*
 * Does business-day arithmetic. A day counts as non-working if it falls on a weekend, matches one
 * of nine fixed dates by day and month, or equals Easter Monday or the day 60 days after Easter
 * Sunday. The static constructor builds the fixed list once. Easter Monday is computed per year
 * and kept in one static field, so lookups within one year reuse it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Utilities.Date
{
    public static class Cl_DateHelper
    {
        /// <summary>
        /// Steps one day at a time toward the sign of the count and counts only working days, so
        /// the start date itself is never checked. For example, Friday plus 1 passes over Saturday
        /// and Sunday and returns Monday, and a count of 0 returns the input unchanged.
        /// </summary>
        public static DateTime AddBusinessDaysFromDate(DateTime vrpDate, int vrpQuantityOfDays)
        {
            bool v_IsNegative = vrpQuantityOfDays < 0;
            int v_DaysCount = (v_IsNegative ? vrpQuantityOfDays * -1 : vrpQuantityOfDays);

            DateTime v_BusinessDate = vrpDate;

            while (v_DaysCount > 0)
            {
                v_BusinessDate = v_BusinessDate.AddDays(v_IsNegative ? -1 : 1);
                if (CheckIfDayIsHoliday(v_BusinessDate) == false)
                {
                    --v_DaysCount;
                }
            }

            return v_BusinessDate;
        }
        /// <summary>
        /// Returns vrpDate itself when it is a working day; otherwise it moves forward to the next
        /// working day.
        /// </summary>
        public static DateTime GetFirstWorkDayAfterHoliday(DateTime vrpDate)
        {
            DateTime v_BusinessDay = vrpDate;

            for (; CheckIfDayIsHoliday(v_BusinessDay); v_BusinessDay = v_BusinessDay.AddDays(1)) ;

            return v_BusinessDay;
        }

        private static IEnumerable<DateTime> vrcHolidayList;
        private static DateTime vrcBigMondayDate;

        private static IEnumerable<DateTime> CreateHolidayList()
        {
            List<DateTime> v_HolidayList = new List<DateTime>();
            // The current year only fills the DateTime. The check compares day and month alone, so
            // the list keeps matching in other years.
            v_HolidayList.Add(new DateTime(DateTime.Now.Year, 1, 1));
            v_HolidayList.Add(new DateTime(DateTime.Now.Year, 1, 6));
            v_HolidayList.Add(new DateTime(DateTime.Now.Year, 5, 1));
            v_HolidayList.Add(new DateTime(DateTime.Now.Year, 5, 3));
            v_HolidayList.Add(new DateTime(DateTime.Now.Year, 8, 15));
            v_HolidayList.Add(new DateTime(DateTime.Now.Year, 11, 1));
            v_HolidayList.Add(new DateTime(DateTime.Now.Year, 11, 11));
            v_HolidayList.Add(new DateTime(DateTime.Now.Year, 12, 25));
            v_HolidayList.Add(new DateTime(DateTime.Now.Year, 12, 26));

            return v_HolidayList;
        }
        static Cl_DateHelper()
        {
            vrcHolidayList = CreateHolidayList();
        }

        private static bool CheckIfDayIsHoliday(DateTime vrpDate)
        {
            // The weekend and fixed-date checks ignore the time of day. The two movable-feast
            // checks use full DateTime equality, so they match only midnight values.
            return
                (vrpDate.DayOfWeek == DayOfWeek.Saturday || vrpDate.DayOfWeek == DayOfWeek.Sunday ||
                vrcHolidayList.Where(x => x.Day == vrpDate.Day && x.Month == vrpDate.Month).Any() ||
                vrpDate == GetBigMondayDate(vrpDate.Year) || vrpDate == GetCorpusChristiDate(vrpDate.Year));
        }

        private static DateTime GetBigMondayDate(int vrpYear)
        {
            DateTime v_Result = vrcBigMondayDate;
            // The cached value is used only when its year matches. The field starts with year 1,
            // so the first call for a real year computes the date.
            if (vrcBigMondayDate.Year == vrpYear)
            {
                return v_Result;
            }

            int v_Month = 0;
            int v_Day = 0;
            // Integer-only Easter Sunday calculation. For 2025: remainder 11, epact 23, v_X 23,
            // weekday term 0, so v_Day is 51, which exceeds 31 and becomes April 20.
            int v_YearOfElection = (vrpYear) % 19;
            int v_Century = (vrpYear) / 100;
            int v_Epact = (v_Century - (v_Century / 4) - ((8 * v_Century + 13) / 25) + 19 * v_YearOfElection + 15) % 30 ;            
            int v_X = (v_Epact) - ((v_Epact / 28) * (1 - (v_Epact / 28) * (29 / ((v_Epact) + 1)) * ((21 - v_YearOfElection) / 11)));
            v_Day = v_X - ((((vrpYear) + ((vrpYear) / 4) + v_X + 2 - (v_Century) + (v_Century / 4)) % 7)) + 28;
            v_Month = 3;

            if (v_Day > 31)
            {
                v_Month++;
                v_Day = v_Day - 31;
            }

            // One day is added to go from Easter Sunday to Easter Monday. It is added to the date
            // itself, so a Sunday on March 31 rolls over into April.
            vrcBigMondayDate = new DateTime(vrpYear, v_Month, v_Day).AddDays(1);

            return vrcBigMondayDate;
        }
        private static DateTime GetCorpusChristiDate(int vrpYear)
        {
            return (GetBigMondayDate(vrpYear).AddDays(-1).AddDays(60));
        }
    }
}
