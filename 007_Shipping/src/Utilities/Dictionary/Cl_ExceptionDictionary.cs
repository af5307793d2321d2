/*
 * Maps known error codes to user-facing messages. The dictionary is built from resource strings on
 * first access to ExceptionDictionary and then reused. GetExceptionForMessage returns the message
 * for a code found anywhere inside the given text, or null when none occurs.
 */
namespace Shipping.Utilities.Dictionary
{
    using Resources = Shipping.Properties.Resources;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Shipping.Properties;

    /// <summary>
    /// Klasa odpowiedzialna za wyjątki.
    /// </summary>
    public static class Cl_ExceptionDictionary
    {
        private static Dictionary<string, string> vrcExceptionDictionary;

        public static Dictionary<string, string> ExceptionDictionary
        {
            get
            {
                // If two resource codes were equal, Add would throw ArgumentException on this
                // first access.
                if (vrcExceptionDictionary == null)
                {
                    vrcExceptionDictionary = new Dictionary<string, string>();
                    vrcExceptionDictionary.Add(Resources.DatabaseOlderThanProgramErrorCode, Resources.DatabaseOlderThanProgramErrorMessage);
                    vrcExceptionDictionary.Add(Resources.DataBaseIsNewerThanProgramErrorCode, Resources.DataBaseIsNewerThanProgramErrorMessage);
                    vrcExceptionDictionary.Add(Resources.NoSubiektInstalledErrorCode, Resources.NoSubiektInstalledErrorMessage);

                }
                return vrcExceptionDictionary;
            }
        }

        public static string GetExceptionForMessage(string vrpMessage)
        {
            // Contains is case-sensitive, and a null message throws. If several codes occur in the
            // text, the one returned depends on the dictionary's enumeration order.
            var vrlKey = ExceptionDictionary.Keys.FirstOrDefault(x => vrpMessage.Contains(x));
            if (vrlKey != null)
            {
                return ExceptionDictionary[vrlKey];
            }

            return null;
        }
    }
}
