/*
 * Presenter for the summary view. It starts the view with an empty Cl_SummaryInfo list, keeps the
 * I_Common it is given and returns it from GetCommon, and loads no further data sources.
 */
#region

using System.Linq;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.Summary.Interface;
using elmeTia.Controls.Summary.Utilities;
using elmeTia.Utilities;

#endregion

namespace elmeTia.Controls.Summary.Presenter
{
    public class ClP_Summary : ClP_BaseForm
    {
        private readonly I_Common vrcCommon;

        public ClP_Summary(I_SummaryView vrpView, I_Common vrpCommon)
            : base(vrpView)
        {
            View.DataSource = Enumerable.Empty<Cl_SummaryInfo>().ToList();
            vrcCommon = vrpCommon;
        }

        public sealed override void LoadDataSources()
        {
           
        }

        protected override I_Common GetCommon()
        {
            return vrcCommon;
        }

        protected I_SummaryView View
        {
            // Null when the base-held view is not an I_SummaryView.
            get { return vrcView as I_SummaryView; }
        }
    }
}
