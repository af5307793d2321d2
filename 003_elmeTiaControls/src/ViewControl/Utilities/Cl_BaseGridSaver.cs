using DevExpress.Utils;
using DevExpress.Utils.Serializing;

namespace elmeTia.Controls.ViewControl.Utilities
{
    /// <summary>
    /// Saves and restores the whole layout of a grid as bytes.
    /// </summary>
    public abstract class Cl_BaseGridSaver
    {
        protected OptionsLayoutBase vrcOptions = OptionsLayoutBase.FullLayout;

        public abstract byte[] GetGridData(ISupportXtraSerializer vrpGrid);

        public abstract void RestoreGridData(ISupportXtraSerializer vrpGrid, byte[] vrpData);
    }
}
