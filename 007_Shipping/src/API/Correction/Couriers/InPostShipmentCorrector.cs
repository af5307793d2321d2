/*
 * Shortens the receiver's mobile number on InPost shipments to its last nine digits and reports
 * that it did so.
 */
using Shipping.API.Correction.Base;
using Shipping.API.Correction.DTO;
using Shipping.API.Correction.Interface;
using Shipping.Context;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shipping.API.Correction.Couriers
{
    public class InPostShipmentCorrector : BaseShipmentCorrector 
    {
        tb_cur_ShipmentInPost _shipment;
        bool _phoneNumberCorrected;

        public InPostShipmentCorrector(tb_cur_Shipment shipment)
        {
            // A shipment of any other type casts to null here.
            _shipment = shipment as tb_cur_ShipmentInPost;
        }

        protected override void CorrectPhoneNumber()
        {
            string vrlPhoneNumber = _shipment.sh_rec_mobile;

            // A number of nine characters or fewer is left as it is and is not reported as
            // corrected.
            if (vrlPhoneNumber.Length <= 9)
            {
                return;
            }

            vrlPhoneNumber = vrlPhoneNumber.Replace("+", "");
            vrlPhoneNumber = new string(vrlPhoneNumber.Where(x => !Char.IsWhiteSpace(x)).ToArray());
            vrlPhoneNumber = Regex.Replace(vrlPhoneNumber, @"[^0-9]+", "");
            if (vrlPhoneNumber.Length > 9)
            {
                // Keeps the last nine digits: "+48 600 123 456" loses the plus, the spaces and any
                // other non-digits to become "48600123456", and then becomes "600123456".
                vrlPhoneNumber = vrlPhoneNumber.Substring(vrlPhoneNumber.Length - 9, vrlPhoneNumber.Length - (vrlPhoneNumber.Length - 9));
            }
            _shipment.sh_rec_mobile = vrlPhoneNumber;
            _phoneNumberCorrected = true;
        }

        /// <summary>
        /// The message is the same whether or not anything changed; IsCorrected tells which case
        /// applies.
        /// </summary>
        public override CorrectionResult PhoneNumber
        {
            get { return new CorrectionResult { IsCorrected = _phoneNumberCorrected, Message = "Numer telefonu został automatycznie poprawiony." }; }
        }
    }
}
