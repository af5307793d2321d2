/*
 * Windows Forms control where the user enters a SQL server, chooses Windows or user-and-password
 * authentication, and connects. It passes itself to ClP_ServerSelection both as the view and as
 * the source of server details, and once its handle exists the presenter fills in the history and
 * fields. Connecting validates the inputs, swaps the fields for a progress panel and runs the
 * presenter on a background task. The results come back through OnServerChoosed or OnError, and
 * both move their work to the UI thread. After ServerChoosed, listeners read ConnectionString and
 * Databases from the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Interface;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Presenter;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Controls.Properties;
using elmeTia.Controls.SelectDatabase.Entity;
using elmeTia.Controls.Touch.View;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;

namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.View
{
  public class UC_ServerSelector : XtraUserControl, I_ServerSelection, I_ServerInfo
  {
    protected readonly ClP_ServerSelection vrcPresenter;
    protected readonly Cl_ControlsBlocker vrcControlsBlocker = new Cl_ControlsBlocker();
    protected I_BaseErrorProvider<Control> vrcErrorProvider;
    protected I_ErrorShower vrcErrorShower;

    private readonly I_FontLoader vrcBoldFontLoader = new Cl_RobotoBoldFontLoader();
    private IContainer components;
    private DevExpress.XtraWaitForm.ProgressPanel pnlProgress;
    protected TextEdit frtxtPassword;
    protected TextEdit frtxtUser;
    protected CheckEdit frbitAuthorization;
    protected ComboBoxEdit frtxtServer;
    private Cl_TileGroupRobotoComponent btnConnect;
    protected Cl_TileGroupRobotoComponent btnExit;
    private Label lblServer;
    private Label lblPassword;
    private Label lblUser;

    public event EventHandler ServerChoosed;

    public event EventHandler ButtonExitAppClick; 
    
    public UC_ServerSelector()
    {
      // In design mode vrcPresenter stays null; OnHandleCreated checks the same condition before
      // using it.
      if (!Cl_Utilities.IsInDesignMode())
      {
        vrcPresenter = CreatePresenter();
      }
      InitializeComponent();

      // The loaded bold font replaces the labels' font at their current sizes. An
      // ArgumentException from loading or measuring it falls back to the generic sans-serif
      // family.
      try
      {
        SetBoldFontFamily(vrcBoldFontLoader.LoadFont());
        lblServer.Font.GetHeight();
      }
      catch (ArgumentException)
      {
        SetBoldFontFamily(new FontFamily(GenericFontFamilies.SansSerif));
      }

      // Starts with the input fields shown and the progress panel hidden.
      HideProgress();
      Disposed += UC_ServerSelector_Disposed;
    }

    private void SetBoldFontFamily(FontFamily vrpFontFamily)
    {
      lblServer.Font = new Font(vrpFontFamily, lblServer.Font.SizeInPoints);
      lblUser.Font = new Font(vrpFontFamily, lblUser.Font.SizeInPoints);
      lblPassword.Font = new Font(vrpFontFamily, lblPassword.Font.SizeInPoints);      
    }

    private void UC_ServerSelector_Disposed(object sender, EventArgs e)
    {
      vrcBoldFontLoader.Dispose();
    }

    protected virtual ClP_ServerSelection CreatePresenter()
    {
      return new ClP_ServerSelection(this);
    }

    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      if (!Cl_Utilities.IsInDesignMode())
      {
        // Validation and the presenter's Load need the child controls. The user and password state
        // is reapplied afterwards so that it matches the checkbox once Load has filled the fields.
        vrcErrorProvider = CreateErrorProvider();
        vrcPresenter.Load();
        BlockUnblockUserPass();
      }
    }

    private void UC_ServerSelector_Load(object sender, EventArgs e)
    {
      frtxtServer.Select();
    }

    protected virtual I_BaseErrorProvider<Control> CreateErrorProvider()
    {
      // Three rules, each checked when its editor loses focus. The server must not be empty and
      // must not end with a backslash (SRV\ fails, SRV\SQL passes). A user name is required only
      // when Windows authentication is off.
      return new Cl_FluentErrorProvider()
        .AddTextEmptyValidation(frtxtServer)
        .SetErrorMessage("Uzupełnij dane serwera")
        .SetValidationOnLostFocus()
        .EndValidation()
        .AddCustomValidation(frtxtServer)
        .AddMethodToCheck(() => frtxtServer.Text.EndsWith("\\"))
        .SetErrorMessage("Nieprawidłowe dane serwera")
        .SetValidationOnLostFocus()
        .EndValidation()
        .AddCustomValidation(frtxtUser)
        .AddMethodToCheck(() => string.IsNullOrEmpty(frtxtUser.Text) && !frbitAuthorization.Checked)
        .SetErrorMessage("Uzupełnij użytkownika")
        .SetValidationOnLostFocus()
        .EndValidation();
    }

    private void frtxt_KeyDown(object sender, KeyEventArgs e)
    {
      // Wired to the server, user and password editors. Only plain Enter connects, since KeyData
      // includes any modifier keys.
      if (e.KeyData == Keys.Return) Connect();
    }

    private void Connect()
    {
      vrcErrorProvider.ClearErrors();
      // The presenter runs only when every rule passes. The task is not awaited; its outcome
      // arrives through OnServerChoosed or OnError on a worker thread.
      if (!vrcErrorProvider.CheckErrors())
      {
        ShowProgress();
        Task.Factory.StartNew(() => { vrcPresenter.Connect(); });
      }
    }

    private void HideProgress()
    {
      frtxtServer.Visible = true;
      frtxtUser.Visible = true;
      frtxtPassword.Visible = true;
      lblServer.Visible = true;
      lblUser.Visible = true;
      lblPassword.Visible = true;
      frbitAuthorization.Visible = true;
      pnlProgress.Visible = false;
      pnlProgress.SendToBack();
    }

    private void ShowProgress()
    {
      frtxtServer.Visible = false;
      frtxtUser.Visible = false;
      frtxtPassword.Visible = false;
      lblServer.Visible = false;
      lblUser.Visible = false;
      lblPassword.Visible = false;
      frbitAuthorization.Visible = false;
      // The buttons stay visible; the panel is brought to the front because it sits over the area
      // of the input fields.
      pnlProgress.BringToFront();
      pnlProgress.Visible = true;
    }

    private void frbitAuthorization_CheckedChanged(object sender, EventArgs e)
    {
      BlockUnblockUserPass();
    }

    public void BlockUnblockUserPass()
    {
      // The checkbox state is passed for both fields, so they follow whether Windows
      // authentication is selected.
      vrcControlsBlocker.BlockControl(frtxtUser, frbitAuthorization.Checked);
      vrcControlsBlocker.BlockControl(frtxtPassword, frbitAuthorization.Checked);
    }

    #region I_ServerSelection Members

    public void BlockControls()
    {
      vrcControlsBlocker.BlockControls(Controls);
    }

    public void UnblockControls()
    {
      vrcControlsBlocker.UnblockControls(Controls);
      // Unblocking every control would also release the user and password fields, so the checkbox
      // rule is applied again.
      BlockUnblockUserPass();
    }

    public void SetLicenses(IEnumerable<E_SystemType> vrpSystemTypes)
    {
      vrcPresenter.SetLicenses(vrpSystemTypes);
    }
    
    public void OnServerChoosed()
    {
      // Called from the presenter's background task, so the work moves to the UI thread before the
      // panel is hidden and ServerChoosed is raised.
      this.InvokeOnUiThreadIfRequired(() =>
      {
        HideProgress();
        ServerChoosed?.Invoke(this, new EventArgs());
      });
    }


    public void OnError(string vrpError)
    {
      this.InvokeOnUiThreadIfRequired(() =>
      {
        HideProgress();
        // An error shower set through SetErrorShower takes precedence over the default message
        // box.
        if (vrcErrorShower != null)
        {
          vrcErrorShower.ShowError(vrpError, true);
        }
        else
        {
          XtraMessageBox.Show(vrpError, "elmeTia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

      });
    }

    public IEnumerable<string> LastConnections {
      // Returns a new list of the drop-down items as strings.
      get => frtxtServer.Properties.Items.Cast<object>().Select(c => c.ToString()).ToList();
      set
      {
        // The presenter sets this during Connect on a worker thread, so the update is marshalled.
        // Buttons[0] is the combo button added in InitializeComponent, and it is hidden when the
        // list is empty.
        frtxtServer.InvokeOnUiThreadIfRequired(() =>
        {
          frtxtServer.Properties.Items.Clear();
          foreach (var serverName in value)
          {
            frtxtServer.Properties.Items.Add(serverName);
          }

          frtxtServer.Properties.Buttons[0].Visible = value.Any();
        });
      }
    }

    public void SetErrorShower(I_ErrorShower vrpErrorShower)
    {
      vrcErrorShower = vrpErrorShower;
    }
    #endregion


    #region I_ServerInfo members

    public string Pass
    {
      get => frtxtPassword.Text;
      set => frtxtPassword.Text = value;
    }

    public string User {
      get => frtxtUser.Text;
      set => frtxtUser.Text = value;
    }

    public bool WindowsAuthorization {
      get => frbitAuthorization.Checked;
      set => frbitAuthorization.Checked = value;
    }

    public string Server {
      get => frtxtServer.Text;
      set => frtxtServer.Text = value;
    }

    #endregion

    /// <summary>
    /// ConnectionString is set at the start of a connect attempt, but Databases only after the list
    /// loads, so both are complete only once ServerChoosed has been raised.
    /// </summary>
    public string ConnectionString => vrcPresenter.ConnectionString;
    public IEnumerable<Cl_Database> Databases => vrcPresenter.Databases;

    private void btnConnect_TileClick(Cl_TileComponentBase vrpTile, EventArgs ea)
    {
      Connect();
    }

    private void lblServer_Click(object sender, EventArgs e)
    {
    
    }

    private void btnExit_TileClick(Cl_TileComponentBase vrpTile, EventArgs ea)
    {
      // The control only raises the event; what happens next is left to the listener.
      ButtonExitAppClick?.Invoke(this, ea);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Windows authentication starts checked (EditValue true), Enter in any of the three editors
    /// reaches Connect through frtxt_KeyDown, and the progress panel is placed over the input
    /// fields.
    /// </summary>
    private void InitializeComponent()
    {
            this.frtxtPassword = new DevExpress.XtraEditors.TextEdit();
            this.frtxtUser = new DevExpress.XtraEditors.TextEdit();
            this.frbitAuthorization = new DevExpress.XtraEditors.CheckEdit();
            this.pnlProgress = new DevExpress.XtraWaitForm.ProgressPanel();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblServer = new System.Windows.Forms.Label();
            this.btnExit = new elmeTia.Controls.Touch.View.Cl_TileGroupRobotoComponent();
            this.btnConnect = new elmeTia.Controls.Touch.View.Cl_TileGroupRobotoComponent();
            this.frtxtServer = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAuthorization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtServer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // frtxtPassword
            // 
            this.frtxtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtPassword.Location = new System.Drawing.Point(93, 110);
            this.frtxtPassword.Name = "frtxtPassword";
            this.frtxtPassword.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.frtxtPassword.Properties.Appearance.Options.UseFont = true;
            this.frtxtPassword.Properties.PasswordChar = '*';
            this.frtxtPassword.Size = new System.Drawing.Size(317, 24);
            this.frtxtPassword.TabIndex = 6;
            this.frtxtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frtxt_KeyDown);
            // 
            // frtxtUser
            // 
            this.frtxtUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtUser.Location = new System.Drawing.Point(93, 71);
            this.frtxtUser.Name = "frtxtUser";
            this.frtxtUser.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.frtxtUser.Properties.Appearance.Options.UseFont = true;
            this.frtxtUser.Size = new System.Drawing.Size(317, 24);
            this.frtxtUser.TabIndex = 4;
            this.frtxtUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frtxt_KeyDown);
            // 
            // frbitAuthorization
            // 
            this.frbitAuthorization.EditValue = true;
            this.frbitAuthorization.Location = new System.Drawing.Point(92, 41);
            this.frbitAuthorization.Name = "frbitAuthorization";
            this.frbitAuthorization.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.frbitAuthorization.Properties.Appearance.Options.UseFont = true;
            this.frbitAuthorization.Properties.Caption = "Autoryzacja Windows";
            this.frbitAuthorization.Size = new System.Drawing.Size(200, 21);
            this.frbitAuthorization.TabIndex = 2;
            this.frbitAuthorization.CheckedChanged += new System.EventHandler(this.frbitAuthorization_CheckedChanged);
            // 
            // pnlProgress
            // 
            this.pnlProgress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlProgress.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlProgress.Appearance.Options.UseBackColor = true;
            this.pnlProgress.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pnlProgress.AppearanceCaption.Options.UseFont = true;
            this.pnlProgress.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlProgress.AppearanceDescription.Options.UseFont = true;
            this.pnlProgress.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlProgress.Caption = "Proszę czekać";
            this.pnlProgress.Description = "Trwa łączenie z bazą danych...";
            this.pnlProgress.Location = new System.Drawing.Point(82, 40);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(246, 66);
            this.pnlProgress.TabIndex = 9;
            this.pnlProgress.Text = "pnlProgressPanel";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblPassword.Location = new System.Drawing.Point(40, 113);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(48, 21);
            this.lblPassword.TabIndex = 5;
            this.lblPassword.Text = "Hasło:";
            this.lblPassword.UseCompatibleTextRendering = true;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblUser.Location = new System.Drawing.Point(2, 74);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(85, 21);
            this.lblUser.TabIndex = 3;
            this.lblUser.Text = "Użytkownik:";
            this.lblUser.UseCompatibleTextRendering = true;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblServer.Location = new System.Drawing.Point(30, 3);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(57, 21);
            this.lblServer.TabIndex = 0;
            this.lblServer.Text = "Serwer:";
            this.lblServer.UseCompatibleTextRendering = true;
            this.lblServer.Click += new System.EventHandler(this.lblServer_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(114)))), ((int)(((byte)(171)))));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnExit.GroupText = "wyjdź";
            this.btnExit.Icon = global::elmeTia.Controls.Properties.Resources.icon_wyjscie;
            this.btnExit.Location = new System.Drawing.Point(0, 159);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 33);
            this.btnExit.TabIndex = 8;
            this.btnExit.TileClick += new elmeTia.Controls.Touch.View.TileClickEventHandle(this.btnExit_TileClick);
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnConnect.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnConnect.GroupText = "połącz";
            this.btnConnect.Icon = global::elmeTia.Controls.Properties.Resources.icon_polacz;
            this.btnConnect.Location = new System.Drawing.Point(299, 159);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(111, 33);
            this.btnConnect.TabIndex = 7;
            this.btnConnect.TileClick += new elmeTia.Controls.Touch.View.TileClickEventHandle(this.btnConnect_TileClick);
            // 
            // frtxtServer
            // 
            this.frtxtServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frtxtServer.Location = new System.Drawing.Point(93, 0);
            this.frtxtServer.Name = "frtxtServer";
            this.frtxtServer.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.frtxtServer.Properties.Appearance.Options.UseFont = true;
            this.frtxtServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtServer.Size = new System.Drawing.Size(317, 24);
            this.frtxtServer.TabIndex = 1;
            this.frtxtServer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frtxt_KeyDown);
            // 
            // UC_ServerSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.frtxtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.frbitAuthorization);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.frtxtServer);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.frtxtUser);
            this.Controls.Add(this.pnlProgress);
            this.Name = "UC_ServerSelector";
            this.Size = new System.Drawing.Size(410, 192);
            this.Load += new System.EventHandler(this.UC_ServerSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAuthorization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtServer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
