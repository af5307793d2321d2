/*
 * Public contract that exposes a read-only int parcel quantity.
 */
namespace Shipping.Parcel.Interface
{
    public interface I_FrmSelectPackageQuantity
    {
        int ParcelQuantity { get; }
    }
}
