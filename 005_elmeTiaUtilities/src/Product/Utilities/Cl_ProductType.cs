/*
 * Wraps a fixed product type number; the private constructor allows only static instances declared
 * here, such as cnsService with 2.
 */
namespace elmeTia.Product.Utilities
{
    /// <summary>
    /// Rodzaj towaru (tw_Rodzaj, ob_TowRodzaj).
    /// </summary>
    public class Cl_ProductType
    {
        public static readonly Cl_ProductType cnsService = new Cl_ProductType(2);

        private Cl_ProductType(int vrpTypeValue)
        {
            TypeValue = vrpTypeValue;
        }

        public int TypeValue { get; private set; }
    }
}
