/*
 * Supplies one plugin directory: the folder of the running executable, from
 * Application.ExecutablePath.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.PluginDirectoryFinder
{
    public class Cl_ApplicationDirPluginFinder : I_PluginDirFinder
    {
        public IEnumerable<string> GetPluginsDirectories()
        {
            yield return Path.GetDirectoryName(Application.ExecutablePath);
        }
    }
}
