/*
 * Logs exceptions through NLog, optionally after passing them to a child handler first.
 */
using NLog;

namespace elmeTia.Utilities.Log.ExceptionHandler
{
    public class Cl_NLogExceptionHandler : I_ExceptionHandable
    {
        private readonly I_ExceptionHandable vrcChildExceptionHandler;
        private readonly Logger vrcLogger = LogManager.GetCurrentClassLogger();

        public Cl_NLogExceptionHandler()
        {
            vrcChildExceptionHandler = null;
        }

        public Cl_NLogExceptionHandler(I_ExceptionHandable vrpChildExceptionHandler)
        {
            vrcChildExceptionHandler = vrpChildExceptionHandler;
        }

        public void HandleException(System.Exception vrpException)
        {
            if (vrcChildExceptionHandler != null)
            {
                // The child runs first; if it throws, the NLog entry is not written.
                vrcChildExceptionHandler.HandleException(vrpException);
            }

            // InvalidOperationException goes in at Warn level and every other exception at Error,
            // with an empty message.
            if (vrpException is System.InvalidOperationException)
            {
                vrcLogger.WarnException(string.Empty, vrpException);
            }
            else
            {
                vrcLogger.ErrorException(string.Empty, vrpException);
            }
        }
    }
}
