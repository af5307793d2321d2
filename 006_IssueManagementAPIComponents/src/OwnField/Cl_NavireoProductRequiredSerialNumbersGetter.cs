/*
 * Works out how many serial numbers each product requires by reading a product extended field
 * whose id comes from the serial-number parameters. The batch method looks up the field definition
 * once, then reads that field's value for each product. The single-product method routes through
 * the batch method.
 */
using System.Collections.Generic;
using System.Linq;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion.ExtendedFieldGetter;
using IssueManagementAPI.Components.Parameters;

namespace IssueManagementAPI.Components.OwnField
{
    public class Cl_NavireoProductRequiredSerialNumbersGetter : I_ProductRequiredSerialNumbersGetter
    {
        private readonly I_IssueManagementParameters vrcParameters;
        private readonly I_ExtendedOwnFieldGetter vrcExtendedOwnFieldGetter;

        public Cl_NavireoProductRequiredSerialNumbersGetter(I_ExtendedOwnFieldGetter vrpExtendedOwnFieldGetter, I_IssueManagementParameters vrpParameters)
        {
            vrcParameters = vrpParameters;
            vrcExtendedOwnFieldGetter = vrpExtendedOwnFieldGetter;
        }

        public Cl_ProductSerialNumbersCount GetProductRequiredSerialNumbers(ClE_Product vrpProduct)
        {
            // Wraps the product in a one-element array. Both branches of the batch method yield
            // one item per element, so First finds exactly one result.
            return GetProductsRequiredSerialNumbers(new [] { vrpProduct }).First();
        }

        public IEnumerable<Cl_ProductSerialNumbersCount> GetProductsRequiredSerialNumbers(IEnumerable<ClE_Product> vrpProducts)
        {
            // Counts are read only when serial-number handling is on and a field id above zero is
            // configured. Otherwise every product gets a count of 0.
            if (vrcParameters.SerialNumbersParameters.HandleSerialNumbers && vrpProducts != null && vrcParameters.SerialNumbersParameters.SerialNumberExtendedField > 0)
            {
                const elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldObjectType vrlOwnFieldObjectType = elmeTia.Dictionary.ExtendedOwnField.Utilities.E_ExtendedOwnFieldObjectType.Product;
                int vrlParametrId = vrcParameters.SerialNumbersParameters.SerialNumberExtendedField;

                // The field definition is fetched once, before the loop, and reused for every
                // product.
                var vrlExtendedOwnField = vrcExtendedOwnFieldGetter.GetExtendedOwnField(vrlParametrId, vrlOwnFieldObjectType);

                foreach (var vrlProduct in vrpProducts)
                {
                    var vrlOwnFieldValue = vrcExtendedOwnFieldGetter.GetExtendedOwnFieldValue(vrlProduct.Id, vrlExtendedOwnField);
                    int vrlSerNumber = 0;
                    if (vrlOwnFieldValue != null)
                    {
                        // A missing value or one that is not a whole number leaves the count at 0.
                        // For example, a stored "3" gives 3, but "3.5" gives 0.
                        int.TryParse(vrlOwnFieldValue.ToString(), out vrlSerNumber);
                    }
                    yield return new Cl_ProductSerialNumbersCount(vrlProduct, vrlSerNumber);
                }
            }
            else
            {
                // A null list yields an empty sequence. Because this method is an iterator, none
                // of its body runs until the result is enumerated.
                if (vrpProducts == null)
                {
                    yield break;
                }
                foreach (var vrlProduct in vrpProducts)
                {
                    yield return new Cl_ProductSerialNumbersCount(vrlProduct, 0);
                }
            }
        }
    }
}
