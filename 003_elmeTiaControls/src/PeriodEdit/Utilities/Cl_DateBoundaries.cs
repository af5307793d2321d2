/*
 * Markers for open range ends: MinDate equals SQL Server datetime's lower limit, and MaxDate
 * stands for no upper bound.
 */
using System;

namespace elmeTia.Controls.PeriodEdit.Utilities
{
    internal class Cl_DateBoundaries
    {
        #region Properties

        public static DateTime MinDate = new DateTime(1753, 1, 1);
        public static DateTime MaxDate = new DateTime(9999, 12, 30);

        #endregion Properties
    }
}
