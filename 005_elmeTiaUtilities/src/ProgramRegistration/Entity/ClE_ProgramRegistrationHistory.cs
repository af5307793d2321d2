/*
 * Holds one history row of a program registration, with the same fields as the registration plus a
 * ProgramRegistrationId beside its own Id.
 */
namespace elmeTia.Utilities.ProgramRegistration.Entity
{
    public class ClE_ProgramRegistrationHistory
    {
        public int Id { get; set; }

        public int ProgramRegistrationId { get; set; }

        public int ProgramId { get; set; }

        public string ApplicationFrameVersion { get; set; }

        public string ProgramName { get; set; }

        public string ProgramVersion { get; set; }

        public string License { get; set; }

        public string ProgramScriptsVersion { get; set; }
    }
}
