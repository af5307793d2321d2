/*
 * Creates the JBL warranty card report by passing the report data to the A5 warranty card report
 * class and returning it as an XtraReport.
 */
using DevExpress.XtraReports.UI;
using inWarrantyCards.Report.JBL;

namespace IssueManagementAPI.Components.WarrantyCard
{
    public class Cl_JBLWarrantyReportCreator : I_WarrantyReportCreator
    {
        #region I_WarrantyReportCreator interface implementation
        public XtraReport CreateWarrantyReport(Cl_ReportData vrpReportData)
        {
            return new Rpt_WarrantyCard_a5(vrpReportData);
        }
        #endregion
    }
}
