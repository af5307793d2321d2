/*
 * Validates a Ruch parcel from its data alone: height, length, width and weight must each be
 * nonzero and within a fixed maximum, 30, 50 and 20 cm and 20 kg. The shipment and stored parcel
 * arguments are not read. Checks run independently, each failure setting IsError and overwriting
 * MessageError, so the last failing message is the one returned.
 */
namespace Shipping.API.Validation
{
    public class Cl_RuchParcelValidator : I_ParcelValidator
    {
        public Entity.ClE_ValidationResult Validate(Context.tb_cur_Shipment vrcShipment, Context.tb_cur_Parcel vrpParcel, API.Entity.ClE_ParcelData vrpParcelData)
        {
            var vrcValidationResult = new Entity.ClE_ValidationResult();

            // Zero counts as not provided; a value equal to the limit passes, so a parcel of
            // height 30, length 50, width 20 and weight 20 is accepted.
            if (vrpParcelData.Height == 0 || vrpParcelData.Height > 30)
            {
                vrcValidationResult.IsError = true;
                vrcValidationResult.MessageError = $"Należy podać wysokość paczki oraz nie może ona przekraczać {30} cm.";
            }

            if (vrpParcelData.Length == 0 || vrpParcelData.Length > 50)
            {
                vrcValidationResult.IsError = true;
                vrcValidationResult.MessageError = $"Należy podać długość paczki oraz nie może ona przekraczać {50} cm.";
            }

            if (vrpParcelData.Width == 0 || vrpParcelData.Width > 20)
            {
                vrcValidationResult.IsError = true;
                vrcValidationResult.MessageError = $"Należy podać szerokość paczki oraz nie może ona przekraczać {20} cm.";
            }

            if (vrpParcelData.Weight == 0 || vrpParcelData.Weight > 20)
            {
                vrcValidationResult.IsError = true;
                vrcValidationResult.MessageError = $"Należy podać wagę paczki oraz nie może przekroczyć {20} kg.";
            }

            return vrcValidationResult;
        }
    }
}
