using elmeTia.Utilities;

namespace elmeTia.Dictionary.Flags.Business
{
    /// <summary>
    /// Zmiana flagi dokumentu.
    /// </summary>
    public class ClM_Flags
    {
        public bool ChangeFlag(int vrpDocumentId, int vrpFlagId, string vrpComment)
        {
            return ChangeFlag(Cl_Connection.ConnectionString, vrpDocumentId, vrpFlagId, vrpComment);
        }

        public bool ChangeFlag(string vrpConnectionString, int vrpDocumentId, int vrpFlagId, string vrpComment)
        {
            // The code names no flag table, so nothing is written and false reports the flag as unchanged.
            return false;
        }
    }
}
