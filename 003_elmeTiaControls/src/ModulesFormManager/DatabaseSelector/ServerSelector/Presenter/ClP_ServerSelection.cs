/*
 * Drives the server selection step between a view and the database list. Load fills the view from
 * the global connection string, if one exists, and from the saved connection history. Connect
 * builds a connection string from the view's server fields, loads the databases with it, records
 * the server in that history and reports the outcome to the view. Load must run before Connect,
 * because the history list that Connect extends is only read in Load. SetLicenses stores the
 * system types that are passed on when databases load.
 */
using System;
using System.Collections.Generic;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Interface;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionList;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Controls.SelectDatabase.Entity;
using elmeTia.Controls.SelectDatabase.Utilities;

namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Presenter
{
  public class ClP_ServerSelection
  {
    public string ConnectionString { get; private set; }
    public IEnumerable<Cl_Database> Databases { get; private set; }
    protected readonly I_ServerSelection vrcView;
    protected IEnumerable<E_SystemType> vrcSystemTypes;
    protected readonly Cl_ApplicationMainFactory vrcApplicationMainFactory = Cl_ApplicationMainFactory.GetModulesFactory();
    protected I_ConnectionStringCreator vrcCreator;
    private readonly I_ServerListManager vrcServerListManager;
    private Cl_ServerConnectionList vrcServerConnectionList;

    public ClP_ServerSelection(I_ServerSelection vrpView)
    {
      vrcView = vrpView;
      vrcCreator = vrcApplicationMainFactory.GetConnectionStringCreator();
      vrcServerListManager = vrcApplicationMainFactory.GetServerListManager();
    }

    public void Connect()
    {
      vrcView.BlockControls();
      try
      {
        // Uses the default parameters (database master, 10 second timeout, multiple result sets
        // on) with the server details taken from the view.
        ConnectionString = vrcCreator.CreateConnectionString(vrcView, new Cl_ConnectionParameters());
        // History is updated and OnServerChoosed raised only when this load does not throw; any
        // failure goes to OnError instead, and UnblockControls runs in both cases.
        LoadDatabases(ConnectionString);        
        AddConnectionHistory();
        vrcView.OnServerChoosed();
      }
      catch (Exception ex)
      {
        vrcView.OnError(ex.Message);
      }
      vrcView.UnblockControls();
    }

    private void AddConnectionHistory()
    {
      var serverListCreator = new Cl_ServerListCreator(vrcServerConnectionList);
      serverListCreator.AddServer(vrcView.Server);
      vrcView.LastConnections = vrcServerConnectionList.LastConnections;
      try
      {
        // Save errors are ignored, so the view already lists the new entry even when it was not
        // persisted.
        vrcServerListManager.SaveConnectionList(vrcServerConnectionList);
      }
      catch
      {
      }
    }

    protected virtual void LoadDatabases(string vrpConnectionString)
    {
      var loader = new Cl_DatabaseLoader(vrpConnectionString);
      // Passes whatever SetLicenses last stored, or null if it was never called.
      Databases = loader.GetDatabases(vrcSystemTypes);
    }
    
    public void SetLicenses(IEnumerable<E_SystemType> vrpSystemTypes)
    {
      vrcSystemTypes = vrpSystemTypes;
    }


    public void Load()
    {
      // Prefills the view with the server details parsed from an existing application connection
      // string.
      if (Cl_Connection.ConnectionString != null)
      {
        var creator = vrcApplicationMainFactory.GetConnectionStringCreator();
        var serverConnection = creator.GetServerConnection(Cl_Connection.ConnectionString);
        Cl_ServerInfo.CopyTo(serverConnection.ServerInfo, vrcView);
      }

      vrcServerConnectionList = vrcServerListManager.LoadConnectionList();
      vrcView.LastConnections = vrcServerConnectionList.LastConnections;
    }
  }
}
