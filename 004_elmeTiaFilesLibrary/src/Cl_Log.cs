/*
 * Lazily builds one shared Cl_StandardLog on the first read of Log, from a new Cl_ProgramName and
 * the shared Cl_Message.Messages; the setter replaces it.
 */
namespace elmeTia.FilesLibrary
{
    using elmeTia.Utilities.Log.ExceptionHandler;
    using elmeTia.FilesLibrary.Utilities;
    using elmeTia.Utilities;

    internal class Cl_Log
    {
        public static Cl_StandardLog vrcLog;

        public static Cl_StandardLog Log
        {
            get
            {
                // Assigning null through the setter makes the next read build a fresh log.
                if (vrcLog == null)
                { 
                    vrcLog = new Cl_StandardLog(new Cl_ProgramName(), Cl_Message.Messages);
                }

                return vrcLog;
            }

            set
            {
                vrcLog = value;
            }
        }
    }
}
