/*
 * Disposable loader view that shows itself and holds a progress value within bounds given to
 * CreateProgress.
 */
namespace elmeTia.Controls.Loader.Interface
{
    using System;

    public interface I_BaseLoaderView : IDisposable
    {
        void ShowLoader();

        void CreateProgress(int vrpMinimum, int vrpMaximum);

        int Progress { get; set; }
    }
}
