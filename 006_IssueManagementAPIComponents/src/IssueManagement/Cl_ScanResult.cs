/*
 * Holds the result of one scan: the matched product, the quantities at that moment, the scan
 * status and the number of serial numbers the product requires. The Issue methods of the
 * completion management return it. All four values are fixed in the constructor and cannot be
 * reassigned afterwards.
 */
using IssueManagementAPI.Components.BarcodeScanner;
using IssueManagementAPI.Components.IssueManagement.ScannerCalculator;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities;

namespace IssueManagementAPI.Components.IssueManagement
{
    public class Cl_ScanResult
    {
        public Cl_ScanResult(Cl_ScannedProduct vrpScannedProduct, Cl_Quantities vrpQuantities, E_ProductStatus vrpScanStatus, decimal vrpProductRequiredSerialNumbers)
        {
            this.RequiredSerialNumbers = vrpProductRequiredSerialNumbers;
            this.ScannedProduct = vrpScannedProduct;
            this.Quantities = vrpQuantities;
            this.ScanStatus = vrpScanStatus;
        }

        public Cl_ScannedProduct ScannedProduct
        {
            get;
            private set;
        }

        public Cl_Quantities Quantities
        {
            get;
            private set;
        }

        public E_ProductStatus ScanStatus
        {
            get;
            private set;
        }

        public decimal RequiredSerialNumbers
        {
            get;
            private set;
        }
    }
}
