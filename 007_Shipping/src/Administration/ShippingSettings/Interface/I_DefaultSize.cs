/*
 * Default parcel size form view: length, width, height, weight, a default flag and a description,
 * each both readable and writable.
 */
using elmeTia.Controls.BaseForms.Interface;

namespace Shipping.Administration.ShippingSettings.Interface
{
    public interface I_DefaultSize : I_BaseForm
    {
        decimal ParcelLength { get; set; }
        decimal ParcelWidth { get; set; }
        decimal ParcelHeight { get; set; }
        decimal ParcelWeight { get; set; }
        bool ParcelDefault { get; set; }
        string ParcelDescription { get; set; }
    }
}
