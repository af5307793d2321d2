using Shipping.Administration.ShippingSettings.View;
using Shipping.Context;
using System.Windows.Forms;

namespace Shipping.Administration.ShippingSettings
{
    /// <summary>
    /// Opens the list of saved parcel dimensions for picking one row.
    /// </summary>
    public class Cl_ListWithParcelDimensionOpener
    {
        /// <summary>
        /// Returns the chosen dimension, or null when the list is closed without a choice.
        /// </summary>
        public ClE_DimensionParcel GetParcelDimension()
        {
            using (Frm_ParcelDefaultSizeList vrlFrmSizes = new Frm_ParcelDefaultSizeList(true))
            {
                if (vrlFrmSizes.ShowDialog() == DialogResult.OK)
                {
                    return vrlFrmSizes.SelectedObject as ClE_DimensionParcel;
                }
            }

            return null;
        }
    }
}
