/*
 * Defines two shared courier dictionary entries, numbered 1 and 2, each paired with a text from
 * the resources.
 */
using elmeTia.Utilities.Reflection;
using Shipping.Properties;

namespace Shipping.Utilities
{
    public class Cl_CourierType
    {

        public static readonly Cl_DictionaryType cnsDHL = new Cl_DictionaryType(1, Properties.Resources.cnsDHL);
        public static readonly Cl_DictionaryType cnsPPL = new Cl_DictionaryType(2, Properties.Resources.cnsPPL);
    }
}
