/*
 * Carries the database name, timeout and multiple-result-sets flag for a connection string; the
 * constructor defaults (master, 10, true) are also what parsing keeps when a key is missing.
 */
namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator
{
  public class Cl_ConnectionParameters : I_ConnectionParameters
  {
    public Cl_ConnectionParameters(string vrpDatabase = "master", int vrpTimeout = 10, bool vrpIsMultipleActiveResultsSet = true)
    {
      Database = vrpDatabase;
      Timeout = vrpTimeout;
      IsMultipleActiveResultsSet = vrpIsMultipleActiveResultsSet;
    }

    #region I_ConnectionParameters Members

    public string Database { get; set; }

    public int Timeout { get; set; }

    public bool IsMultipleActiveResultsSet { get; set; }
    #endregion
  }
}
