/*
 * Presenter for the month picker: FillView pushes a freshly built twelve-month list into the
 * view's MonthDataSource, and nothing else is read or written.
 */
using elmeTia.Controls.PeriodEdit.Business;
using elmeTia.Controls.PeriodEdit.Interface;

namespace elmeTia.Controls.PeriodEdit.Presenter
{
    internal class ClP_MonthSelect
    {
        #region Fields

        private I_MonthSelect vrcView;

        #endregion Fields

        #region Constructor

        public ClP_MonthSelect(I_MonthSelect vrpView)
        {
            vrcView = vrpView;
        }

        #endregion Constructor

        #region Methods

        public void FillView()
        {
            vrcView.MonthDataSource = ClM_MonthSelect.GetMonthsList();
        }

        #endregion Methods
    }
}
