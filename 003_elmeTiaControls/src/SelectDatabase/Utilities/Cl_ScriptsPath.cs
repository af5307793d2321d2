/*
 * Builds the folder that scripts are read from: a base path, optionally extended by a custom
 * subfolder. For example, base "C:\App" with folder "Sql" gives "C:\App\Sql". A null or empty
 * folder returns the base unchanged. The parameterless overload uses the application's startup
 * folder as the base.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace elmeTia.Controls.SelectDatabase.Utilities
{
    public class Cl_ScriptsPath
    {
        private String vrcCustomFolder;

        public Cl_ScriptsPath(String vrpCustomFolder)
        {
            vrcCustomFolder = vrpCustomFolder;
        }

        public String GetPath(String vrpCustomPath)
        {
            if (!String.IsNullOrEmpty(vrcCustomFolder)) return Path.Combine(vrpCustomPath, vrcCustomFolder);
            else return vrpCustomPath;
        }

        public String GetPath()
        {
            return GetPath(Application.StartupPath);
        }
    }
}
