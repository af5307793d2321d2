/*
 * Fixed decimal bounds for insurance amounts (0 to 20000) and COD amounts (0 to 5000).
 */
namespace Shipping.Utilities.InPost.Constans
{
    class Cl_InPostLimitsCODAndInsurnce
    {
        public static readonly decimal cnsInsuranceMin = 0;
        public static readonly decimal cnsInsuranceMax = 20000;

        public static readonly decimal cnsCODMin = 0;
        public static readonly decimal cnsCODMax = 5000;
    }
}
