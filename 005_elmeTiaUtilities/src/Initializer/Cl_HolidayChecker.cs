/*
 * Tells whether the local date, DateTime.Today, falls on one of five fixed days: 14 February, 21
 * March, 21 June, 31 October, or 24 to 26 December. Year and time of day play no part. IsHoliday
 * is true when any of the five checks is true.
 */
using System;

namespace elmeTia.Utilities.Initializer
{
    public class Cl_HolidayChecker
    {
        /// <summary>
        /// Five separate reads of DateTime.Today are made, so a call spanning midnight can mix two
        /// dates.
        /// </summary>
        public bool IsHoliday()
        {
            if (IsValentinesDay() ||
                IsChristmas() ||
                IsHaloween() ||
                IsSpring() ||
                IsSummer())
            {
                return true;
            }

            return false;
        }

        public bool IsValentinesDay()
        {
            if (DateTime.Today.Day == 14)
            {
                if (DateTime.Today.Month == 2)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsSpring()
        {
            if (DateTime.Today.Day == 21)
            {
                if (DateTime.Today.Month == 3)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsSummer()
        {
            if (DateTime.Today.Day == 21)
            {
                if (DateTime.Today.Month == 6)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Christmas is the only check covering several days; 24, 25 and 26 December all return
        /// true.
        /// </summary>
        public bool IsChristmas()
        {
            if (DateTime.Today.Month == 12)
            {
                if (DateTime.Today.Day == 24 ||
                    DateTime.Today.Day == 25 ||
                    DateTime.Today.Day == 26)
                {
                    return true;
                }
            }

            return false;
        }

        public bool IsHaloween()
        {
            if (DateTime.Today.Day == 31)
            {
                if (DateTime.Today.Month == 10)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
