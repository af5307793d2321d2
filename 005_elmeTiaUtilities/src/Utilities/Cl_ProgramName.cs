/*
 * Supplies the utilities library's own name from the UtilitiesName string resource, which
 * Cl_Message uses as its default caption.
 */
using System;
using elmeTia.Utilities.Properties;

namespace elmeTia.Utilities.Utilities
{
    public class Cl_ProgramName : I_ProgramName
    {
        #region Properties
        public String ProgramName
        {
            get
            {
                return Resources.UtilitiesName;
            }
        }
        #endregion
    }
}
