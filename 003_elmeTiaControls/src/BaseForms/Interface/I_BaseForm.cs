/*
 * Contract between ClP_BaseForm presenters and their windows. Through it the presenter reads the
 * border mode and the close result, switches the buttons, locks input, shows the window modally
 * and closes it.
 */
using System;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;

namespace elmeTia.Controls.BaseForms.Interface
{
    /// <summary>
    /// Window driven by a ClP_BaseForm presenter.
    /// </summary>
    public interface I_BaseForm : IDisposable
    {
        bool IsSizeable { get; }

        E_DialogResult FormDialogResult { get; }

        void BlockAllControls();

        void ChangeButtonsMode(E_ButtonsMode vrpMode);

        E_DialogResult ShowDialogWindow();

        void CloseDialogWindow();

        void ShowToolTip(string vrpText, string vrpTitle);
    }
}
