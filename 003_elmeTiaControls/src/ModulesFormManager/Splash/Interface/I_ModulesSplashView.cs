/*
 * Splash screen view used at startup. It combines error display and progress reporting with text
 * properties for program group, name, version, license and VAT, plus a license visibility flag. It
 * also sets the regular and bold font families, adds and removes user controls, adjusts layout,
 * and can close the dialog or exit the application.
 */
using System.Drawing;
using System.Windows.Forms;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.Splash.Interface
{
    public interface I_ModulesSplashView : I_ErrorShower, I_Progress
    {
        string ProgramGroup { get; set; }

        string ProgramName { get; set; }

        string LicenseText { get; set; }

        string ProgramVersion { get; set; }

        string VatText { get; set; }

        bool ShowLicense { get; set; }

        void RemoveFirstUserControl();

        void SetRegularFontFamily(FontFamily vrpFontFamily);

        void SetBoldFontFamily(FontFamily vrpFontFamily);

        void ExitApplication();

        void CloseDialog();

        void AdjustControlsLocation();

        void AddUserControl(UserControl vrpUserControl);

        void RemoveUserControl(UserControl vrpUserControl);
    }
}
