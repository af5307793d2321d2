/*
 * Registers event-log sources for a program and for the shared "elmeTia" log. This happens only
 * when the process runs as administrator, so a non-admin start silently skips registration.
 */
namespace elmeTia.Utilities.Initializer
{
    public class Cl_EventLogInitializer : I_EventLogInitializer
    {
        protected SysAdminChecker.I_SysAdminChecker vrcSysAdminChecker;
        protected Log.ExceptionHandler.I_EventLogHelper vrcEventLogHelper;

        public Cl_EventLogInitializer()
            : this(new SysAdminChecker.Cl_SysAdminChecker(), new Log.ExceptionHandler.Cl_EventLogHelper())
        {
        }

        public Cl_EventLogInitializer(SysAdminChecker.I_SysAdminChecker vrpSysAdminChecker, Log.ExceptionHandler.I_EventLogHelper vrpEventLogHelper)
        {
            vrcSysAdminChecker = vrpSysAdminChecker;
            vrcEventLogHelper = vrpEventLogHelper;
        }

        public virtual void InitializeEventLog(I_ProgramName vrpProgramName)
        {
            if (vrcSysAdminChecker.IsRunningAsAdmin())
            {
                CreateProgramLog(vrpProgramName.ProgramName);
                // The shared name is not shortened, so source "elmeTia" goes into a log of the
                // same name.
                CreateProgramLog(Log.Cl_StandardEventLogName.LogName);
            }
        }

        private void CreateProgramLog(string vrpLogName)
        {
            if (!vrcEventLogHelper.CheckSourceExists(vrpLogName))
            {
                // The source keeps the full name, while the log it goes into uses the shortened
                // name. "inDodatki - Raporty" becomes a source of that name in a log called
                // "Raporty". A source that already exists is left untouched.
                vrcEventLogHelper.CreateEventSource(vrpLogName, vrcEventLogHelper.GetShortProgramName(vrpLogName));
            }
        }
    }
}
