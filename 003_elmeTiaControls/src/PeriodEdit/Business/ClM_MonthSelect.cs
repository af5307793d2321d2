/*
 * Builds a new twelve-entry month list on every call, pairing ids 1 to 12 with Polish month names.
 * Presenters use it as the picker's data source and to look up a month's name by its number.
 */
using elmeTia.Controls.PeriodEdit.Entity;

using System.Collections.Generic;

namespace elmeTia.Controls.PeriodEdit.Business
{
    internal static class ClM_MonthSelect
    {
        #region Methods

        internal static List<ClE_Month> GetMonthsList()
        {
            List<ClE_Month> vrlMonthsList = new List<ClE_Month>
            {
                new ClE_Month(1, "Styczeń"),
                new ClE_Month(2, "Luty"),
                new ClE_Month(3, "Marzec"),
                new ClE_Month(4, "Kwiecień"),
                new ClE_Month(5, "Maj"),
                new ClE_Month(6, "Czerwiec"),
                new ClE_Month(7, "Lipiec"),
                new ClE_Month(8, "Sierpień"),
                new ClE_Month(9, "Wrzesień"),
                new ClE_Month(10, "Październik"),
                new ClE_Month(11, "Listopad"),
                new ClE_Month(12, "Grudzień")
            };

            return vrlMonthsList;
        }

        #endregion Methods
    }
}
