/*
 * Internal period editor view. It receives a list of period types, reports the chosen type as an
 * int, shows a description that can only be set, and exposes the resulting from and to dates
 * together with the month and year.
 */
using elmeTia.Controls.PeriodEdit.Entity;
using elmeTia.Controls.PeriodEdit.Utilities;
using System;
using System.Collections.Generic;
using E_PeriodType = elmeTia.Controls.PeriodEdit.Utilities.E_PeriodType;

namespace elmeTia.Controls.PeriodEdit.Interface
{
    interface I_PeriodEdit
    {
        List<ClE_PeriodType> PeriodTypeDataSource { set; }

        int PeriodType { get; }

        string PeriodDescription { set; }

        DateTime PeriodFrom { get; }

        DateTime PeriodTo { get; }

        int Month { get; }

        int Year { get; }

        /// <summary>
        /// Both overloads set the editor's dates; the longer overload also takes a month and a
        /// year.
        /// </summary>
        void SetEditorValues(DateTime vrpPeriodFrom, DateTime vrpPeriodTo);
        
        void SetEditorValues(DateTime vrpPeriodFrom, DateTime vrpPeriodTo, int vrpMonth, int vrpYear);
    }
}
