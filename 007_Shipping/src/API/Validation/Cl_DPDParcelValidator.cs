/*
 * Validates one DPD parcel against size and weight limits picked by package type and, for standard
 * parcels, by the shipment's national or international order type. Every failed check sets IsError
 * and overwrites MessageError, so the result carries only the last failing message. Envelope and
 * pallet limits add the weights of the shipment's other parcels of the same type, leaving out
 * vrpParcel itself, so an edited parcel is not counted twice. An international standard parcel
 * whose height is not its longest side throws instead of returning a result.
 */
using System;
using System.Linq;

namespace Shipping.API.Validation
{
    public class Cl_DPDParcelValidator : I_ParcelValidator
    {
        public Entity.ClE_ValidationResult Validate(Context.tb_cur_Shipment vrcShipment, Context.tb_cur_Parcel vrpParcel, API.Entity.ClE_ParcelData vrpParcelData)
        {
            var vrcValidationResult = new Entity.ClE_ValidationResult();

            // Zero is treated as no package type chosen.
            if (vrpParcelData.PackageType == 0)
            {
                vrcValidationResult.IsError = true;
                vrcValidationResult.MessageError = "Należy podać typ paczki.";
            }

            if (vrpParcelData.PackageType == (int)Shipping.Utilities.DPD.Enumeration.E_DPDPackageType.Standard)
            {
                // The order type is read by casting the shipment to tb_cur_ShipmentDPD and
                // converting dpd_OrderType to int for comparison with the enum.
                if (Convert.ToInt32((vrcShipment as Context.tb_cur_ShipmentDPD).dpd_OrderType) == (int)Shipping.Utilities.DPD.Enumeration.E_OrderTypeDPD.National)
                {
                    if (vrpParcelData.Weight == 0)
                    {
                        vrcValidationResult.IsError = true;
                        vrcValidationResult.MessageError = $"Należy podać wagę paczki";
                    }

                    // Above 50 kg fixed per-side maxima apply, plus a 700 kg ceiling; for example
                    // 60 kg at length 130, width 70, height 100 fails only the length check.
                    if (vrpParcelData.Weight > 50)
                    {
                        if (vrpParcelData.Height > 180)
                        {
                            vrcValidationResult.IsError = true;
                            vrcValidationResult.MessageError = $"Wysokość paczki nie może przekraczać {180} cm.";
                        }

                        if (vrpParcelData.Length > 120)
                        {
                            vrcValidationResult.IsError = true;
                            vrcValidationResult.MessageError = $"Długość paczki nie może przekraczać {120} cm.";
                        }

                        if (vrpParcelData.Width > 80)
                        {
                            vrcValidationResult.IsError = true;
                            vrcValidationResult.MessageError = $"Szerokość paczki nie może przekraczać {80} cm.";
                        }

                        if (vrpParcelData.Weight > 700)
                        {
                            vrcValidationResult.IsError = true;
                            vrcValidationResult.MessageError = $"Waga paczki nie może przekraczać {700} kg.";
                        }
                    }
                    else //50kg
                    {
                        // Up to 50 kg any side over 150 cm fails.
                        if (vrpParcelData.Width > 150 || vrpParcelData.Height > 150 || vrpParcelData.Length > 150)
                        {
                            vrcValidationResult.IsError = true;
                            vrcValidationResult.MessageError = $"Długość najdłuższego boku paczki nie może przekraczać {150} cm.";
                        }

                        // A zero weight is already reported above, so this minimum check skips it;
                        // 0.5 kg fails here.
                        if (vrpParcelData.Weight != 0 && vrpParcelData.Weight < 1)
                        {
                            vrcValidationResult.IsError = true;
                            vrcValidationResult.MessageError = "Waga paczki musi być większa od 1 kg.";
                        }

                        // The three sides are summed: 100 + 100 + 110 = 310 fails even though no
                        // side exceeds 150.
                        if (vrpParcelData.Height + vrpParcelData.Length + vrpParcelData.Width > 300)
                        {
                            vrcValidationResult.IsError = true;
                            vrcValidationResult.MessageError = $"Suma długości, szerokości i wysokości paczki nie może przekraczać {300} cm.";
                        }
                    }
                }

                if (Convert.ToInt32((vrcShipment as Context.tb_cur_ShipmentDPD).dpd_OrderType) == (int)Shipping.Utilities.DPD.Enumeration.E_OrderTypeDPD.International)
                {
                    // Height must be at least as long as both other sides; ties are allowed.
                    if (vrpParcelData.Height >= vrpParcelData.Width && vrpParcelData.Height >= vrpParcelData.Length)
                    {
                        if (vrpParcelData.Weight == 0)
                        {
                            vrcValidationResult.IsError = true;
                            vrcValidationResult.MessageError = $"Należy podać wagę paczki";
                        }

                        if (vrpParcelData.Weight > 31.50m)
                        {
                            vrcValidationResult.IsError = true;
                            vrcValidationResult.MessageError = $"Waga paczki nie może przekroczyć {31.50m} kg.";
                        }

                        if (vrpParcelData.Width > 150 || vrpParcelData.Height > 150 || vrpParcelData.Length > 150)
                        {
                            vrcValidationResult.IsError = true;
                            vrcValidationResult.MessageError = $"Długość najdłuższego boku paczki nie może przekraczać {150} cm.";
                        }

                        // Height plus girth: height 80, length 60, width 50 gives 80 + 120 + 100 =
                        // 300 and passes, while width 51 gives 302 and fails.
                        if ((vrpParcelData.Height + (2 * vrpParcelData.Length) + (2 * vrpParcelData.Width)) > 300)
                        {
                            vrcValidationResult.IsError = true;
                            vrcValidationResult.MessageError = $"Suma obwodu podstawy i wysokości opakowania (2 x długość + 2x szerokość + wysokość) nie może przekraczać {300} cm.";
                        }
                    }
                    else
                    {
                        // Thrown rather than recorded in the result, so callers receive an
                        // exception instead of IsError.
                        throw new InvalidOperationException("Wysokość musi być najdłuższym bokiem paczki.");
                    }
                }
            }

            if (vrpParcelData.PackageType == (int)Shipping.Utilities.DPD.Enumeration.E_DPDPackageType.Dox)
            {
                // Envelope weights are pooled per shipment: other envelopes of 0.3 kg plus this
                // one at 0.25 kg give 0.55 kg and fail; a zero weight also fails.
                if (vrpParcelData.Weight == 0 || (vrpParcelData.Weight + vrcShipment.tb_cur_Parcel.Where(x => x != vrpParcel && x.par_packagetype == vrpParcelData.PackageType).Sum(x => x.par_weight)) > 0.5m)
                {
                    vrcValidationResult.IsError = true;
                    vrcValidationResult.MessageError = $"Waga koperty musi być podana oraz łączna waga kopert nie może przekraczać {0.5m} kg w jednej przesyłce.";
                }
            }
            // Pallets have their own per-side maxima, a pooled weight ceiling and a per-pallet
            // minimum weight.
            if (vrpParcelData.PackageType == (int)Shipping.Utilities.DPD.Enumeration.E_DPDPackageType.Palette)
            {
                if (vrpParcelData.Weight == 0)
                {
                    vrcValidationResult.IsError = true;
                    vrcValidationResult.MessageError = $"Należy podać wagę palety.";
                }

                if (vrpParcelData.Height > 170)
                {
                    vrcValidationResult.IsError = true;
                    vrcValidationResult.MessageError = $"Wysokość palety nie może przekraczać {170} cm.";
                }

                if (vrpParcelData.Length > 120)
                {
                    vrcValidationResult.IsError = true;
                    vrcValidationResult.MessageError = $"Długość palety nie może przekraczać {120} cm.";
                }

                if (vrpParcelData.Width > 80)
                {
                    vrcValidationResult.IsError = true;
                    vrcValidationResult.MessageError = $"Szerokość palety nie może przekraczać {80} cm.";
                }

                // Pooled like envelopes: existing pallets of 300 kg plus this one at 450 kg give
                // 750 kg and fail.
                if ((vrpParcelData.Weight + vrcShipment.tb_cur_Parcel.Where(x => x != vrpParcel && x.par_packagetype == vrpParcelData.PackageType).Sum(x => x.par_weight)) > 700)
                {
                    vrcValidationResult.IsError = true;
                    vrcValidationResult.MessageError = $"Łączna waga palet nie może przekraczać {700} kg.";
                }

                // Exactly 31.5 kg fails; a zero weight also fails here, so its final message is
                // this one rather than the missing-weight message.
                if (vrpParcelData.Weight <= 31.50m)
                {
                    vrcValidationResult.IsError = true;
                    vrcValidationResult.MessageError = $"Waga palety nie może być mniejsza niż {31.50m} kg.";
                }
            }

            // IsError stays false when no check failed.
            return vrcValidationResult;
        }
    }
}
