/*
 * Loads a FontFamily, and because it is disposable its owner can dispose it when finished.
 */
using System;
using System.Drawing;

namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities
{
    public interface I_FontLoader : IDisposable
    {
        FontFamily LoadFont();
    }
}
