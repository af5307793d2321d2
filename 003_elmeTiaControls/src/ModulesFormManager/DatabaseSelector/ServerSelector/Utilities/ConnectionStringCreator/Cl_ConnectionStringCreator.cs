/*
 * Converts between server details plus connection parameters and an SQL Server style connection
 * string. CreateConnectionString writes Data Source, an optional Initial Catalog, either
 * integrated security or a user and password, then the result-set flag and the timeout.
 * GetServerConnection reads such a string back into a Cl_ServerConnectionContainer and leaves
 * defaults for absent keys.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;

namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator
{
  public class Cl_ConnectionStringCreator : I_ConnectionStringCreator
  {
    #region I_ConnectionStringCreator Members

    /// <summary>
    /// The server, user and password are quoted when they contain ';' or begin or end with a
    /// space or a quote, so they are read back as written; other values are written as they are.
    /// </summary>
    public string CreateConnectionString(I_ServerInfo vrpServerInfo, I_ConnectionParameters vrpConnectionParameters)
    {
      var connectionString = new StringBuilder();
      connectionString.Append("Data Source=");
      connectionString.Append(QuoteValue(vrpServerInfo.Server));

      // Only an empty database name leaves out Initial Catalog. Example with server srv;1, Windows
      // authentication and default parameters: Data Source="srv;1";Initial
      // Catalog=master;Integrated Security=True;MultipleActiveResultSets=True;Connection
      // Timeout=10.
      if (vrpConnectionParameters.Database != string.Empty)
      {
        connectionString.Append(";Initial Catalog=" + vrpConnectionParameters.Database);
      }

      if (vrpServerInfo.WindowsAuthorization)
      {
        connectionString.Append(";Integrated Security=True");
      }
      else
      {
        connectionString.Append(";Persist Security Info=True;User ID=");
        connectionString.Append(QuoteValue(vrpServerInfo.User));
        connectionString.Append(";Password=");
        connectionString.Append(QuoteValue(vrpServerInfo.Pass));
      }

      connectionString.Append(";MultipleActiveResultSets=" + vrpConnectionParameters.IsMultipleActiveResultsSet.ToString());
      connectionString.Append(";Connection Timeout=" + vrpConnectionParameters.Timeout.ToString());
      return connectionString.ToString();
    }

    /// <summary>
    /// Parses key=value pairs, including quoted values that contain ';' or '='. A repeated key
    /// keeps its last value.
    /// </summary>
    public Cl_ServerConnectionContainer GetServerConnection(string vrpConnectionString)
    {
      var dictionary = new Dictionary<string, string>();
      var parsed = new DbConnectionStringBuilder { ConnectionString = vrpConnectionString };
      foreach (string key in parsed.Keys)
      {
        // Keys are lowercased so the lookups below match however the string capitalised them.
        dictionary[key.ToLower()] = Convert.ToString(parsed[key]);
      }

      var serverInfo = new Cl_ServerInfo();
      var connectionParameters = new Cl_ConnectionParameters();

      // Data Source wins when both it and Server are present, and Initial Catalog wins over
      // Database in the same way.
      if (dictionary.ContainsKey("data source"))
      {
        serverInfo.Server = dictionary["data source"];
      }
      else if (dictionary.ContainsKey("server"))
      {
        serverInfo.Server = dictionary["server"];
      }

      if (dictionary.ContainsKey("initial catalog"))
      {
        connectionParameters.Database = dictionary["initial catalog"];
      }
      else if (dictionary.ContainsKey("database"))
      {
        connectionParameters.Database = dictionary["database"];
      }

      if (dictionary.ContainsKey("integrated security"))
      {
        serverInfo.WindowsAuthorization = true;
      }

      if (dictionary.ContainsKey("user id"))
      {
        serverInfo.User = dictionary["user id"];
      }

      if (dictionary.ContainsKey("password"))
      {
        serverInfo.Pass = dictionary["password"];
      }

      if (dictionary.ContainsKey("multipleactiveresultsets"))
      {
        // Convert throws FormatException when this value is not True or False, and likewise below
        // for a non-numeric timeout.
        connectionParameters.IsMultipleActiveResultsSet = Convert.ToBoolean(dictionary["multipleactiveresultsets"]);
      }

      if (dictionary.ContainsKey("connection timeout"))
      {
        connectionParameters.Timeout = Convert.ToInt32(dictionary["connection timeout"]);
      }

      return new Cl_ServerConnectionContainer(serverInfo, connectionParameters);
    }

    private static string QuoteValue(string value)
    {
      // Null and empty values are returned unchanged. Otherwise a value is wrapped in double
      // quotes, with inner double quotes doubled, when it contains ';' or when trimming spaces and
      // quotes would change it. For example "x becomes """x", while pa"ss stays unquoted because
      // its quote is inside.
      if (string.IsNullOrEmpty(value) || (value.IndexOf(';') < 0 && value.Trim().Trim('\'', '"') == value))
      {
        return value;
      }
      return "\"" + value.Replace("\"", "\"\"") + "\"";
    }
    #endregion
  }
}
