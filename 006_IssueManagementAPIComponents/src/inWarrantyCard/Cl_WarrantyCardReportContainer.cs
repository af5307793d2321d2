using DevExpress.XtraReports.UI;

namespace inWarrantyCard.WarrantyCard
{
    /// <summary>
    /// Wydruk karty gwarancyjnej z identyfikatorem karty (0: karta bez zapisu).
    /// </summary>
    public class Cl_WarrantyCardReportContainer
    {
        public Cl_WarrantyCardReportContainer(XtraReport vrpReport, int vrpWarrantyId)
        {
            Report = vrpReport;
            WarrantyId = vrpWarrantyId;
        }

        public XtraReport Report { get; }
        public int WarrantyId { get; }
    }
}
