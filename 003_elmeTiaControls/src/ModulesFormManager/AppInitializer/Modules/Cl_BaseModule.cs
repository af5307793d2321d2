/*
 * Base for startup modules: it holds the shared progress sink, gives progress helpers, and raises
 * ModuleExecuted or ModuleError so the caller can move on. Subclasses implement Execute and must
 * call AfterModuleExecuted themselves, possibly later from a UI event handler.
 */
namespace elmeTia.Controls.ModulesFormManager.AppInitializer.Modules;

using System;
using elmeTia.Utilities;

public abstract class Cl_BaseModule : I_StartAppModule
{
    protected readonly I_Progress vrcProgress;

    public abstract void Execute();

    public abstract string ModuleDisplayText { get; }

    public event EventHandler? ModuleExecuted;

    public event EventHandler? ModuleError;

    public Cl_BaseModule(I_Progress vrpProgress)
    {
        this.vrcProgress = vrpProgress;
        // Counting is on by default; the license module turns it off for a chooser it starts
        // outside the normal sequence.
        this.CanIncrementProgress = true;
    }

    public void ChangeProgressStep(int vrpProgress)
    {
        if (this.CanIncrementProgress && this.vrcProgress != null)
        {
            this.vrcProgress.Progress += vrpProgress;
        }
    }

    public void IncrementProgress()
    {
        if (this.CanIncrementProgress && this.vrcProgress != null)
        {
            this.vrcProgress.Progress++;
        }
    }

    /// <summary>
    /// Unlike the step helpers, text changes ignore CanIncrementProgress.
    /// </summary>
    public void ChangeProgressText(String vrpText)
    {
        if (this.vrcProgress != null)
        {
            this.vrcProgress.ChangeProgressText(vrpText);
        }
    }

    public void AfterModuleExecuted()
    {
        this.ModuleExecuted?.Invoke(this, new EventArgs());
    }

    public void OnModuleError(Exception vrpEx)
    {
        // The exception itself is passed as sender, so handlers recover it by casting sender.
        this.ModuleError?.Invoke(vrpEx, new EventArgs());
    }

    /// <summary>
    /// One step by default; modules that advance more must override this so totals match.
    /// </summary>
    public virtual int ProgressCount => 1;

    public bool CanIncrementProgress { get; set; }
}
