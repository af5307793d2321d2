/*
 * Gives lazy, shared access to one standard log built from a new program name and the shared
 * Cl_Message.Messages.
 */
using elmeTia.Utilities;
using elmeTia.Utilities.Log.ExceptionHandler;

namespace elmeTia.Controls.Utilities
{
    internal class Cl_Log
    {
        private static Cl_StandardLog vrcLog;
        /// <summary>
        /// Logi
        /// </summary>
        public static Cl_StandardLog Log
        {
            get
            {
                // Setting Log to null makes the next read build a fresh log.
                if (vrcLog == null)
                {
                    vrcLog = new Cl_StandardLog(new Cl_ProgramName(), Cl_Message.Messages);
                }

                return Cl_Log.vrcLog;
            }
            set
            {
                vrcLog = value;
            }
        }
    }
}
