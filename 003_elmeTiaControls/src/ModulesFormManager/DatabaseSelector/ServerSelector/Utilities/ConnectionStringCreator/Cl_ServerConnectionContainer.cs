/*
 * Pairs server details with connection parameters so that GetServerConnection can return both from
 * one parsed string; both are set once in the constructor.
 */
namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator
{
  public class Cl_ServerConnectionContainer
  {
    public Cl_ServerConnectionContainer(I_ServerInfo vrpServerInfo, I_ConnectionParameters vrpConnectionParameters)
    {
      ServerInfo = vrpServerInfo;
      ConnectionParameters = vrpConnectionParameters;
    }

    public I_ServerInfo ServerInfo { get; private set; }
    public I_ConnectionParameters ConnectionParameters { get; private set; }
  }
}
