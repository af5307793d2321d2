/*
 * Provides one lazily created, process-wide logger named "AppFrameLogger". If NLog has no
 * configuration when it is first used, a configuration built in code is installed. Otherwise the
 * existing configuration is kept and recorded as coming from a file.
 */
using System;
using NLog;

namespace elmeTia.Utilities.Log.AppFrameLogger
{
    public class Cl_AppFrameLogger
    {
        private static I_Logger vrsLogger;
        private static I_NLogStaticConfigurationCreator vrsNLogConfigurationCreator;

        static Cl_AppFrameLogger()
        {
            vrsNLogConfigurationCreator = new Cl_NLogNLogStaticConfigurationCreator();
        }

        public static I_Logger Logger
        {
            get
            {
                if (vrsLogger == null)
                {
                    var vlsFileConfigurationCreated = false;

                    var vlsNLogLogger = LogManager.GetLogger("AppFrameLogger");
                    // A non-null configuration means NLog has already loaded one, typically from
                    // its config file, so the code one is not forced over it.
                    if (vlsNLogLogger.Factory.Configuration is null)
                    {
                        vlsNLogLogger.Factory.Configuration = vrsNLogConfigurationCreator.GetConfiguration();
                    }
                    else
                    {
                        vlsFileConfigurationCreated = true;
                    }

                    vrsLogger = new Cl_StandardLogger(vlsNLogLogger);

                    if (vlsFileConfigurationCreated)
                    {
                        vrsLogger.Trace($"Utworzono logger szkieletowy na podstawie pliku");
                    }
                    else
                    {
                        vrsLogger.Trace($"Utworzono logger szkieletowy na podstawie statycznej konfiguracji");
                    }
                }

                return vrsLogger;
            }
        }

        public static I_NLogStaticConfigurationCreator NLogConfigurationCreator
        {
            get
            {
                return vrsNLogConfigurationCreator;
            }

            set
            {
                // Replacing the creator clears the cached logger, so the next access to Logger
                // rebuilds it.
                if (value is null)
                {
                    throw new ArgumentNullException("value");
                }

                vrsNLogConfigurationCreator = value;
                vrsLogger = null;
            }
        }
    }
}
