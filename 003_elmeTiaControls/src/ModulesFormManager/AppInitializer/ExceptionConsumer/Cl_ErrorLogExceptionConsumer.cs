/*
 * Handles an exception by passing it to an event-log handler built on the shared common object,
 * then showing its message through the error shower. Each call creates a new log handler.
 */
using System;
using elmeTia.Utilities;
using elmeTia.Utilities.Log.ExceptionHandler;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;

namespace elmeTia.Controls.ModulesFormManager.AppInitializer.ExceptionConsumer
{
    public class Cl_ErrorLogExceptionConsumer : I_ExceptionHandable
    {
        readonly I_Common vrcCommon;
        readonly I_ErrorShower vrcErrorShower;

        public Cl_ErrorLogExceptionConsumer(I_Common vrpCommon, I_ErrorShower vrpErrorShower)
        {
            vrcErrorShower = vrpErrorShower;
            vrcCommon = vrpCommon;
        }

        public void HandleException(Exception vrpException)
        {
            // Logging runs before the message is shown, so the log entry is already written if
            // ShowError throws.
            new Cl_EventLogHandler(vrcCommon).HandleException(vrpException);
            vrcErrorShower.ShowError(vrpException.Message,false);
        }
    }
}
