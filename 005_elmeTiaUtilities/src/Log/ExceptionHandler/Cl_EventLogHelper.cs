/*
 * Wraps the System.Diagnostics.EventLog source operations and shortens program names for use as
 * log names.
 */
namespace elmeTia.Utilities.Log.ExceptionHandler
{
    public class Cl_EventLogHelper : I_EventLogHelper
    {
        public bool CheckSourceExists(string vrpSource)
        {
            try
            {
                return System.Diagnostics.EventLog.SourceExists(vrpSource);
            }
            catch (System.Security.SecurityException)
            {
                // Lack of rights to check is reported the same way as a missing source.
                return false;
            }
        }

        public string GetShortProgramName(string vrpProgramName)
        {
            try
            {
                var vlsSource = vrpProgramName;

                if (vlsSource.StartsWith("inDodatki NAV - ") ||
                    vlsSource.StartsWith("inDodatki - "))
                {
                    // "inDodatki NAV - Raporty" becomes "Raporty": the search for "-" starts at
                    // index 9, finds it at 14, and the rest is trimmed. Names without either
                    // prefix are returned unchanged.
                    vlsSource = vlsSource.Substring(vlsSource.IndexOf("-", 9) + 1).Trim();
                }

                return vlsSource;
            }
            catch (System.Exception)
            {
                // Any failure, including a null name, returns the input as it was.
                return vrpProgramName;
            }
        }

        public void CreateEventSource(string vrpSource, string vrpLogName)
        {
            try
            {
                System.Diagnostics.EventLog.CreateEventSource(vrpSource, vrpLogName);
            }
            catch (System.ArgumentException)
            {
                // When the first attempt is rejected with ArgumentException, it is retried once
                // with "." placed before the log name. A second failure propagates.
                System.Diagnostics.EventLog.CreateEventSource(vrpSource, "." + vrpLogName);
            }
        }
    }
}
