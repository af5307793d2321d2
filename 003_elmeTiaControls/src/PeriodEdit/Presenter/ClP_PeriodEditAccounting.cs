/*
 * Wraps a ClP_PeriodEdit presenter and handles one extra period type itself. FillView loads the
 * period types and the financial years through ClM_PeriodEditAccounting using the shared
 * connection string. CalculatePeriod resolves the current financial year from the years the view
 * holds, and every other type, plus both CreateDescription overloads, goes to the inner presenter.
 * The nested adapter forwards each I_PeriodEdit member to the same accounting view, so both
 * presenters read and write the same controls.
 */
using elmeTia.Controls.PeriodEdit.Business;
using elmeTia.Controls.PeriodEdit.Entity;
using elmeTia.Controls.PeriodEdit.Interface;
using elmeTia.Controls.PeriodEdit.Utilities;
using elmeTia.Utilities;

using System;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Controls.PeriodEdit.Presenter
{
    /// <summary>
    /// Presenter of the period editor with financial years: the periods of ClP_PeriodEdit plus
    /// Id 10, the financial year (sp_af_Accounting) that holds today.
    /// </summary>
    internal class ClP_PeriodEditAccounting
    {
        private readonly I_PeriodEditAccounting vrcView;
        private readonly ClP_PeriodEdit vrcPeriodEdit;

        public ClP_PeriodEditAccounting(I_PeriodEditAccounting vrpView)
        {
            vrcView = vrpView;
            // The inner presenter talks to the adapter, which relays everything to this same view,
            // so its period calculations land in the accounting editors.
            vrcPeriodEdit = new ClP_PeriodEdit(new Cl_PeriodEditView(vrpView));
        }

        public void FillView()
        {
            vrcView.PeriodTypeDataSource = ClM_PeriodEditAccounting.GetPeriodTypesList();
            vrcView.DataSourceAccounting = ClM_PeriodEditAccounting.GetFinancialYear(Cl_Connection.ConnectionString);
        }

        /// <summary>
        /// Returns false when no financial year holds today.
        /// </summary>
        public bool CalculatePeriod(int vrpPeriodType)
        {
            if (vrpPeriodType == (int)E_PeriodType.CurrentFinancialYear)
            {
                // Takes the first year whose range contains today, inclusive at both ends and
                // compared against midnight. When years overlap, list order decides. A null data
                // source yields null through ?. and so returns false.
                ClE_Accounting vrlYear = vrcView.DataSourceAccounting?.FirstOrDefault(a => a.DateFrom <= DateTime.Today && DateTime.Today <= a.DateTo);

                if (vrlYear == null)
                {
                    return false;
                }

                // Stretches the end to the last millisecond of its day, whatever time DateTo
                // carried. For example, a DateTo of the 31st at 14:00 becomes the 31st at 00:00,
                // then the 1st at 00:00, then the 31st at 23:59:59.999.
                vrcView.SetEditorValues(vrlYear.DateFrom, vrlYear.DateTo.Date.AddDays(1).AddMilliseconds(-1));
                return true;
            }

            // Every other value, including types this class does not know, goes to the inner
            // presenter, and its result is returned unchanged.
            return vrcPeriodEdit.CalculatePeriod(vrpPeriodType);
        }

        public void CreateDescription(DateTime vrpDateFrom, DateTime vrpDateTo)
        {
            vrcPeriodEdit.CreateDescription(vrpDateFrom, vrpDateTo);
        }

        public void CreateDescription(int vrpMonth, int vrpYear)
        {
            vrcPeriodEdit.CreateDescription(vrpMonth, vrpYear);
        }

        /// <summary>
        /// Lets ClP_PeriodEdit work on the accounting view.
        /// </summary>
        private class Cl_PeriodEditView : I_PeriodEdit
        {
            /// <summary>
            /// The adapter holds no state of its own. Each member reads or writes straight through
            /// to this view.
            /// </summary>
            private readonly I_PeriodEditAccounting vrcView;

            public Cl_PeriodEditView(I_PeriodEditAccounting vrpView)
            {
                vrcView = vrpView;
            }

            /// <summary>
            /// Only PeriodTypeDataSource and PeriodDescription are write-only here, matching what
            /// the inner presenter needs to push into the view.
            /// </summary>
            public List<ClE_PeriodType> PeriodTypeDataSource { set { vrcView.PeriodTypeDataSource = value; } }

            public int PeriodType => vrcView.PeriodType;

            public string PeriodDescription { set { vrcView.PeriodDescription = value; } }

            public DateTime PeriodFrom => vrcView.PeriodFrom;

            public DateTime PeriodTo => vrcView.PeriodTo;

            public int Month => vrcView.Month;

            public int Year => vrcView.Year;

            public void SetEditorValues(DateTime vrpPeriodFrom, DateTime vrpPeriodTo) => vrcView.SetEditorValues(vrpPeriodFrom, vrpPeriodTo);

            public void SetEditorValues(DateTime vrpPeriodFrom, DateTime vrpPeriodTo, int vrpMonth, int vrpYear) => vrcView.SetEditorValues(vrpPeriodFrom, vrpPeriodTo, vrpMonth, vrpYear);
        }
    }
}
