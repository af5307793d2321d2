/*
 * Takes the user picked in the lookup and the typed password and asks ClP_Login to verify them
 * inside a progress-panel executer. The outcome is reported only through events. SetCustomUsers
 * and SetLoginManager pass their arguments straight to the presenter, which performs the check.
 * Nothing here resets the failure count, not even a successful login, so once the limit is reached
 * every further failure raises MaxLoginAttemptsExceeded again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.Login.Interface;
using elmeTia.Controls.Login.Presenter;
using elmeTia.Controls.Login.Utilities.LoginManager;
using elmeTia.Controls.PanelProgress;
using elmeTia.Controls.User.elmeTiaUser.View;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.User.Utilities;

namespace elmeTia.Controls.ModulesFormManager.Login.View
{
    /// <summary>
    /// Login panel shown on the splash: the user is picked from the list and the password is
    /// checked by the login manager. The third wrong password raises MaxLoginAttemptsExceeded
    /// instead of WrongLogin.
    /// </summary>
    public class UC_Login : XtraUserControl, I_Login
    {
        private const int vrsMaxLoginAttempts = 3;

        public event EventHandler SuccessfullyLogged;
        public event EventHandler WrongLogin;
        public event EventHandler MaxLoginAttemptsExceeded;
        public event EventHandler ButtonExitAppClicked;
        public event EventHandler<Cl_ProgressPanelEventArgs> LoginException;

        private readonly ClP_Login vrcPresenter;
        /// <summary>
        /// Counts failures across clicks and is incremented before the comparison. The first
        /// failure makes it 1 and the second makes it 2, and both raise WrongLogin. The third makes
        /// it 3, which meets the limit.
        /// </summary>
        private int vrcLoginAttempts;

        public UC_Login()
        {
            InitializeComponent();
            vrcPresenter = new ClP_Login(this);
        }

        public E_SystemType SystemType { get; set; }

        /// <summary>
        /// Assigned only after a successful check and before SuccessfullyLogged fires, so handlers
        /// of that event can read the chosen user.
        /// </summary>
        public I_LoginUser LoggedUser { get; private set; }

        public IEnumerable<I_LoginUser> DataSourceUsers
        {
            get { return frintUsers.DataSource; }
            set
            {
                // The sequence is copied into a new list before it reaches the lookup. Then the
                // first user is preselected, so the box is never empty after a fill. A null value
                // throws from the List constructor.
                frintUsers.DataSource = new List<I_LoginUser>(value);
                frintUsers.SetFirstValue();
            }
        }

        public void SetCustomUsers(IEnumerable<I_LoginUser> vrpUsers)
        {
            vrcPresenter.SetCustomUsers(vrpUsers);
        }

        public void SetLoginManager(I_LoginManager vrpLoginManager)
        {
            vrcPresenter.SetLoginManager(vrpLoginManager);
        }

        /// <summary>
        /// The check runs behind a progress panel; an exception from the login manager is passed
        /// on through LoginException.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // User and password are read here on the click and captured by the lambda, so the
            // check works on the values present when the button was pressed rather than reading
            // the controls inside the executed action.
            I_LoginUser vrlUser = frintUsers.SelectedObject;
            string vrlPassword = frtxtPassword.Text;
            var vrlExecuter = new Cl_ProgressPanelExecuter(this);
            // Attached before Execute so the handler is already in place when the action runs.
            vrlExecuter.ActionError += (s, a) => LoginException?.Invoke(this, a);
            vrlExecuter.Execute(() =>
            {
                if (vrcPresenter.Login(vrlUser, vrlPassword))
                {
                    LoggedUser = vrlUser;
                    SuccessfullyLogged?.Invoke(this, EventArgs.Empty);
                }
                else if (++vrcLoginAttempts >= vrsMaxLoginAttempts)
                {
                    MaxLoginAttemptsExceeded?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    // Only this plain wrong-password branch clears the password box. When the
                    // limit is reached, the text is left as typed.
                    frtxtPassword.Text = string.Empty;
                    WrongLogin?.Invoke(this, EventArgs.Empty);
                }
            });
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            ButtonExitAppClicked?.Invoke(this, EventArgs.Empty);
        }

        private Cl_UserLookUpEdit frintUsers;
        private TextEdit frtxtPassword;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private SimpleButton btnLogin;
        private SimpleButton btnExit;

        private void InitializeComponent()
        {
            this.frintUsers = new Cl_UserLookUpEdit();
            this.frtxtPassword = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.btnLogin = new SimpleButton();
            this.btnExit = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Użytkownik:";
            // 
            // frintUsers
            // 
            this.frintUsers.Location = new Point(90, 10);
            this.frintUsers.Name = "frintUsers";
            this.frintUsers.Size = new Size(220, 20);
            this.frintUsers.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(10, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Hasło:";
            // 
            // frtxtPassword
            // 
            this.frtxtPassword.Location = new Point(90, 36);
            this.frtxtPassword.Name = "frtxtPassword";
            this.frtxtPassword.Properties.PasswordChar = '*';
            this.frtxtPassword.Size = new Size(220, 20);
            this.frtxtPassword.TabIndex = 1;
            // 
            // btnLogin
            // 
            this.btnLogin.ImageOptions.Image = elmeTia.Controls.Properties.Resources.icon_zaloguj;
            this.btnLogin.Location = new Point(154, 66);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(75, 23);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Zaloguj";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // btnExit
            // 
            this.btnExit.ImageOptions.Image = elmeTia.Controls.Properties.Resources.icon_wyjscie;
            this.btnExit.Location = new Point(235, 66);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Wyjście";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // UC_Login
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.frintUsers);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.frtxtPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnExit);
            this.Name = "UC_Login";
            this.Size = new Size(320, 100);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
