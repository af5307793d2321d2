/*
 * Builds the print-pattern choices for a document type: two fixed entries with ids 10000 and 20000
 * first, then the patterns Cl_Model returns for that type, each with its own id and name.
 */
using System.Linq;
using System.Collections.Generic;
using elmeTia.Utilities;
using elmeTia.Utilities.Reflection;
using Shipping.Business;
using Shipping.Model;
using Shipping.DAL.Dtos.Output;

namespace Shipping.Utilities
{
    public class Cl_PrintPatternLoader
    {
        public virtual IEnumerable<Cl_DictionaryType> CreatePrintPatternList(int vrpDocumentType)
        {
            var arDictionaryType = new List<Cl_DictionaryType>
            {
                new Cl_DictionaryType(10000, "Pytaj o wzorzec"),
                new Cl_DictionaryType(20000, "Domyślny")
            };

            // Stored patterns follow the fixed entries, in the order PrintPatternSelect returns
            // them.
            arDictionaryType.AddRange(Cl_Model.Instance.PrintPatternSelect(vrpDocumentType).Select(x => new Cl_DictionaryType(x.Id, x.Name)));
            return arDictionaryType;
        }
    }
}
