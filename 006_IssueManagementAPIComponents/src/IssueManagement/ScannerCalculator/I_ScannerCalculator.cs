/*
 * Computes one Cl_Quantities summary from a sequence of I_Product, the same type that
 * I_IssueBuffer and I_CompletionManagement expose as Quantities.
 */
using System.Collections.Generic;
using IssueManagementAPI.Components.Utilities;
using IssueManagementAPI.Components.BarcodeScanner;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;

namespace IssueManagementAPI.Components.IssueManagement.ScannerCalculator
{
    public interface I_ScannerCalculator
    {
        Cl_Quantities CalculateQuantities(IEnumerable<I_Product> vrpProducts);
    }
}
