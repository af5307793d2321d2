/*
 * Progress-row handle, constructed only within this assembly; callers edit its name and message,
 * which Cl_Summary copies onto the row.
 */
#region

using System;
using DevExpress.XtraPrinting.Native;
using elmeTia.Controls.Summary.Interface;

#endregion

namespace elmeTia.Controls.Summary.Utilities
{
    public class Cl_ProgressInfo
    {
        internal Cl_ProgressInfo(String vrpObjectName, String vrpMessage)
        {
            ObjectName = vrpObjectName;
            Message = vrpMessage;
        }

        public String ObjectName { get; set; }
        public String Message { get; set; }
    }
}
