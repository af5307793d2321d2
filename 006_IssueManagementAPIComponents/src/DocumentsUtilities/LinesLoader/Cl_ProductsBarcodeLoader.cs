using System.Collections.Generic;
using System.Data.SqlClient;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Manager;

namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader
{
    /// <summary>
    /// Laduje dane towaru na podstawie barkodu ean
    /// </summary>
    public class Cl_ProductsBarcodeLoader : I_BarcodeLoader
    {
        #region Variables
        private readonly ClM_Product vrcLinesManager = new ClM_Product();
        private readonly string vrcConnectionString;
        #endregion




        #region Constructors
        public Cl_ProductsBarcodeLoader(string vrpConnectionString)
        {
            this.vrcConnectionString = vrpConnectionString;
        }
        #endregion




        #region Methods
        /// <summary>
        /// Laduje produkt z listy produktow na podstawie barkodu.
        /// </summary>
        /// <param name="vrpBarcode">Kod EAN.</param>
        /// <returns></returns>
        public IEnumerable<ClE_Product> LoadProductsByBarcode(string vrpBarcode)
        {
            // Trims the barcode before lookup, so padded scanner input still matches. A null
            // barcode throws at Trim.
            return vrcLinesManager.GetProductByBarcode(vrcConnectionString, vrpBarcode.Trim());
        }
        #endregion
    }
}
