using DevExpress.XtraReports.UI;
using IssueManagementAPI.Components.WarrantyCard;

namespace inWarrantyCards.Report.JBL
{
    /// <summary>
    /// Karta gwarancyjna A5 z danymi jednej karty.
    /// </summary>
    public class Rpt_WarrantyCard_a5 : XtraReport
    {
        public Rpt_WarrantyCard_a5(Cl_ReportData vrpReportData)
        {
            DataSource = new[] { vrpReportData };
            PaperKind = System.Drawing.Printing.PaperKind.A5;
        }
    }
}
