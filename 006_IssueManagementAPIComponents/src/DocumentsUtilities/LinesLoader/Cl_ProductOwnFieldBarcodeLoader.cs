/*
 * Looks up products by barcode through ClM_Product, using a connection string fixed at
 * construction and calling the plain barcode query.
 */
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Manager;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader
{
    public class Cl_ProductOwnFieldBarcodeLoader : I_BarcodeLoader
    {
        #region Variables
        private readonly ClM_Product vrcLinesManager = new ClM_Product();
        private readonly string vrcConnectionString;
        #endregion




        #region Constructors
        public Cl_ProductOwnFieldBarcodeLoader(string vrpConnectionString)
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
            // Trim strips surrounding whitespace, so a scanned " 590123 " matches "590123"; a null
            // barcode throws NullReferenceException here before any query runs.
            return vrcLinesManager.GetProductByBarcode(vrcConnectionString, vrpBarcode.Trim());
        }
        #endregion
    }
}
