/*
 * Has the same members as I_PeriodEdit, but is public and adds a list of accounting entries. It
 * does not inherit from I_PeriodEdit, so a change to one interface is not picked up by the other.
 */
using elmeTia.Controls.PeriodEdit.Entity;
using elmeTia.Controls.PeriodEdit.Utilities;
using System;
using System.Collections.Generic;
using E_PeriodType = elmeTia.Controls.PeriodEdit.Utilities.E_PeriodType;

namespace elmeTia.Controls.PeriodEdit.Interface
{
    public interface I_PeriodEditAccounting
    {
        List<ClE_PeriodType> PeriodTypeDataSource { set; }

        int PeriodType { get; }

        string PeriodDescription { set; }

        DateTime PeriodFrom { get; }

        DateTime PeriodTo { get; }

        int Month { get; }

        int Year { get; }

        /// <summary>
        /// This accounting list can be both read and written, unlike the period type list, which
        /// can only be set.
        /// </summary>
        List<ClE_Accounting> DataSourceAccounting { get; set; }

        void SetEditorValues(DateTime vrpPeriodFrom, DateTime vrpPeriodTo);

        void SetEditorValues(DateTime vrpPeriodFrom, DateTime vrpPeriodTo, int vrpMonth, int vrpYear);
    }
}
