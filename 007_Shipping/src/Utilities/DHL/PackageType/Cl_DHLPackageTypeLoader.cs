/*
 * Builds the fixed list of DHL package types as dictionary entries with ids 1 to 5. The Polish
 * labels mean: up to 31.5 kg, above 31.5 kg, pallet, long item and envelope. Each call returns a
 * new list, so a caller may change it freely.
 */
using elmeTia.Utilities.Reflection;
using System.Collections.Generic;
using Shipping.Cl_DHLWebService;

namespace Shipping.Utilities.DHL.PackageType
{
    public class Cl_DHLPackageTypeLoader
    {
        public IEnumerable<Cl_DictionaryType> CreatePackageTypeList()
        {
            List<Cl_DictionaryType> vrlPackageTypeList = new List<Cl_DictionaryType>();
            vrlPackageTypeList.Add(new Cl_DictionaryType(1, "Do 31,5 kg."));
            vrlPackageTypeList.Add(new Cl_DictionaryType(2, "Powyżej 31,5 kg."));
            vrlPackageTypeList.Add(new Cl_DictionaryType(3, "Paleta"));
            vrlPackageTypeList.Add(new Cl_DictionaryType(4, "Dłużyca"));
            vrlPackageTypeList.Add(new Cl_DictionaryType(5, "Koperta"));

            return vrlPackageTypeList;
        }
    }
}
