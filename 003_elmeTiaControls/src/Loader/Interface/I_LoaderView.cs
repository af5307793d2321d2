/*
 * Extends the base loader view with closing, caption text and resizing to a Size.
 */
namespace elmeTia.Controls.Loader.Interface
{
    using System;
    using System.Drawing;

    public interface I_LoaderView : I_BaseLoaderView, IDisposable
    {
        void CloseLoader();

        string LoaderText { get; set; }

        void ChangeSize(Size vrpSize);
    }
}
