/*
 * Public contract with one method that handles a change of parcel type.
 */
namespace Shipping.Interface
{
    public interface I_ParcelType
    {
        void ParcelType_Changed();
    }
}
