/*
 * Saves and loads a form's size and maximized state, either as separate values or through an
 * I_ViewFormInfo that it fills or returns.
 */
using System.Drawing;

namespace elmeTia.Controls.ViewForm.Interface
{
    public interface I_ViewFormSupervisor
    {
        void SaveFormSize(Size vrpFormSize, bool vrpIsMaximized);

        void SaveFormSize(I_ViewFormInfo vrpViewFormInfo);

        I_ViewFormInfo LoadFormSize();

        void LoadFormSize(I_ViewFormInfo vrpViewFormInfo);
    }
}
