/*
 * Builds the NLog configuration used when no file configuration exists. It sends messages at Info
 * and above from the logger named "AppFrameLogger" to the Windows event log, using "AplFraLog" as
 * both source and log.
 */
using NLog;
using NLog.Config;
using NLog.Targets;

namespace elmeTia.Utilities.Log.AppFrameLogger
{
    public class Cl_NLogNLogStaticConfigurationCreator : I_NLogStaticConfigurationCreator
    {
        public LoggingConfiguration GetConfiguration()
        {
            const string vlsLogName = "AplFraLog";
            // Each entry shows the timestamp, the upper-case level, a blank line, then the
            // message.
            const string vlsLayout = "${longdate}\r\n" +
                               "${level:uppercase=true}\r\n" +
                               "\r\n${message}";

            const string vlsLoggerName = "AppFrameLogger";

            LoggingConfiguration vlsLoggingConfiguration = new LoggingConfiguration();

            var vlsLogTarget = new EventLogTarget() { Layout = vlsLayout, Source = vlsLogName, Log = vlsLogName };
            vlsLoggingConfiguration.AddTarget("AppFrame", vlsLogTarget);

            // The rule matches only the exact logger name "AppFrameLogger"; Trace and Debug
            // messages are not written.
            var vlsLoggingRule = new LoggingRule(vlsLoggerName, LogLevel.Info, vlsLogTarget);
            vlsLoggingConfiguration.LoggingRules.Add(vlsLoggingRule);

            return vlsLoggingConfiguration;
        }
    }
}
