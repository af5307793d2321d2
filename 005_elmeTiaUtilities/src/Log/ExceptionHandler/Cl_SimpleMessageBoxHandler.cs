/*
 * Shows an exception's message to the user, without stack trace or inner exceptions.
 */
namespace elmeTia.Utilities.Log.ExceptionHandler
{
    public class Cl_SimpleMessageBoxHandler : I_ExceptionHandable
    {
        private readonly Cl_ProgramMessages vrcMessages;

        public Cl_SimpleMessageBoxHandler(Cl_ProgramMessages vrpMessages)
        {
            vrcMessages = vrpMessages;
        }

        public void HandleException(System.Exception vrpException)
        {
            // InvalidOperationException is shown as a warning; any other exception is shown as an
            // error.
            if (vrpException is System.InvalidOperationException)
            {
                vrcMessages.Warning(vrpException.Message, E_WhitespaceCharacterType.Dot);
            }
            else
            {
                vrcMessages.Error(vrpException.Message, E_WhitespaceCharacterType.Dot);
            }
        }
    }
}
