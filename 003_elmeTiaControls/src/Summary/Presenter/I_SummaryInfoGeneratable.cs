/*
 * Producer side of a summary that also reports progress, acts as a loader and is disposable. It
 * adds finished entries directly, or starts one with GenerateProgressInfo and later passes the
 * returned object to EndProgressInfo with its final type. It also sets the DevExpress taskbar
 * button progress mode.
 */
using System;
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Controls.Summary.Utilities;
using elmeTia.Utilities;
using DevExpress.Utils.Taskbar.Core;

namespace elmeTia.Controls.Summary.Presenter
{
    public interface I_SummaryInfoGeneratable : I_Progress, I_Loader, IDisposable
    {
        void GenerateInfo(String vrpObjectName, String vrpMessage, E_SummaryInfoType vrpInfoType);

        Cl_ProgressInfo GenerateProgressInfo(String vrpObjectName, String vrpMessage);

        void EndProgressInfo(Cl_ProgressInfo vrpProgressInfo, E_SummaryInfoType vrpInfoType);

        void SetTaskBarAssistantMode(TaskbarButtonProgressMode vrpMode);
    }
}
