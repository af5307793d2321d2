/*
 * Runs a borderless splash window that fades in, hands control to a ClP_ModulesSplash presenter,
 * and shows loading progress, program details and user controls supplied by that presenter. The
 * form starts at zero opacity; when it is shown, an opacity manager fades it in and, once that
 * completes, calls the presenter's Load. Progress updates are queued and applied on background
 * tasks that marshal onto the UI thread, and the same value is mirrored on the taskbar button.
 * Closing by the user is always cancelled, so only CloseDialog (fade out, then DialogResult OK) or
 * ExitApplication (DialogResult Cancel) can end the dialog.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Animation;
using DevExpress.Utils.Taskbar;
using DevExpress.Utils.Taskbar.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using elmeTia.Controls.BaseForms.Utilities.OpacityManager;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Controls.ModulesFormManager.Splash.Presenter;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Initializer;

// ReSharper disable SuggestBaseTypeForParameter

namespace elmeTia.Controls.ModulesFormManager.Splash.View
{
    using Image = System.Drawing.Image;

    public partial class Frm_ModulesSplash : XtraForm, I_Opacity, I_ModulesSplashView, I_ErrorShower, I_Progress
    {
        /// <summary>
        /// Disposed together with the presenter in Frm_ModulesSplash_Disposed.
        /// </summary>
        private readonly Pen vrcBorderPen = new Pen(Color.FromArgb(159, 214, 1), 2);

        // Zmienne ogólne
        private readonly Cl_ApplicationMainFactory vrcApplicationMainFactory = Cl_ApplicationMainFactory.GetModulesFactory();

        private readonly Cl_Initializer vrcInitializer = new Cl_Initializer();

        /// <summary>
        /// Built in the constructor with this form as its view, and disposed when the form is
        /// disposed.
        /// </summary>
        private ClP_ModulesSplash vrcPresenter;

        /// <summary>
        /// Drawn in place of the numeric value by frintProgressBar_CustomDisplayText; replaced
        /// through ChangeProgressText.
        /// </summary>
        private string vrcProgressBarText = "Ładowanie...";

        /// <summary>
        /// Guards the progress fields in CreateProgress and makes the queued progress actions in
        /// ChangeProgress run one at a time.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Held while a user control is added or removed, so one fade transition ends before the
        /// next starts.
        /// </summary>
        private readonly object _syncAnim = new object();
        private int vrcProgress;
        private int vrcProgressMax;
        /// <summary>
        /// The most recent task started by ChangeProgress; CloseDialog polls it so the final
        /// progress update lands before the fade out.
        /// </summary>
        private Task vrcTask;
        /// <summary>
        /// Win32 hit-test message and its results, used by WndProc to let the borderless form be
        /// dragged.
        /// </summary>
        private const int WM_NCHITTEST = 132;
        private const int HTCLIENT = 1;
        private const int HTCAPTION = 2;

        private readonly TaskbarAssistant vrcTaskbarAssistant = new TaskbarAssistant();
        /// <summary>
        /// Holds pending progress updates; each task started by ChangeProgress dequeues the oldest,
        /// so updates apply in the order they were made even if tasks start out of order.
        /// </summary>
        private readonly ConcurrentQueue<Action> vrcQueue = new ConcurrentQueue<Action>();
        private readonly I_Common vrcCommon;

        /// <summary>
        /// Maps the 0 to 1 Opacity onto percent: Opacity 0.5 reads as 50, and setting 75 gives
        /// Opacity 0.75.
        /// </summary>
        public int OpacityPercent
        {
            get => Convert.ToInt32(Opacity * 100);

            set => Opacity = value / (double) 100;
        }

        /// <summary>
        /// Background image and icon are set before the presenter is created, and Opacity is set to
        /// 0 so nothing is seen until the fade-in started in the Shown handler.
        /// </summary>
        public Frm_ModulesSplash(I_Modules vrpModules, I_Common vrpCommon,
            I_MainUserControlGetter vrpMainUserControlGetter, Image vrpBackgroundImage = null)
        {
            InitializeComponent();

            SetCustomBackgroundImage(vrpBackgroundImage);

            SetProgramIconImage(vrpCommon.ProgramIcon);

            Opacity = 0;
            Disposed += Frm_ModulesSplash_Disposed;

            // ReSharper disable once VirtualMemberCallInContructor
            vrcPresenter = new ClP_ModulesSplash(this, vrpModules, vrpCommon, vrpMainUserControlGetter);

            SetTaskbarAssistant();
        }

        /// <summary>
        /// A null image keeps the background image assigned by the designer.
        /// </summary>
        protected virtual void SetCustomBackgroundImage(Image vrpBackgroundImage)
        {
            if (vrpBackgroundImage is null)
            {
                return;
            }

            BackgroundImage = vrpBackgroundImage;
        }

        /// <summary>
        /// With no icon the picture box stays empty, and AdjustControlsLocation then hides it and
        /// shifts the labels left.
        /// </summary>
        protected virtual void SetProgramIconImage(Image vrpProgramIcon)
        {
            if (vrpProgramIcon is null)
            {
                return;
            }

            frimgProgramIcon.Image = vrpProgramIcon;
        }

        /// <summary>
        /// Uses the first open form of the application as the taskbar parent, or null if none is
        /// open, and gives the taskbar the bar's Maximum of 200 so both show the same positions.
        /// </summary>
        private void SetTaskbarAssistant()
        {
            Form vrlFormToSet = Application.OpenForms.Cast<Form>().FirstOrDefault();
            vrcTaskbarAssistant.ProgressMaximumValue = frintProgressBar.Properties.Maximum;
            vrcTaskbarAssistant.ParentControl = vrlFormToSet;
            vrcTaskbarAssistant.ProgressMode = TaskbarButtonProgressMode.Normal;
        }

        /// <summary>
        /// The size is read with SizeInPoints because the Font constructor without a unit takes
        /// points, while the designer fonts are set in pixels.
        /// </summary>
        public void SetRegularFontFamily(FontFamily vrpFontFamily)
        {
            lblVersion.Font = new Font(vrpFontFamily, lblVersion.Font.SizeInPoints);

            lblLicenseText.Font = new Font(vrpFontFamily, lblLicenseText.Font.SizeInPoints);
            lblVatText.Font = new Font(vrpFontFamily, lblVatText.Font.SizeInPoints);
            lblVatText.Font.GetHeight();
        }

        public void SetBoldFontFamily(FontFamily vrpFontFamily)
        {
            lblProgramGroup.Font = new Font(vrpFontFamily, lblProgramGroup.Font.SizeInPoints);
            lblProgramName.Font = new Font(vrpFontFamily, lblProgramName.Font.SizeInPoints);
            lblProgramVersion.Font = new Font(vrpFontFamily, lblProgramVersion.Font.SizeInPoints);

            lblVat.Font = new Font(vrpFontFamily, lblVat.Font.SizeInPoints);
            lblLicense.Font = new Font(vrpFontFamily, lblLicense.Font.SizeInPoints);
            lblLicense.Font.GetHeight();
        }

        /// <summary>
        /// Relayout for missing content: empty group text hides the group label and moves the
        /// program name up to its place in a larger 30 point font.
        /// </summary>
        public void AdjustControlsLocation()
        {
            if (string.Equals(lblProgramGroup.Text, string.Empty))
            {
                lblProgramGroup.Visible = false;
                lblProgramName.Location = new Point(208, 32);
                lblProgramName.Size = new Size(338, 41);
                lblProgramName.TextAlign = ContentAlignment.TopLeft;
                lblProgramName.Font = new Font(lblProgramName.Font.FontFamily, 30, FontStyle.Bold);
            }

            // With no icon every text label moves 75 pixels left into the freed space; for example
            // lblVersion goes from X 215 to X 140.
            if (frimgProgramIcon.Image != null)
            {
                return;
            }

            frimgProgramIcon.Visible = false;
            lblProgramGroup.Location = new Point(lblProgramGroup.Location.X - 75, lblProgramGroup.Location.Y);
            lblProgramName.Location = new Point(lblProgramName.Location.X - 75, lblProgramName.Location.Y);
            lblVersion.Location = new Point(lblVersion.Location.X - 75, lblVersion.Location.Y);
            lblProgramVersion.Location = new Point(lblProgramVersion.Location.X - 75, lblProgramVersion.Location.Y);
        }

        /// <summary>
        /// Scales the caller's progress onto the bar's range and applies it through the queue and a
        /// background task, so callers on any thread do not block on the UI.
        /// </summary>
        private void ChangeProgress(int vrpProgress, int vrpProgressMax)
        {
            void VrlAction()
                                      {
                                          // A maximum of zero or less would divide by zero, so the
                                          // update is dropped.
                                          if (vrpProgressMax <= 0)
                                          {
                                              return;
                                          }

                                          int vrlActualProgress = frintProgressBar.Position;

                                          // Decimal division keeps the ratio exact before
                                          // truncation: with Maximum 200, progress 10 of 50 gives
                                          // 10 * 4 = 40, and progress 1 of 3 gives 66.67, stored
                                          // as 66.
                                          int vrlProgressToSet =
                                              (int) (vrpProgress *
                                                     (frintProgressBar.Properties.Maximum / (decimal) vrpProgressMax));

                                          // When the new value is lower than the bar's current
                                          // position, only the bar is moved back and the taskbar
                                          // value is left as it was.
                                          if (vrlActualProgress > vrlProgressToSet)
                                          {
                                              frintProgressBar.InvokeOnUiThreadIfRequired(() =>
                                              {
                                                  frintProgressBar.Position = vrlProgressToSet;
                                              });

                                              return;
                                          }

                                          frintProgressBar.InvokeOnUiThreadIfRequired(() =>
                                          {
                                              frintProgressBar.Position = vrlProgressToSet;
                                              vrcTaskbarAssistant.ProgressCurrentValue = vrlProgressToSet;
                                          });
                                      }

            vrcQueue.Enqueue(VrlAction);

            vrcTask = Task.Factory.StartNew(() =>
            {
                lock (_syncObject)
                {
                    if (vrcQueue.TryDequeue(out Action vrlAction))
                    {
                        vrlAction.Invoke();
                    }
                }
            });
        }

        /// <summary>
        /// Skipped in the designer; at run time the fade-in starts here, and Load runs only after
        /// the form is fully visible.
        /// </summary>
        private void Frm_ModulesSplash_Shown(object sender, EventArgs e)
        {
            if (Cl_Utilities.IsInDesignMode())
            {
                return;
            }

            using (I_OpacityManager vrlOpacityManager = vrcApplicationMainFactory.GetOpacityManager())
            {
                vrlOpacityManager.Show(this);

                vrlOpacityManager.Completed += vrlStartOpacityManager_Completed;
            }
        }

        /// <summary>
        /// Starts the presenter's loading once the fade-in has finished.
        /// </summary>
        private void vrlStartOpacityManager_Completed(object sender, EventArgs e)
        {
            vrcPresenter.Load();
        }

        /// <summary>
        /// Hits the system reports as client area are turned into caption hits, so the form, which
        /// has no border or title bar, can be dragged by any point of its surface.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NCHITTEST)
            {
                base.WndProc(ref m);
                if ((int) m.Result == HTCLIENT)
                {
                    m.Result = new IntPtr(HTCAPTION);
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        private void Frm_ModulesSplash_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// The taskbar progress is cleared first; an ObjectDisposedException from that step is
        /// ignored so the presenter and pen are still disposed.
        /// </summary>
        private void Frm_ModulesSplash_Disposed(object sender, EventArgs e)
        {
            try
            {
                vrcTaskbarAssistant.ProgressMode = TaskbarButtonProgressMode.NoProgress;
            }
            catch (ObjectDisposedException)
            {
            }

            vrcPresenter.Dispose();
            vrcBorderPen.Dispose();
        }

        /// <summary>
        /// Runs when the fade out ends; setting DialogResult closes a form shown with ShowDialog,
        /// and the glow effect is removed first.
        /// </summary>
        private void vrlOpacityManager_Completed(object sender, EventArgs e)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                FormBorderEffect = FormBorderEffect.Default;
                DialogResult = DialogResult.OK;
            });
        }
        /// <summary>
        /// Waits off the UI thread, polling every 100 ms, until the last progress task finishes,
        /// then on the UI thread removes the closing guard and fades out in steps of 10 percent.
        /// </summary>
        public void CloseDialog()
        {
            void vrlAction()
            {
                this.FormClosing -= Frm_ModulesSplash_FormClosing;
                using (I_OpacityManager vrlOpacityManager = vrcApplicationMainFactory.GetOpacityManager())
                {
                    vrlOpacityManager.PercentStep = 10;

                    vrlOpacityManager.Hide(this);

                    vrlOpacityManager.Completed += vrlOpacityManager_Completed;
                }
            }

            Task.Factory.StartNew(() =>
            {
                while (vrcTask != null && !vrcTask.IsCompleted)
                {
                    Thread.Sleep(100);
                }

                this.InvokeOnUiThreadIfRequired(vrlAction);
            });
        }

        /// <summary>
        /// Removes the closing guard first, because Frm_ModulesSplash_FormClosing would otherwise
        /// cancel this Close.
        /// </summary>
        public void ExitApplication()
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                FormClosing -= Frm_ModulesSplash_FormClosing;
                DialogResult = DialogResult.Cancel;
                Close();
            });
        }

        /// <summary>
        /// Blocks every close, including by the user, until CloseDialog or ExitApplication detaches
        /// this handler.
        /// </summary>
        private void Frm_ModulesSplash_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// TransitionManager captures panel1 at StartTransition and fades to the new look at
        /// EndTransition, so the content changes must happen between those two calls.
        /// </summary>
        private void AnimAddUserControl(UserControl vrpUserControl)
        {
            vrpUserControl.InvokeOnUiThreadIfRequired(vrlAction);

            return;

            void vrlAction()
            {
                vrpUserControl.Dock = DockStyle.Fill;

                addUserControlTransitionManager.StartTransition(panel1);

                try
                {
                    pnlUserControlPanel.Controls.Add(vrpUserControl);
                    pnlUserControlPanel.BringToFront();
                    vrpUserControl.BringToFront();

                    picLoader.Visible = false;
                }
                finally
                {
                    // In finally so the transition is ended even if adding the control throws; the
                    // taskbar is paused while a user control is shown.
                    addUserControlTransitionManager.EndTransition();

                    vrpUserControl.Select();
                    vrcTaskbarAssistant.ProgressMode = TaskbarButtonProgressMode.Paused;
                }

                frintProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// Any transition still running is ended before the next one starts, because a manager can
        /// hold only one captured start state.
        /// </summary>
        public void AddUserControl(UserControl vrpUserControl)
        {
            this.InvokeOnUiThreadIfRequired(vrlAction);

            return;

            void vrlAction()
            {
                lock (_syncAnim)
                {
                    if (addUserControlTransitionManager.IsTransition)
                    {
                        addUserControlTransitionManager.EndTransition();
                    }

                    AnimAddUserControl(vrpUserControl);
                }
            }
        }

        /// <summary>
        /// Mirrors AddUserControl: fades the control out, shows the loader again and puts the
        /// taskbar and progress bar back to normal.
        /// </summary>
        public void RemoveUserControl(UserControl vrpUserControl)
        {
            this.InvokeOnUiThreadIfRequired(vrlAction);

            return;

            void vrlAction()
            {
                lock (_syncAnim)
                {
                    if (removeUserControlTransitionManager.IsTransition)
                    {
                        removeUserControlTransitionManager.EndTransition();
                    }

                    removeUserControlTransitionManager.StartTransition(panel1);

                    try
                    {
                        pnlUserControlPanel.Controls.Remove(vrpUserControl);
                        pnlUserControlPanel.SendToBack();

                        picLoader.Visible = true;
                    }
                    finally
                    {
                        removeUserControlTransitionManager.EndTransition();
                    }

                    // The removed control is disposed here, so callers must not show it again.
                    vrpUserControl.Dispose();
                    vrcTaskbarAssistant.ProgressMode = TaskbarButtonProgressMode.Normal;
                    frintProgressBar.Visible = true;
                }
            }
        }
        /// <summary>
        /// Resets progress to zero for a new run with the given maximum; the minimum is not stored.
        /// </summary>
        public void CreateProgress(int vrpMinimum, int vrpMaximum)
        {
            lock (_syncObject)
            {
                vrcProgressMax = vrpMaximum;
                vrcProgress = 0;
            }
        }

        /// <summary>
        /// Each set both stores the value and queues a bar update scaled by the maximum from
        /// CreateProgress.
        /// </summary>
        public int Progress
        {
            get => vrcProgress;
            set
            {
                vrcProgress = value;
                ChangeProgress(vrcProgress, vrcProgressMax);
            }
        }
        /// <summary>
        /// The taskbar button turns to error state before the presenter shows the message.
        /// </summary>
        public void ShowError(string vrpErrorText, bool vrpShowBackButton = false)
        {
            this.InvokeOnUiThreadIfRequired(() =>
            {
                vrcTaskbarAssistant.ProgressMode = TaskbarButtonProgressMode.Error;
            });
            vrcPresenter.ShowError(vrpErrorText, vrpShowBackButton);
        }

        /// <summary>
        /// BringToFront moves a control to index 0 of its parent's Controls, so this takes the
        /// control most recently brought to the front, normally the last one added by
        /// AnimAddUserControl.
        /// </summary>
        public void RemoveFirstUserControl()
        {
            UserControl vrlUserControl = pnlUserControlPanel.Controls[0] as UserControl;

            RemoveUserControl(vrlUserControl);
        }

        /// <summary>
        /// Replaces the numeric text on the bar with the current vrcProgressBarText.
        /// </summary>
        private void frintProgressBar_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = vrcProgressBarText;
        }

        /// <summary>
        /// The field is set first and Refresh then forces a redraw, which raises CustomDisplayText
        /// with the new text.
        /// </summary>
        public void ChangeProgressText(string vrpText)
        {
            vrcProgressBarText = vrpText;
            frintProgressBar.InvokeOnUiThreadIfRequired(() => { frintProgressBar.Refresh(); });
        }

        public string ProgramGroup
        {
            get => lblProgramGroup.Text;
            set => lblProgramGroup.Text = value;
        }

        public string ProgramName
        {
            get => lblProgramName.Text;
            set => lblProgramName.Text = value;
        }

        /// <summary>
        /// Marshalled to the UI thread so the presenter may set it from any thread; ProgramName and
        /// ProgramVersion are set directly.
        /// </summary>
        public string LicenseText
        {
            get => lblLicenseText.Text;
            set => lblLicenseText.InvokeOnUiThreadIfRequired(() => { lblLicenseText.Text = value; });
        }

        public string ProgramVersion
        {
            get => lblProgramVersion.Text;
            set => lblProgramVersion.Text = value;
        }

        public string VatText
        {
            get => lblVatText.Text;
            set => lblVatText.InvokeOnUiThreadIfRequired(() => { lblVatText.Text = value; });
        }

        /// <summary>
        /// Reads true only when all four license labels are visible; the designer starts them
        /// hidden, and the setter changes all four at once.
        /// </summary>
        public bool ShowLicense
        {
            get => lblLicense.Visible && lblLicenseText.Visible && lblVat.Visible && lblVatText.Visible;

            set
            {
                this.InvokeOnUiThreadIfRequired(() =>
                {
                    lblVat.Visible = lblVatText.Visible =
                        lblLicense.Visible = lblLicenseText.Visible = value;
                });
            }
        }

        /// <summary>
        /// Any switch to maximized is undone, so the form keeps its fixed splash size.
        /// </summary>
        private void Frm_ModulesSplash_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
        }
    }
}
