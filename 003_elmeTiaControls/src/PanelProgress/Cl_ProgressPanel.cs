/*
 * A DevExpress progress panel preset with a simple border, a white background and default Polish
 * caption and description texts, which ChangeTitleText and ChangeProgressText can replace.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWaitForm;

namespace elmeTia.Controls.PanelProgress
{
    [ToolboxItem(true)]
    public class Cl_ProgressPanel : ProgressPanel
    {
        public Cl_ProgressPanel()
        {
            BorderStyle = BorderStyles.Simple;
            BackColor = Color.White;
            Caption = "Proszę czekać";
            Description = "Ładowanie...";
        }
    }
}
