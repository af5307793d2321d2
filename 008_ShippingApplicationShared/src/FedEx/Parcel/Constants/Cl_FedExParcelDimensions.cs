/*
 * Static class of FedEx weight limits: 30 for Pl standard, 50 international, 70 with carry
 * service.
 */
namespace Shipping.Application.Shared.FedEx.Parcel.Constants
{
    public static class Cl_FedExParcelDimensions
    {
        #region Fields

        public static readonly decimal cnsMaxWeightWithCarryService = 70M;
        public static readonly decimal cnsFedExStandardPlWeight = 30;
        public static readonly decimal cnsFedExStandardInternationalWeight = 50M;
        #endregion Fields


    }
}
