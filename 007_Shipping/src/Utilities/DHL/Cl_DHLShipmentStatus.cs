/*
 * Ten DHL shipment status codes are held as static readonly dictionary entries, one shared
 * instance per code for the whole process. Each entry pairs a fixed code text with the integer
 * value of the E_DHLShipmentStatus member of the same name.
 */
using elmeTia.Utilities.Reflection;

namespace Shipping.Utilities.DHL
{
    /// <summary>
    /// DHL shipment statuses; values match E_DHLShipmentStatus and the name is the status code DHL returns.
    /// </summary>
    public class Cl_DHLShipmentStatus
    {
        /// <summary>
        /// The int cast ties each entry to the enum member itself. Renumbering E_DHLShipmentStatus
        /// changes the stored value here too, while the code text stays as written.
        /// </summary>
        public static readonly Cl_DictionaryType cnsDWP = new Cl_DictionaryType((int)E_DHLShipmentStatus.DWP, "DWP");
        public static readonly Cl_DictionaryType cnsSORT = new Cl_DictionaryType((int)E_DHLShipmentStatus.SORT, "SORT");
        public static readonly Cl_DictionaryType cnsLK = new Cl_DictionaryType((int)E_DHLShipmentStatus.LK, "LK");
        public static readonly Cl_DictionaryType cnsAWI = new Cl_DictionaryType((int)E_DHLShipmentStatus.AWI, "AWI");
        public static readonly Cl_DictionaryType cnsDOR = new Cl_DictionaryType((int)E_DHLShipmentStatus.DOR, "DOR");
        public static readonly Cl_DictionaryType cnsAN = new Cl_DictionaryType((int)E_DHLShipmentStatus.AN, "AN");
        public static readonly Cl_DictionaryType cnsBRG = new Cl_DictionaryType((int)E_DHLShipmentStatus.BRG, "BRG");
        public static readonly Cl_DictionaryType cnsLP = new Cl_DictionaryType((int)E_DHLShipmentStatus.LP, "LP");
        public static readonly Cl_DictionaryType cnsOP = new Cl_DictionaryType((int)E_DHLShipmentStatus.OP, "OP");
        public static readonly Cl_DictionaryType cnsZWN = new Cl_DictionaryType((int)E_DHLShipmentStatus.ZWN, "ZWN");
    }
}
