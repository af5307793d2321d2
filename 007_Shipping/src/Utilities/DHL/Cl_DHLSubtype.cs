using elmeTia.Utilities.Reflection;

namespace Shipping.Utilities.DHL
{
    /// <summary>
    /// DHL subtypes offered by the shipment form's look-up; values match E_DHLSubtype.
    /// </summary>
    public class Cl_DHLSubtype
    {
        public static readonly Cl_DictionaryType cnsDHL24 = new Cl_DictionaryType((int)E_DHLSubtype.DHL24, "DHL24");
        public static readonly Cl_DictionaryType cnseCas = new Cl_DictionaryType((int)E_DHLSubtype.eCas, "eCas");
    }
}
