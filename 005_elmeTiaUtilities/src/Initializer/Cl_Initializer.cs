/*
 * Prepares a desktop application at startup. Before login it enables form skins and applies the
 * default skin, switches the current thread to Polish culture, and makes grid exports WYSIWYG.
 * Other calls store connection strings and the system type in static holders, register event logs,
 * synchronize users and run scripts. After login the skin is applied again through GetSkinSetter.
 */
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Scripts;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;

namespace elmeTia.Utilities.Initializer
{
    public class Cl_Initializer
    {
        protected bool vrcApplyHolidaySkins;

        protected I_EventLogInitializer vrcEventLogInitializer;

        public Cl_Initializer()
            : this(new Cl_EventLogInitializer())
        {
        }

        public Cl_Initializer(I_EventLogInitializer vrpEventLogInitializer)
        {
            vrcEventLogInitializer = vrpEventLogInitializer;
        }

        public virtual void InitializeApplicationBeforeLogin()
        {
            SetDefaultSkin();
            SetCultureInfo();
            // Every step here changes process-wide or thread-wide settings, so this should run
            // before any form is created.
            SetGridExportType();
        }

        private void SetGridExportType()
        {
            DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;
        }

        public virtual void InitializeEventLogs(I_ProgramName vrpProgramName)
        {
            vrcEventLogInitializer.InitializeEventLog(vrpProgramName);
        }

        public virtual void SynchronizeUsers(E_SystemType vrpSystemType)
        {
            var vlsMultiSystemFactory = new Cl_MultiSystemFactory(vrpSystemType);
            var vlsUserSynchronizer = vlsMultiSystemFactory.GetUserSynchronizer();
            vlsUserSynchronizer.SynchronizeUsers();
        }

        public void InitializeConnectionString(string vrpConnectionString, E_ConnectionType vrpConnectionType)
        {
            Cl_Connection.ConnectionString = vrpConnectionString;
            Cl_Connection.SetConnection(new SqlConnection(vrpConnectionString));
            // The connection string, a new SqlConnection and the connection type are all stored in
            // static Cl_Connection state, which later calls read.
            Cl_Connection.ConnectionType = vrpConnectionType;
        }

        public void InitializeProgramConnectionString(string vrpConnectionString, bool vrlOpenConnection = true)
        {
            Cl_Connection.SetProgramConnectionString(vrpConnectionString, vrlOpenConnection);
        }

        public virtual void InitializeApplicationAfterLogin()
        {
            var vlsSkinSetter = GetSkinSetter();
            vlsSkinSetter.SetDefaultSkin();
        }

        public virtual void ExecuteAppFrameScripts(E_SystemType vrpSystemType, string vrpConnectionString = null)
        {
            // When no connection string is given, the one stored by InitializeConnectionString is
            // used, so that method must run first.
            Cl_AppFrameScriptLauncher vlsAppFrameLauncher = new Cl_AppFrameScriptLauncher(vrpSystemType, vrpConnectionString ?? Cl_Connection.ConnectionString);
            vlsAppFrameLauncher.ExecuteAppFrameScripts();
        }

        public virtual void SetDefaultSkin()
        {
            // Form skins are enabled before a skin is chosen so that window frames follow the skin
            // as well.
            DevExpress.Skins.SkinManager.EnableFormSkins();

            var vlsSkinSetter = GetSkinSetter();
            vlsSkinSetter.SetDefaultSkin();
        }

        protected virtual void SetCultureInfo()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            // Only the calling thread's culture changes; threads started later keep their own.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("pl-PL");
        }

        /// <summary>
        /// Subclasses override this to choose another setter, such as the holiday one.
        /// </summary>
        protected virtual I_BaseSkinSetter GetSkinSetter()
        {
            return new Cl_DefaultSkinSetter();
        }

        public void InitializeSystemType(E_SystemType vrpSystemType)
        {
            Cl_ProgramProperties.SystemType = vrpSystemType;
        }
    }
}
