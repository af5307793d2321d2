/*
 * Runs a subclass's ExecuteAction on a background thread while a loader view is shown, and relays
 * progress to the view, an I_Timer and a Windows taskbar progress button. Execute starts the
 * thread and then shows the view. The worker keeps any exception in ThrowedException, and Execute
 * rethrows it wrapped in Cl_InLoaderException once ShowLoader returns. Progress calls
 * (CreateProgress, then ReportProgress or IncrementProgress) can come from the worker, so every
 * taskbar update is marshalled to the UI thread of the taskbar's parent form. An optional
 * interrupt control, taken from a view that is an I_Interrupter, sets IsInterrupted when clicked,
 * and the running action can read that flag.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils.Taskbar;
using DevExpress.Utils.Taskbar.Core;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.Loader.ETA;
using elmeTia.Controls.Loader.Interface;
using elmeTia.Controls.Loader.Timer;
using elmeTia.Controls.Summary.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.Loader.Utilities
{
	public abstract class Cl_BaseLoader : I_Loader, I_Progress, IDisposable
	{
		protected readonly I_BaseLoaderView vrcView;
		protected readonly Thread vrcThread;
		protected readonly Cl_ProgramMessages vrcMessages;

		/// <summary>
		/// Backing value of Sfera; true makes the worker thread start in a single-threaded
		/// apartment.
		/// </summary>
		private bool vrcSphere;
		private Control vrcInterrupter;

		protected bool vrcIsInterrupted = false;
		private bool vrcCanInterrupt;

		/// <summary>
		/// Shared by every loader instance: created once by the first Execute that finds an open
		/// form with a non-empty title, and never replaced afterwards, so all loaders drive the
		/// same taskbar button.
		/// </summary>
		protected static TaskbarAssistant vrsTaskBarManager = null;

		protected readonly I_ETAView vrcETAView;
		/// <summary>
		/// Replaced by InjectCalculator and disposed at the end of each Execute.
		/// </summary>
		protected I_Timer vrcTimer;

		/// <summary>
		/// Last value passed to ReportProgress; IncrementProgress adds one to it.
		/// </summary>
		protected int vrcCurrentProgress = 0;

		protected abstract void ExecuteAction();
		public abstract void ChangeProgressText(string vrpText);

		public Cl_BaseLoader(Cl_ProgramMessages vrpMessages, I_BaseLoaderView vrpView = null, I_ETAView vrpETAView = null)
		{
			vrcView = vrpView;
			vrcMessages = vrpMessages;

			// Background, so a still-running action does not keep the process alive on exit;
			// created once per loader, so each instance runs its action on this single thread.
			vrcThread = new Thread(ThreadMethod) { IsBackground = true };

			if (vrcView is I_Interrupter)
			{
				RegisterInterrupter(((I_Interrupter)vrcView).Interrupter);
			}

			vrcETAView = vrpETAView;
			vrcTimer = new Cl_TimerFactory(vrcETAView, new Cl_SimpleETACalculator()).GetTimer();
		}

		protected void RegisterInterrupter(Control vrpInterrupter)
		{
			if (vrpInterrupter != null)
			{
				vrcInterrupter = vrpInterrupter;
				vrcInterrupter.Click += InterruptControl_Click;
			}
		}

		/// <summary>
		/// Acts only on the first click while interruption is allowed: it marks the loader
		/// interrupted, blocks the button, switches the taskbar button to its error state and stops
		/// the timer. Nothing here stops the worker thread itself.
		/// </summary>
		void InterruptControl_Click(object sender, EventArgs e)
		{
			if (vrcInterrupter != null && CanInterrupt && !IsInterrupted)
			{
				IsInterrupted = true;
				new Cl_ControlsBlocker().BlockControl(vrcInterrupter, true);
				SetTaskBarAssistantMode(TaskbarButtonProgressMode.Error);

				if (vrcTimer != null)
				{
					vrcTimer.Stop();
				}
			}
		}

		/// <summary>
		/// Runs on the worker thread. Any exception from the action is caught and kept in
		/// ThrowedException instead of ending the thread, and the taskbar is cleared either way;
		/// the timer is stopped here only on success, and Execute stops it again in its finally
		/// block.
		/// </summary>
		protected virtual void ThreadMethod()
		{
			try
			{
				if (Cl_ProgramProperties.Initializer != null)
				{
					Cl_ProgramProperties.Initializer.SetDefaultSkin();
				}

				Thread.Sleep(5);
				ExecuteAction();
				SetTaskBarAssistantMode(TaskbarButtonProgressMode.NoProgress);

				vrcTimer.Stop();
			}
			catch (Exception ex)
			{
				SetTaskBarAssistantMode(TaskbarButtonProgressMode.NoProgress);
				ThrowedException = ex;
			}
		}

		public virtual void Execute()
		{
			// Uses the first open form as the taskbar owner, but only if it has a title; an
			// untitled first form is never used to create the static manager.
			Form programForm = Application.OpenForms.Cast<Form>().FirstOrDefault();

			if (programForm != null && string.IsNullOrEmpty(programForm.Text))
			{
				programForm = null;
			}

			if (vrsTaskBarManager == null && programForm != null)
			{
				vrsTaskBarManager = new TaskbarAssistant();
				vrsTaskBarManager.ParentControl = programForm;
			}
			SetTaskBarAssistantMode(TaskbarButtonProgressMode.Indeterminate);

			IWin32Window owner = null;

			try
			{
				// A loader whose thread is already running is not started again; Execute then only
				// runs its finally block.
				if (vrcThread.IsAlive == false)
				{
					if (vrcMessages != null)
					{
						// OwnerForm points at the loader view while the loader runs; the previous
						// owner is restored in finally even if Execute throws.
						owner = vrcMessages.OwnerForm;
						vrcMessages.OwnerForm = vrcView as IWin32Window;
					}

					InitInterrupter();

					// The thread starts before the view is shown, so the action may already report
					// progress while the view is still opening.
					vrcThread.Start();

					// If the previous message owner is a form that belongs to another thread, the
					// view is shown through that form's Invoke, on its UI thread.
					if (owner is Form && ((Form)owner).InvokeRequired)
					{
						((Form)owner).Invoke(new MethodInvoker(() => vrcView.ShowLoader()));
					}
					else
					{
						vrcView.ShowLoader();
					}

					// With a modal ShowLoader, as in Frm_LoaderBase, this point is reached only
					// after the view closes, so the worker's outcome is known here.
					if (ThrowedException != null)
					{
						SetTaskBarAssistantMode(TaskbarButtonProgressMode.NoProgress);
						throw new Cl_InLoaderException(ThrowedException.Message, ThrowedException);

					}
				}
			}
			finally
			{
				if (vrcMessages != null)
				{
					vrcMessages.OwnerForm = owner;
				}

				// The timer is disposed after every Execute, so a timer serves one run unless
				// InjectCalculator replaces it.
				vrcTimer.Stop();
				vrcTimer.Dispose();
			}
		}

		/// <summary>
		/// Resets IsInterrupted and shows or hides the interrupt control according to CanInterrupt,
		/// on the control's UI thread; does nothing when no control was registered.
		/// </summary>
		private void InitInterrupter()
		{
			if (vrcInterrupter != null)
			{
				Action action;
				IsInterrupted = false;

				if (CanInterrupt == false)
				{
					action = () => vrcInterrupter.Visible = false;
				}
				else
				{
					action = () => vrcInterrupter.Visible = true;
				}

				vrcInterrupter.InvokeOnUiThreadIfRequired(() => action());
			}
		}

		/// <summary>
		/// Example: after ReportProgress(4), this reports 5.
		/// </summary>
		public virtual void IncrementProgress()
		{
			ReportProgress(vrcCurrentProgress + 1);
		}

		/// <summary>
		/// Pushes one value to all three targets: the taskbar (through its UI thread), the timer
		/// and the view.
		/// </summary>
		public virtual void ReportProgress(int vrpProgress)
		{
			vrcCurrentProgress = vrpProgress;

			GenerateProgressOnTaskbar(vrpProgress);

			vrcTimer.Progress = vrpProgress;
			vrcView.Progress = vrpProgress;
		}

		/// <summary>
		/// Switches the taskbar from indeterminate to a determinate bar with the given maximum (the
		/// minimum is not passed to the taskbar), then bounds and starts the timer and sets up the
		/// view.
		/// </summary>
		public virtual void CreateProgress(int vrpMinimum, int vrpMaximum)
		{
			SetTaskBarAssistantMode(TaskbarButtonProgressMode.Normal);
			SetTaskbarAssistantMaximumValue(vrpMaximum);

			vrcTimer.SetBounds(vrpMinimum, vrpMaximum);
			vrcTimer.StartTimer();

			vrcView.CreateProgress(vrpMinimum, vrpMaximum);
		}

		public int Progress
		{
			get { return vrcCurrentProgress; }
			set
			{
				ReportProgress(value);
			}
		}

		/// <summary>
		/// Disposes the current timer and builds a new one for the same ETA view; if this is called
		/// before CreateProgress, the new timer is the one that gets started.
		/// </summary>
		public virtual void InjectCalculator(I_ETACalculator vrpEtaCalculator)
		{
			vrcTimer.Dispose();
			vrcTimer = new Cl_TimerFactory(vrcETAView, vrpEtaCalculator).GetTimer();
		}

		private void SetTaskbarAssistantMaximumValue(int vrpMaximum)
		{
			Action action = () =>
			{
				if (vrsTaskBarManager != null)
				{
					vrsTaskBarManager.ProgressMaximumValue = vrpMaximum;
				}
			};

			if (vrsTaskBarManager != null)
			{
				ResolveThreadProblem(vrsTaskBarManager.ParentControl, action);
			}
		}

		/// <summary>
		/// ObjectDisposedException is swallowed, so a mode change after the taskbar or its parent
		/// has been disposed does nothing.
		/// </summary>
		public virtual void SetTaskBarAssistantMode(TaskbarButtonProgressMode vrpMode)
		{
			Action action = () =>
			{
				try
				{
					if (vrsTaskBarManager != null)
					{
						vrsTaskBarManager.ProgressMode = vrpMode;
					}
				}
				catch (ObjectDisposedException)
				{
				}
			};

			if (vrsTaskBarManager != null)
			{
				ResolveThreadProblem(vrsTaskBarManager.ParentControl, action);
			}
		}

		/// <summary>
		/// Runs the action on the control's UI thread, directly if already there; with no parent
		/// control the action is dropped.
		/// </summary>
		private void ResolveThreadProblem(Control vrpControl, Action vrpAction)
		{
			if (vrpControl == null)
			{
				return;
			}

			vrpControl.InvokeOnUiThreadIfRequired(() =>
			{
				vrpAction.Invoke();
			});
		}


		protected internal void GenerateProgressOnTaskbar(int vrpProgress)
		{
			Action action = () =>
			{
				if (vrsTaskBarManager != null)
				{
					vrsTaskBarManager.ProgressCurrentValue = vrpProgress;
				}
			};

			if (vrsTaskBarManager != null)
			{
				ResolveThreadProblem(vrsTaskBarManager.ParentControl, action);
			}

		}

		#region I_Loader Members

		public Exception ThrowedException { get; private set; }

		/// <summary>
		/// The apartment state can only be set before the thread starts, hence the IsAlive check;
		/// false sets ApartmentState.Unknown.
		/// </summary>
		public bool Sfera
		{
			get { return vrcSphere; }
			set
			{
				vrcSphere = value;

				if (vrcThread.IsAlive == false)
				{
					vrcThread.SetApartmentState(value ? ApartmentState.STA : ApartmentState.Unknown);
				}
			}
		}

		public virtual bool IsInterrupted { get; set; }

		/// <summary>
		/// Setting it immediately re-applies the interrupt control's visibility.
		/// </summary>
		public virtual bool CanInterrupt
		{
			get
			{
				return vrcCanInterrupt;
			}
			set
			{
				vrcCanInterrupt = value;
				InitInterrupter();
			}
		}

		#endregion

		#region Implementation of IDisposable

		public virtual void Dispose()
		{
		}

		#endregion
	}
}
