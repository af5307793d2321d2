/*
 * Runs a caller-supplied Action<Cl_Summary> on the Cl_BaseLoader machinery while an I_SummaryView
 * lists result rows, and keeps the counts of all, Ok, Error and Warning rows in step with that
 * list. Execute clears the rows and counts and blocks closing before the base runs. The action
 * receives this instance and adds rows through GenerateInfo, or tracked progress rows through
 * GenerateProgressInfo, ChangeProgressInfo and EndProgressInfo. After the base thread method,
 * closing is unblocked and the view may close on success.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Controls.Summary.Interface;
using elmeTia.Controls.Summary.Utilities;
using elmeTia.Controls.Summary.View;
using elmeTia.Utilities;

#endregion

namespace elmeTia.Controls.Summary.Presenter
{
    public class Cl_Summary : Cl_BaseLoader, I_SummaryInfoGeneratable, IDisposable
    {
        private int vrcQuantity;
        private int vrcQuantityOk;
        private int vrcQuantityError;
        private int vrcQuantityWarning;
        private bool vrcCanGenerateReport;
        private String vrcColumnObjectCaption;
        private Boolean vrcCloseViewOnSuccess;

        /// <summary>
        /// Builds its own Frm_Summary and passes null messages.
        /// </summary>
        public Cl_Summary(I_Common vrpCommon, Action<Cl_Summary> vrpAction): this(new Frm_Summary(vrpCommon), (Cl_ProgramMessages) null, vrpAction)
        {
        }

        /// <summary>
        /// Maps each progress handle to the row it created. Cl_ProgressInfo keeps default equality,
        /// so keys match by reference. The values are the row objects inside the view list and are
        /// edited in place.
        /// </summary>
        private readonly Dictionary<Cl_ProgressInfo, Cl_SummaryInfo> vrcProgressSummaryConnections = new Dictionary<Cl_ProgressInfo, Cl_SummaryInfo>();

        public Cl_Summary(I_SummaryView vrpView, Cl_ProgramMessages vrpMessages, Action<Cl_Summary> vrpAction) : base(vrpMessages, vrpView, vrpView)
        {
            Method = vrpAction;
        }

        public Cl_Summary(Cl_ProgramMessages vrpMessages, I_Common vrpCommon, Action<Cl_Summary> vrpAction): this(new Frm_Summary(vrpCommon), vrpMessages, vrpAction)
        {
        }
        
        protected override void ExecuteAction()
        {
            // A null action given to a constructor throws NullReferenceException here.
            Method.Invoke(this);
            View.BlockClose(false);
        }

        protected override void ThreadMethod()
        {
            base.ThreadMethod();
            // Closing is unblocked first, and then the success check may close the view.
            View.BlockClose(false);
            CloseSummaryWindowOnSuccess();
        }

        public override void Execute()
        {
            // A fresh empty list drops earlier rows, and FillQuantities on it sets all four
            // counts, and their view texts, to 0.
            View.DataSource = new List<Cl_SummaryInfo>();
            FillQuantities(View.DataSource);
            View.BlockClose(true);
            base.Execute();
        }

        public override void ChangeProgressText(string vrpText)
        {

        }

        public void ExecuteInMainThread()
        {
            View.DataSource = new List<Cl_SummaryInfo>();
            FillQuantities(View.DataSource);
            View.BlockClose(true);
            Execute();
            vrcTimer.Stop();
            View.ShowLoader();
        }
        
        /// <summary>
        /// Each count setter also mirrors the number to the view as text, so 3 shows as "3".
        /// </summary>
        public int Quantity
        {
            get { return vrcQuantity; }
            set
            {
                vrcQuantity = value;
                View.Quantity = value.ToString();
            }
        }

        public int QuantityOk
        {
            get { return vrcQuantityOk; }
            set
            {
                vrcQuantityOk = value;
                View.QuantityOk = value.ToString();
            }
        }

        public int QuantityError
        {
            get { return vrcQuantityError; }
            set
            {
                vrcQuantityError = value;
                View.QuantityError = value.ToString();
            }
        }

        public int QuantityWarning
        {
            get { return vrcQuantityWarning; }
            set
            {
                vrcQuantityWarning = value;
                View.QuantityWarning = value.ToString();
            }
        }

        public bool CanGenerateReport
        {
            get { return vrcCanGenerateReport; }
            set { View.GenerateReport = vrcCanGenerateReport = value; }
        }

        public bool CloseViewOnSuccess
        {
            get { return vrcCloseViewOnSuccess; }
            set
            {
                vrcCloseViewOnSuccess = value;
                // Either value also hides the view's filter row.
                View.FilterRowVisible = false;
            }
        }

        public String ColumnObjectCaption
        {
            get { return vrcColumnObjectCaption; }
            set
            {
                // Blank or whitespace-only captions are ignored and the previous one is kept; a
                // null value throws at Trim.
                if (!String.IsNullOrEmpty(value.Trim()))
                {
                    View.ColumnObjectCaption = vrcColumnObjectCaption = value;
                }
            }
        }

        private void CloseSummaryWindowOnSuccess()
        {
            // Progress rows count toward neither check. With the flag set, 4 Ok rows plus 1
            // Progress row close the view, while a single Warning keeps it open.
            if (QuantityError == 0 && QuantityWarning == 0 && CloseViewOnSuccess)
            {
                View.CloseView();
            }
        }

        public Action<Cl_Summary> Method { get; private set; }

        public void GenerateInfo(String vrpObjectName, String vrpMessage, E_SummaryInfoType vrpInfoType)
        {
            // The new row goes first, so the newest entry is at index 0, and the view receives a
            // new list.
            List<Cl_SummaryInfo> vrpTmpList = new List<Cl_SummaryInfo>();
            vrpTmpList.Add(new Cl_SummaryInfo(vrpObjectName, vrpMessage, vrpInfoType));
            vrpTmpList.AddRange(View.DataSource);
            View.DataSource = vrpTmpList;
            FillQuantities(View.DataSource);
        }

        public Cl_ProgressInfo GenerateProgressInfo(String vrpObjectName, String vrpMessage)
        {
            GenerateInfo(vrpObjectName, vrpMessage, E_SummaryInfoType.Progress);
            var vrpTmpProgressInfo = new Cl_ProgressInfo(vrpObjectName, vrpMessage);
            // First() is the row GenerateInfo just put at index 0. Each call makes a new handle,
            // so Add meets no duplicate key.
            vrcProgressSummaryConnections.Add(vrpTmpProgressInfo, View.DataSource.First());
            return vrpTmpProgressInfo;
        }

        public void EndProgressInfo(Cl_ProgressInfo vrpProgressInfo, E_SummaryInfoType vrpInfoType)
        {
            // Unknown handles are ignored. Name and message are re-read from the handle, and the
            // entry stays mapped, so a later call can change the type again.
            if (vrcProgressSummaryConnections.ContainsKey(vrpProgressInfo))
            {
                var vrpTmpSummaryInfo = vrcProgressSummaryConnections[vrpProgressInfo];
                vrpTmpSummaryInfo.InfoMessage = vrpProgressInfo.Message;
                vrpTmpSummaryInfo.InfoObject = vrpProgressInfo.ObjectName;
                vrpTmpSummaryInfo.InfoType = vrpInfoType;
                // The type has left Progress, so the counts are recomputed before the refresh.
                FillQuantities(View.DataSource);
                View.RefreshDataSource();
            }
        }

        public void ChangeProgressInfo(Cl_ProgressInfo vrpProgressInfo)
        {
            // Works like EndProgressInfo without a type change, so the counts stay valid and no
            // recount runs.
            if (vrcProgressSummaryConnections.ContainsKey(vrpProgressInfo))
            {
                var vrpTmpSummaryInfo = vrcProgressSummaryConnections[vrpProgressInfo];
                vrpTmpSummaryInfo.InfoMessage = vrpProgressInfo.Message;
                vrpTmpSummaryInfo.InfoObject = vrpProgressInfo.ObjectName;
                View.RefreshDataSource();
            }
        }
        
        private void FillQuantities(IEnumerable<Cl_SummaryInfo> vrpInfos)
        {
            // Quantity counts every row, Progress rows included: rows Ok, Error, Progress give
            // Quantity 3 with Error 1, Ok 1 and Warning 0.
            Quantity = vrpInfos.Count();
            QuantityError = vrpInfos.Count(o => o.InfoType == E_SummaryInfoType.Error);
            QuantityOk = vrpInfos.Count(o => o.InfoType == E_SummaryInfoType.Ok);
            QuantityWarning = vrpInfos.Count(o => o.InfoType == E_SummaryInfoType.Warning);
        }

        protected I_SummaryView View
        {
            get { return vrcView as I_SummaryView; }
        }

        public void Dispose()
        {
            View.Dispose();
        }
        
    }
}
