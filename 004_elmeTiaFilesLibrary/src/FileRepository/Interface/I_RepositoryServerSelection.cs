/*
 * Joins server selection and server info with a database name that callers can set. It also
 * exposes a Control under the name ViewContol.
 */
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Interface;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator;
using System.Windows.Forms;

namespace elmeTia.FilesLibrary.FileRepository.Interface
{
  public interface I_RepositoryServerSelection : I_ServerSelection, I_ServerInfo
  {
    string Database { get; set; }
    Control ViewContol { get; }  
  }
}
