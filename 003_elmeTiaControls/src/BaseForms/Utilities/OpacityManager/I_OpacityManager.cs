/*
 * Shows or hides an I_Opacity target using the Interval and PercentStep settings, raises
 * Completed, and is disposable.
 */
namespace elmeTia.Controls.BaseForms.Utilities.OpacityManager
{
    using System;

    public interface I_OpacityManager : IDisposable
    {
        void Show(I_Opacity vrpControl);

        void Hide(I_Opacity vrpControl);

        int Interval { get; set; }

        int PercentStep { get; set; }

        event EventHandler Completed;
    }
}
