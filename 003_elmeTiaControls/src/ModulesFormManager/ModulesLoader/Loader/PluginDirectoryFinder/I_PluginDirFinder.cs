/*
 * Returns plugin directory paths as a sequence of strings.
 */
using System.Collections.Generic;

namespace elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.PluginDirectoryFinder
{
    public interface I_PluginDirFinder
    {
        IEnumerable<string> GetPluginsDirectories();
    }
}
