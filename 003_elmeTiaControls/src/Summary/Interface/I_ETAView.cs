/*
 * Sets a time-left text and shows the controls that display the estimate.
 */
namespace elmeTia.Controls.Summary.Interface
{
    public interface I_ETAView
    {
        string TimeLeft { set; }

        void ShowETAControls();
    }
}
