/*
 * Combines the message-box and event-log handlers under one I_ExceptionHandable, both built from
 * the constructor arguments.
 */
namespace elmeTia.Utilities.Log.ExceptionHandler
{
    public class Cl_StandardLog : I_ExceptionHandable
    {
        protected Cl_EventLogHandler vrcLogHandler;
        protected Cl_SimpleMessageBoxHandler vrcMessageBoxHandler;

        public Cl_StandardLog(I_ProgramName vrpProgramName, Cl_ProgramMessages vrpProgramMessages)
        {
            vrcLogHandler = new Cl_EventLogHandler(vrpProgramName);
            vrcMessageBoxHandler = new Cl_SimpleMessageBoxHandler(vrpProgramMessages);
        }

        public void HandleException(System.Exception vrpException)
        {
            // The user sees the message first; the event-log entry is written after the message
            // call returns.
            vrcMessageBoxHandler.HandleException(vrpException);
            vrcLogHandler.HandleException(vrpException);
        }
    }
}
