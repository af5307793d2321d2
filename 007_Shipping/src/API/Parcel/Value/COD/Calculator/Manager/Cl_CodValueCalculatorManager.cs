/*
 * Selects the COD calculation strategy from a shipping parameter.
 */
using Shipping.API.Parcel.Value.COD.Calculator.SpecificCalculator;
using Shipping.API.Parcel.Value.COD.Calculator.SpecificCalculator.Interface;
using ShippingCommon;

namespace Shipping.API.Parcel.Value.COD.Calculator.Manager
{
    public class Cl_CodValueCalculatorManager
    {
        public I_CODValueCalculator GetCODValueCalculator()
        {
            // When the parameter is set, payment amounts on documents are used; otherwise COD is
            // derived from package contents.
            if(Cl_Common.ShippingParameters.CalculateCodValueByDocumentValue)
            {
                return new Cl_CodValueCalculatorByDocumentValue();
            }

            // A fresh calculator is returned on every call.
            return new Cl_CodValueCalculatorByPackageContants();
        }
    }
}
