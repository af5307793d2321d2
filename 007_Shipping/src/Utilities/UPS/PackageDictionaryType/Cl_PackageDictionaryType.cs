using ShippingCommon.Utilities;

namespace Shipping.Utilities.UPS.PackageDictionaryType
{
    public class Cl_PackageDictionaryType
    {
        /// <summary>
        /// UPS Standard uses the standard package dictionary; every other parcel type uses the express
        /// dictionary.
        /// </summary>
        public E_DictionaryUPS GetPackageDictionaryType(E_UPSParcelType vrpParcelType)
        {
            if (vrpParcelType == E_UPSParcelType.UPS_Standard)
            {
                return E_DictionaryUPS.StandardPackageType;
            }

            return E_DictionaryUPS.ExpressPackageType;
        }
    }
}
