using elmeTia.Utilities.Reflection;
using ShippingCommon.Utilities;

namespace Shipping.Utilities.DHL
{
    /// <summary>
    /// DHL API label types; values match E_DHLLabelType and the name is the label type sent to DHL.
    /// </summary>
    public class Cl_DHLLabelType
    {
        public static readonly Cl_DictionaryType cnsLP = new Cl_DictionaryType((int)E_DHLLabelType.LP, "LP");
        public static readonly Cl_DictionaryType cnsBLP = new Cl_DictionaryType((int)E_DHLLabelType.BLP, "BLP");
        public static readonly Cl_DictionaryType cnsZBLP = new Cl_DictionaryType((int)E_DHLLabelType.ZBLP, "ZBLP");
    }
}
