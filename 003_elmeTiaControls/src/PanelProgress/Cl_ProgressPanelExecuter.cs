/*
 * Runs an action on a background task while a progress panel sits centred over a host control and
 * the host's child controls are blocked. Execute queues RunActionSync, which shows the panel,
 * saves the currently blocked set, blocks the children and runs the action. It then reports any
 * exception through ActionError and keeps the panel visible for at least 150 ms. Finally it hides
 * the panel, restores the blocked set and raises ActionExecuted. The host's Resize re-centres the
 * panel, and the host's Disposed disposes it. The generic subclass only adapts an I_BaseList<T> to
 * the Control constructor.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Utilities;

using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace elmeTia.Controls.PanelProgress
{
    public class Cl_ProgressPanelExecuter<T> : Cl_ProgressPanelExecuter
    {
        /// <summary>
        /// The list object must itself be a Control, or the as-cast yields null and the base
        /// constructor fails when it subscribes to Disposed.
        /// </summary>
        public Cl_ProgressPanelExecuter(I_BaseList<T> vrpBaseList) : base(vrpBaseList as Control)
        {
        }
    }

    public class Cl_ProgressPanelExecuter : I_Progress
    {
        /// <summary>
        /// Minimalny czas prezentowania panelu podczas ładowania. Przydaje się przy szybkich operacjach gdzie
        /// użytkownik nie zdąży zobaczyć panelu. 
        /// </summary>
        private const int vrsMinProgressPanelTime = 150;

        public event EventHandler ActionExecuted;

        public event EventHandler<Cl_ProgressPanelEventArgs> ActionError;

        private readonly Control vrcControlWithProgressPanel;

        /// <summary>
        /// One panel per executer, reused by every Execute call and disposed together with the
        /// host.
        /// </summary>
        private readonly Cl_ProgressPanel vrcPanel = new Cl_ProgressPanel();

        private readonly I_ControlsBlocker vrcControlsBlocker = Cl_ApplicationMainFactory.GetModulesFactory().GetControlsBlocker();

        public Cl_ProgressPanelExecuter(Control vrpControlWithProgressPanel)
        {
            vrcControlWithProgressPanel = vrpControlWithProgressPanel;
            vrcControlWithProgressPanel.Disposed += vrcControlWithProgressPanel_Disposed;
            vrcControlWithProgressPanel.Resize += ControlWithProgressPanelOnResize;
        }

        private void ControlWithProgressPanelOnResize(object vrpSender, EventArgs vrpEventArgs)
        {
            SetProgressPanelLocation();
        }

        /// <summary>
        /// Returns as soon as the task is queued; the result is reported only through
        /// ActionExecuted and ActionError.
        /// </summary>
        public void Execute(Action vrpAction)
        {
            Task.Factory.StartNew(() => RunActionSync(vrpAction));
        }

        protected virtual void RunActionSync(Action vrpAction)
        {
            vrcControlWithProgressPanel.InvokeOnUiThreadIfRequired(ShowPanel);

            // The set is read before BlockControls runs, so the finally block can put exactly this
            // set back.
            var vrlBlockedControls = vrcControlsBlocker.GetBlockedControls(vrcControlWithProgressPanel);

            vrcControlsBlocker.BlockControls(vrcControlWithProgressPanel.Controls);

            var vrlStopWatch = Stopwatch.StartNew();

            try
            {
                // The stopwatch times only this call, which hands the action to
                // InvokeOnUiThreadIfRequired on the panel.
                vrcPanel.InvokeOnUiThreadIfRequired(vrpAction);
            }
            catch (Exception vrlException)
            {
                // With no ActionError subscriber the exception is swallowed, and ActionExecuted
                // still fires below.
                if (ActionError != null)
                {
                    vrcPanel.InvokeOnUiThreadIfRequired(() => ActionError(this, new Cl_ProgressPanelEventArgs(vrlException)));
                }
            }
            finally
            {
                vrlStopWatch.Stop();
                // Pads short runs on the calling thread, which under Execute is the task's thread;
                // an action taking 40 ms sleeps 150 − 40 = 110 ms.
                if (vrlStopWatch.ElapsedMilliseconds < vrsMinProgressPanelTime)
                {
                    Thread.Sleep((int)(vrsMinProgressPanelTime - vrlStopWatch.ElapsedMilliseconds));
                }

                vrcControlWithProgressPanel.InvokeOnUiThreadIfRequired(HidePanel);

                // Unblocking every child and then re-blocking the saved list leaves controls that
                // were blocked before the action still blocked.
                vrcControlsBlocker.UnblockControls(vrcControlWithProgressPanel.Controls.Cast<Control>().ToList());
                vrcControlsBlocker.BlockControls(vrlBlockedControls);
            }

            // This sits after the finally, so it fires after a caught error too, unless an
            // ActionError handler itself throws.
            if (ActionExecuted != null)
            {
                vrcPanel.InvokeOnUiThreadIfRequired(() => ActionExecuted(this, EventArgs.Empty));
            }
        }

        private void SetProgressPanelLocation()
        {
            // Integer centring: a 400×300 host and a 246×73 panel give (200 − 123, 150 − 36) =
            // (77, 114).
            vrcPanel.Location = new System.Drawing.Point((vrcControlWithProgressPanel.Size.Width / 2) - (vrcPanel.Width / 2),
                                                         (vrcControlWithProgressPanel.Size.Height / 2) - (vrcPanel.Height / 2));
        }

        protected virtual void ShowPanel()
        {
            // Skips the work if the host was disposed before the task reached this point.
            if (!(vrcControlWithProgressPanel.IsDisposed))
            {
                vrcControlWithProgressPanel.Controls.Add(vrcPanel);
                SetProgressPanelLocation();
                vrcPanel.BringToFront();
            }
        }

        protected virtual void HidePanel()
        {
            if (!(vrcControlWithProgressPanel.IsDisposed))
            {
                vrcControlWithProgressPanel.Controls.Remove(vrcPanel);
            }
        }

        public void CreateProgress(int vrpMinimum, int vrpMaximum)
        {
        }

        public int Progress { get; set; }

        public virtual void ChangeTitleText(string vrpText)
        {
            // The text change goes through the same InvokeOnUiThreadIfRequired helper, so a
            // background action can call it.
            vrcPanel.InvokeOnUiThreadIfRequired(() => vrcPanel.Caption = vrpText);
        }

        public virtual void ChangeProgressText(string vrpText)
        {
            vrcPanel.InvokeOnUiThreadIfRequired(() => vrcPanel.Description = vrpText);
        }

        private void vrcControlWithProgressPanel_Disposed(object sender, EventArgs e)
        {
            vrcPanel.Dispose();
        }
    }
}
