/*
 * Returns an NLog LoggingConfiguration, the type that NLog's LogManager.Configuration accepts.
 */
namespace elmeTia.Utilities.Log.AppFrameLogger
{
    using NLog.Config;
    using System.Runtime.CompilerServices;

    public interface I_NLogStaticConfigurationCreator
    {
        LoggingConfiguration GetConfiguration();
    }
}
