/*
 * Holds a from date and a to date, both readable and writable.
 */
using System;

namespace elmeTia.Controls.PeriodEdit.Interface
{
    interface I_PeriodSelect
    {
        DateTime PeriodFrom { get; set; }

        DateTime PeriodTo { get; set; }
    }
}
