/*
 * Validates one I_Product against the document's product list and returns nothing.
 */
using IssueManagementAPI.Components.Utilities;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.IssueManagement.ScannedProductFinder
{
    public interface I_ProductValidator
    {
        void ValidateProduct(I_Product vrpProduct, IEnumerable<I_Product> vrpDocumentProducts);
    }
}
