/*
 * Gets Cl_ProductSerialNumbersCount for one ClE_Product or for a sequence of them; the batch form
 * returns one sequence.
 */
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.OwnField
{
    public interface I_ProductRequiredSerialNumbersGetter
    {
        Cl_ProductSerialNumbersCount GetProductRequiredSerialNumbers(ClE_Product vrpProduct);
        IEnumerable<Cl_ProductSerialNumbersCount> GetProductsRequiredSerialNumbers(IEnumerable<ClE_Product> vrpProducts);
    }
}
