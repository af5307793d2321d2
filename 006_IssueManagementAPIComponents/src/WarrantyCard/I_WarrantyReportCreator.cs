/*
 * Builds a DevExpress XtraReport from the given report data.
 */
using DevExpress.XtraReports.UI;

namespace IssueManagementAPI.Components.WarrantyCard
{
    public interface I_WarrantyReportCreator
    {
        XtraReport CreateWarrantyReport(Cl_ReportData vrpReportData);
    }
}
