/*
 * A DevExpress report that loads its own data while it is constructed, by handing itself to
 * ClP_DocumentReport together with the document, both parameter sets, the user id and the
 * connection string. Through I_DocumentReport it exposes settable header strings, a Positions list
 * that also becomes the report's DataSource, and SetColumns for the location and barcode column
 * flags.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.Print.Entity;
using IssueManagementAPI.Components.Print.Interface;
using IssueManagementAPI.Components.Print.Presenter;
using IssueManagementAPI.Components.WarrantyCard;

namespace IssueManagementAPI.Components.Print.View
{
    /// <summary>
    /// Wydruk dokumentu do kompletacji: nagłówek, kontrahent i pozycje z lokalizacjami; dane
    /// wczytuje prezenter przy tworzeniu raportu.
    /// </summary>
    public class Rpt_DocumentReport : XtraReport, I_DocumentReport
    {
        /// <summary>
        /// Backing field for Positions, so the getter returns the typed list rather than the
        /// untyped DataSource.
        /// </summary>
        private IEnumerable<ClE_LocalizationPositionProduct> vrcPositions;

        public Rpt_DocumentReport(ClE_Document vrpDocument, I_IssueManagementParameters vrpParameters,
            I_WarrantyCardParameters vrpWarrantyCardParameters, int vrpUserId, string vrpConnectionString)
        {
            // The presenter is not stored in a field, so everything it sets on the report must
            // happen inside LoadData, within this constructor.
            new ClP_DocumentReport(this, vrpDocument, vrpParameters, vrpWarrantyCardParameters, vrpUserId, vrpConnectionString).LoadData();
        }

        public string FullNo { get; set; }
        public string DocumentPlace { get; set; }
        public string DocumentDate { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        /// <summary>
        /// The setters are private, and within this class only SetColumns changes the two flags.
        /// </summary>
        public bool ShowLocations { get; private set; }
        public bool ShowBarcode { get; private set; }

        public IEnumerable<ClE_LocalizationPositionProduct> Positions
        {
            get { return vrcPositions; }
            // Each assignment also rebinds DataSource, so the detail rows always follow the list
            // assigned last.
            set { vrcPositions = value; DataSource = value; }
        }

        public void SetColumns(bool vrpShowLocations, bool vrpShowBarcode)
        {
            ShowLocations = vrpShowLocations;
            ShowBarcode = vrpShowBarcode;
        }
    }
}
