/*
 * Summary window view that combines a base form, saved size and maximized state, a loader, and a
 * time-left estimate. It lists Cl_SummaryInfo rows with total, ok, warning and error counts
 * written as text, and can block closing, set report and filter-row flags, set the object column
 * caption, refresh and close.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.Loader.Interface;
using elmeTia.Controls.Summary.Utilities;
using elmeTia.Controls.ViewForm.Interface;
using System.Collections.Generic;

namespace elmeTia.Controls.Summary.Interface
{
    public interface I_SummaryView : I_BaseForm, I_ViewFormInfo, I_BaseLoaderView, I_ETAView
    {
        void BlockClose(bool vrpBlock);

        string Quantity { set; }

        string QuantityOk { set; }

        string QuantityWarning { set; }

        string QuantityError { set; }

        bool GenerateReport { set; }

        bool FilterRowVisible { set; }

        ICollection<Cl_SummaryInfo> DataSource { get; set; }

        void RefreshDataSource();

        string ColumnObjectCaption { set; }

        void CloseView();
    }
}
