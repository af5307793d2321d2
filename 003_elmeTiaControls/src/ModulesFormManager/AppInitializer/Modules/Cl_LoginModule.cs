/*
 * Logs a user in during application start-up, either silently from a user id and encrypted
 * password passed on the command line, or by placing a login control on the splash view. The users
 * and the login manager are built for the system type found at run time. The module signals
 * completion through AfterModuleExecuted only after a successful login. On the command-line path
 * this happens at once; on the interactive path it happens later, from the control's success
 * event, so the next module waits until then. When there are no main programs, login is skipped
 * and the module completes immediately.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using elmeTia.Controls.Login;
using elmeTia.Controls.Login.Business;
using elmeTia.Controls.Login.Entity;
using elmeTia.Controls.Login.Presenter;
using elmeTia.Controls.Login.Utilities.LoginManager;
using elmeTia.Controls.ModulesFormManager.AppInitializer.Modules.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Controls.PanelProgress;
using elmeTia.Utilities;
using elmeTia.Utilities.CommandLineArgumentsParser;
using elmeTia.Utilities.CommandLineArgumentsParser.CommandLineArgument;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.Security;
using elmeTia.Utilities.User.Utilities;

using System.Linq;
using elmeTia.Controls.ModulesFormManager.Login.View;


namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules
{
  public class Cl_LoginModule : Cl_BaseModule
  {
    private readonly I_ModulesSplashView vrcView;
    private readonly I_Modules vrcModules;
    private readonly I_MainProgramGetterModule vrcMainProgramGetter;

    /// <summary>
    /// Created together with the module, then disposed in the success handler once it has been
    /// removed from the view and its logged user has been read.
    /// </summary>
    private readonly UC_Login vruLogin = new UC_Login();
    public Cl_LoginModule(I_ModulesSplashView vrpSplashView, I_Modules vrpModules, I_MainProgramGetterModule vrpMainProgramGetter) : base(vrpSplashView)
    {
      vrcModules = vrpModules;
      vrcMainProgramGetter = vrpMainProgramGetter;
      vrcView = vrpSplashView;
    }
    /// <summary>
    /// ToList makes the user query run once, here; a subclass can override this to use a different
    /// source of users.
    /// </summary>
    protected virtual IEnumerable<I_LoginUser> LoadUsers(E_SystemType vrpSystemType)
    {
      return new ClM_User(Cl_Connection.ConnectionString,vrpSystemType).GetUsers().ToList();
    }
    protected virtual I_LoginManager GetLoginManager(E_SystemType vrpSystemType)
    {
      return new Cl_LoginHelper(vrpSystemType).GetLoginManager();
    }
    public override void Execute()
    {
      if (vrcMainProgramGetter.Programs.Any())
      {
        var type = new Cl_SystemTypeFinder().GetSystemType();
        var users = LoadUsers(type).ToList();

        // A successful command-line login has already completed the module, so the control is
        // wired up and shown only otherwise. Its failure events only show errors and leave the
        // module waiting.
        if (!LoginByCommandLineArguments(users))
        {
          vruLogin.SetCustomUsers(users);
          vruLogin.SuccessfullyLogged += LoginSuccessfullyLogged;
          vruLogin.MaxLoginAttemptsExceeded += LoginOnMaxLoginAttemptsExceeded;
          vruLogin.WrongLogin += LoginOnWrongLogin;
          vruLogin.ButtonExitAppClicked += vruLogin_ButtonExitAppClicked;
          vruLogin.LoginException += LoginOnLoginException;
          vruLogin.SystemType = type;
          vruLogin.SetLoginManager(GetLoginManager(type));
          vrcView.AddUserControl(vruLogin);
        }
      }
      else
      {
        AfterModuleExecuted();
      }
    }
    private void LoginOnLoginException(object vrpSender, Cl_ProgressPanelEventArgs vrpProgressPanelEventArgs)
    {
      vrcView.ShowError(vrpProgressPanelEventArgs.Exception.Message,false);
    
    }
    private void LoginOnWrongLogin(object vrpSender, EventArgs vrpEventArgs)
    {
      vrcView.ShowError("Podano nieprawidłowy login lub hasło.", true);
    }
    /// <summary>
    /// Returns false and does nothing when the parsed user id is not positive, so the caller falls
    /// back to the login control. Otherwise it either completes the module and returns true, or
    /// throws InvalidOperationException, which propagates out of Execute before the control is
    /// shown. Progress goes up once after the user lookup and once after success, which adds up to
    /// the ProgressCount of 2.
    /// </summary>
    private bool LoginByCommandLineArguments(IEnumerable<I_LoginUser> vrpUsers)
    {
      var type = new Cl_SystemTypeFinder().GetSystemType();
      var parser = Cl_ApplicationMainFactory.GetModulesFactory().GetCommandLineArgumentParser();
      int vrlUserId = parser.ParseArgument(new Cl_UserCommandLineArgument());
      string vrlPassHash = parser.ParseArgument(new Cl_PasswordCommandLineArgument());
      if (vrlUserId>0)
      {
        // SingleOrDefault also throws if two loaded users share the same id.
        var selectedUser = vrpUsers.SingleOrDefault(u => u.Id == vrlUserId);
        IncrementProgress();
        if (selectedUser==null)
        {
          throw new InvalidOperationException("Użytkownik pobrany z argumentu programu nie istnieje w bazie danych.\r\nSkontaktuj się z administratorem programu w celu wygenerowania nowego skrótu do programu.");
        }

        // A missing password argument becomes an empty string rather than null before the login
        // check.
        string inputPassword = vrlPassHash != null ? Cl_DataEncryption.DecryptText(vrlPassHash) : string.Empty;
        var presenter = new Cl_LoginUser(GetLoginManager(type));
        bool loggedIn = presenter.Login(selectedUser, inputPassword);
        if (loggedIn)
        {
          vrcModules.SetLoggedUser(selectedUser.FullName);
          vrcModules.SetDatabase(GetSelectedDatabaseName(Cl_Connection.ConnectionString));
          IncrementProgress();
          AfterModuleExecuted();
          return true;
        }
        throw new InvalidOperationException("Nieprawidłowe hasło w argumencie programu.\r\nSkontaktuj się z administratorem programu w celu wygenerowania nowego skrótu do programu.");
      }
      return false;
    }
    /// <summary>
    /// Returns the Initial Catalog part, so "Data Source=srv;Initial Catalog=Stock" gives "Stock".
    /// A null or empty connection string gives an empty name instead of a builder exception.
    /// </summary>
    private string GetSelectedDatabaseName(string vrpConnectionString)
    {
      if (!string.IsNullOrEmpty(vrpConnectionString))
      {
        var builder = new SqlConnectionStringBuilder(vrpConnectionString);
        return builder.InitialCatalog;
      }
      return string.Empty;
    }
    private void vruLogin_ButtonExitAppClicked(object sender, EventArgs e)
    {
      vrcView.ExitApplication();
    }
    private void LoginSuccessfullyLogged(object sender, EventArgs e)
    {
      // The interactive path counts no progress before this point, so the two increments below
      // make up the whole ProgressCount.
      vrcView.RemoveUserControl(vruLogin);
      vrcModules.SetLoggedUser(vruLogin.LoggedUser.FullName);
      vrcModules.SetDatabase(GetSelectedDatabaseName(Cl_Connection.ConnectionString));
      IncrementProgress();
      IncrementProgress();
      AfterModuleExecuted();
      vruLogin.Dispose();
    }

    private void LoginOnMaxLoginAttemptsExceeded(object vrpSender, EventArgs vrpEventArgs)
    {
      vrcView.ShowError("Przekroczono maksymalną liczbę prób logowań.",false);
    }


    public override int ProgressCount
    {
      get { return 2; }
    }
    public override string ModuleDisplayText
    {
      get { return "Logowanie użytkownika"; }
    }
  }
}
