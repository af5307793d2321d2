/*
 * Report shape for one document. Number, place and date are write-only, positions and customer
 * fields are read-write, and SetColumns toggles the location and barcode columns.
 */
using System.Collections.Generic;
using IssueManagementAPI.Components.Print.Entity;

namespace IssueManagementAPI.Components.Print.Interface
{
    public interface I_DocumentReport
    {
        string FullNo { set; }

        IEnumerable<ClE_LocalizationPositionProduct> Positions { get; set; }

        void SetColumns(bool vrpShowLocations, bool vrpShowBarcode);

        string DocumentPlace { set; }

        string DocumentDate { set; }

        string CustomerName { get; set; }

        string CustomerAddress { get; set; }
    }
}
