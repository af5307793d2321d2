/*
 * Pairs one card's report data with the id of the warranty it came from. Both values are set only
 * by the constructor.
 */
using inWarrantyCards.Report.JBL;

namespace IssueManagementAPI.Components.WarrantyCard
{
  public class Cl_WarrantyReportData
  {
    public Cl_WarrantyReportData(int vrpWarrantyId, Cl_ReportData vrpReportData)
    {
      WarrantyId = vrpWarrantyId;
      ReportData = vrpReportData;
    }

    public int WarrantyId { get; private set; }
    public Cl_ReportData ReportData { get; private set; } 
  }
}
