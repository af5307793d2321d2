/*
 * Month picker view: it takes a list of ClE_Month entries as its data source and holds the
 * selected month number, a read-only month name and the year.
 */
using elmeTia.Controls.PeriodEdit.Entity;
using System.Collections.Generic;

namespace elmeTia.Controls.PeriodEdit.Interface
{
    interface I_MonthSelect
    {
        List<ClE_Month> MonthDataSource { set; }

        int Month { get; set; }

        string MonthName { get; }

        int Year { get; set; }
    }
}
