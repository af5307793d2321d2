/*
 * Turns warranty records or warranty lines into report-data sequences, and returns a warranty-card
 * quantity for a product id.
 */
using inWarrantyCard.DAL;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.WarrantyCard
{
    public interface I_WarrantyReportDataCreator
    {
        IEnumerable<Cl_WarrantyReportData> GetWarrantyReportsData(IEnumerable<ClE_Warranty> vrpWarrantyList);

        IEnumerable<Cl_WarrantyReportData> GetWarrantyLinesReportsData(IEnumerable<ClE_Line> vrpWarrantyLines);

        int GetWarrantyCardQuantity(int vrpProductId);
    }
}
