/*
 * Adapts NLog.ILogger to I_Logger by forwarding each level call, for text and for exceptions, to
 * the matching NLog method. Every member is virtual, so a subclass can intercept a single level.
 * The wrapped logger is fixed at construction and is never null-checked.
 */
namespace elmeTia.Utilities.Log
{
    public class Cl_StandardLogger : I_Logger
    {
        private readonly NLog.ILogger vrcLogger;

        public Cl_StandardLogger(NLog.ILogger vrpLogger)
        {
            vrcLogger = vrpLogger;
        }

        public virtual void Trace(string vrpText)
        {
            vrcLogger.Trace(vrpText);
        }

        public virtual void Debug(string vrpText)
        {
            vrcLogger.Debug(vrpText);
        }

        public virtual void Info(string vrpText)
        {
            vrcLogger.Info(vrpText);
        }

        public virtual void Warn(string vrpText)
        {
            vrcLogger.Warn(vrpText);
        }

        public virtual void Error(string vrpText)
        {
            vrcLogger.Error(vrpText);
        }

        /// <summary>
        /// Exceptions are passed to NLog as the logged value itself, with no accompanying message
        /// text.
        /// </summary>
        public virtual void Trace(System.Exception vrpException)
        {
            vrcLogger.Trace(vrpException);
        }

        public virtual void Debug(System.Exception vrpException)
        {
            vrcLogger.Debug(vrpException);
        }

        public virtual void Info(System.Exception vrpException)
        {
            vrcLogger.Info(vrpException);
        }

        public virtual void Warn(System.Exception vrpException)
        {
            vrcLogger.Warn(vrpException);
        }

        public virtual void Error(System.Exception vrpException)
        {
            vrcLogger.Error(vrpException);
        }
    }
}
