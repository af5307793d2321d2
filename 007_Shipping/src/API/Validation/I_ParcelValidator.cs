/*
 * Validates a parcel of a shipment against its parcel data and returns a ClE_ValidationResult.
 */
namespace Shipping.API.Validation
{
    public interface I_ParcelValidator
    {
        Entity.ClE_ValidationResult Validate(Context.tb_cur_Shipment vrcShipment, Context.tb_cur_Parcel vrpParcel, API.Entity.ClE_ParcelData vrpParcelData);
    }
}
