/*
 * Fills in the pick-up, posting or receive date on a shipment entity according to its courier,
 * defaulting a missing date to today. SetCorrectReceiveDate dispatches on CourierType; most
 * branches only replace a null date with DateTime.Now.Date. The GLS branch can move the date to a
 * work day, and the PEKAES branch computes both receive and delivery dates. For PEKAES,
 * SetPEKAESReceiveAndDeliveryDate calls CalculatePEKAESPickUpDate, which reads source documents
 * through Model.Cl_Model.Instance. That method falls back first to
 * GetCalculatePickUpDateByCreatedShipmentDateTimeValue and then to one business day from now. All
 * settings are read per courier from Cl_Common.ShippingParameters.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using ShippingCommon;
using Shipping.Context;
using Shipping.Utilities.Date;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.API.CreateShipmentData.PickUpDate
{
    public class Cl_PickUpDateSetter
    {

        /// <summary>
        /// vrpDocuments and vrpSecondaryDocuments are used only on the PEKAES path. Courier types
        /// with no branch below, such as UPS, are returned untouched.
        /// </summary>
        public void SetCorrectReceiveDate(tb_cur_Shipment vrcShipment,
            IEnumerable<int> vrpDocuments, IEnumerable<int> vrpSecondaryDocuments = null)
        {
            if (Convert.ToInt32(vrcShipment.CourierType) == (int)ECourierType.DPD)
            {
                // An existing date is kept; only a null one is replaced, by today's date with no
                // time part.
                DateTime lcpReceiveDate = (vrcShipment as tb_cur_ShipmentDPD).dpd_ReceiveDate ?? DateTime.Now.Date;
                (vrcShipment as tb_cur_ShipmentDPD).dpd_ReceiveDate = lcpReceiveDate;
                return;
            }

            if (Convert.ToInt32(vrcShipment.CourierType) == (int)ECourierType.GLS)
            {
                DateTime lcpPostingDate = (vrcShipment as tb_cur_ShipmentGLS).gls_PostingDate ?? DateTime.Now.Date;
                // When this flag is on, even a posting date that was already set is passed through
                // GetFirstWorkDayAfterHoliday.
                if (Cl_Common.ShippingParameters.GLSSetPostingDateToNextWorkDayGLS)
                {
                    (vrcShipment as tb_cur_ShipmentGLS).gls_PostingDate =
                        Cl_DateHelper.GetFirstWorkDayAfterHoliday(lcpPostingDate);
                }
                else
                {
                    (vrcShipment as tb_cur_ShipmentGLS).gls_PostingDate = lcpPostingDate;
                }

                return;
            }
            if (Convert.ToInt32(vrcShipment.CourierType) == (int)ECourierType.PEKAES)
            {
                SetPEKAESReceiveAndDeliveryDate(vrcShipment, vrpDocuments, vrpSecondaryDocuments);
                return;
            }
            if (Convert.ToInt32(vrcShipment.CourierType) == (int)ECourierType.FedEx)
            {
                DateTime lcpPickUpDate = (vrcShipment as tb_cur_ShipmentFedEx).fex_PickUpDate ?? DateTime.Now.Date;
                (vrcShipment as tb_cur_ShipmentFedEx).fex_PickUpDate = lcpPickUpDate;
                return;
            }
            // The DHL branch is last, so it needs no return.
            if (Convert.ToInt32(vrcShipment.CourierType) == (int)ECourierType.DHL)
            {
                DateTime lcpPickUpDate = (vrcShipment as tb_cur_ShipmentDHL).dhl_shipmentdate ?? DateTime.Now.Date;
                (vrcShipment as tb_cur_ShipmentDHL).dhl_shipmentdate = lcpPickUpDate;
            }
        }

        private void SetPEKAESReceiveAndDeliveryDate(tb_cur_Shipment vrcShipment, IEnumerable<int> vrpDocuments, IEnumerable<int> vrpSecondaryDocuments)
        {
            // Today is only the starting value. The delivery date set at the end is always
            // computed from the receive date, by passing the day after it and 1 to
            // AddBusinessDaysFromDate.
            DateTime lcpReceiveDate = DateTime.Now.Date;
            // Either parameter enables the calculated path. Otherwise the receive date comes from
            // passing tomorrow and 1 to AddBusinessDaysFromDate, and it overwrites any existing
            // pks_ReceiveDate.
            if (Cl_Common.ShippingParameters.GetIfCalculatePickUpDateValue(ECourierType.PEKAES) || Cl_Common.ShippingParameters.GetCalculatePickUpDateByCreatedShipmentDateTimeValue(ECourierType.PEKAES))
            {
                CalculatePEKAESPickUpDate(vrcShipment, vrpDocuments, vrpSecondaryDocuments);
                // If no receive date was set, today's date from above stays as the base for the
                // delivery date.
                if ((vrcShipment as tb_cur_ShipmentPekaes).pks_ReceiveDate.HasValue)
                {
                    lcpReceiveDate = Convert.ToDateTime((vrcShipment as tb_cur_ShipmentPekaes).pks_ReceiveDate);
                }
            }
            else
            {
                lcpReceiveDate = Cl_DateHelper.AddBusinessDaysFromDate(DateTime.Today.AddDays(1), 1);
                (vrcShipment as tb_cur_ShipmentPekaes).pks_ReceiveDate = lcpReceiveDate;
            }

            (vrcShipment as tb_cur_ShipmentPekaes).pks_DeliveryDate = Cl_DateHelper.AddBusinessDaysFromDate(lcpReceiveDate.AddDays(1), 1);
        }

        private void CalculatePEKAESPickUpDate(tb_cur_Shipment vrcShipment, IEnumerable<int> vrpDocuments, IEnumerable<int> vrpSecondaryDocuments = null)
        {
            DateTime? lcpPekaesReceiveDate;
            lcpPekaesReceiveDate = null;
            // When GetIfCalculatePickUpDateValue is off, the document checks are skipped and the
            // chain starts at the created-time fallback below.
            if (vrcShipment.CourierType == ECourierType.PEKAES)
            {
                if (Cl_Common.ShippingParameters.GetIfCalculatePickUpDateValue(ECourierType.PEKAES))
                {
                    bool lcpIspayment = false;
                    ClE_DocumentData lcpShippingExternalDocument = null;
                    // A document is looked up only when exactly one id is given. Zero or several
                    // ids skip the type check.
                    if (vrpDocuments != null && vrpDocuments.Count() == 1)
                    {
                        lcpShippingExternalDocument = Model.Cl_Model.Instance.DocumentDataGet(vrpDocuments.FirstOrDefault()).FirstOrDefault();
                        // Only a document whose dok_Typ is 16 switches to the date-from-document
                        // path.
                        if (lcpShippingExternalDocument != null && lcpShippingExternalDocument.dok_Typ == 16)
                        {
                            lcpIspayment = true;
                        }
                    }
                    // The secondary documents are consulted only when the primary one did not
                    // match.
                    if (!lcpIspayment && vrpSecondaryDocuments != null && vrpSecondaryDocuments.Count() == 1)
                    {
                        lcpShippingExternalDocument = Model.Cl_Model.Instance.DocumentDataGet(vrpSecondaryDocuments.FirstOrDefault()).FirstOrDefault();
                        if (lcpShippingExternalDocument != null && lcpShippingExternalDocument.dok_Typ == 16)
                        {
                            lcpIspayment = true;
                        }
                    }
                    if (lcpIspayment)
                    {
                        int lcpDaysAdd = Cl_Common.ShippingParameters.GetCalculatePickUpDateQuantityOfDaysValue(ECourierType.PEKAES);
                        // The configured count is subtracted in business days from
                        // dok_TerminRealizacji: a setting of 2 passes -2 to
                        // AddBusinessDaysFromDate.
                        lcpPekaesReceiveDate = Cl_DateHelper.AddBusinessDaysFromDate(Convert.ToDateTime(lcpShippingExternalDocument.dok_TerminRealizacji), -lcpDaysAdd);
                    }
                    else
                    {
                        lcpPekaesReceiveDate = GetCalculatePickUpDateByCreatedShipmentDateTimeValue(vrcShipment, ECourierType.PEKAES);
                    }
                }
                // Second attempt. It returns null when the created-time parameter is off.
                if (!lcpPekaesReceiveDate.HasValue)
                {
                    lcpPekaesReceiveDate = GetCalculatePickUpDateByCreatedShipmentDateTimeValue(vrcShipment, ECourierType.PEKAES);
                }

                if (!lcpPekaesReceiveDate.HasValue)
                {
                    // Last resort. Unlike the other default branches, it keeps the current time of
                    // day.
                    lcpPekaesReceiveDate = Cl_DateHelper.AddBusinessDaysFromDate(DateTime.Now, 1);
                }
                (vrcShipment as tb_cur_ShipmentPekaes).pks_ReceiveDate = lcpPekaesReceiveDate;
            }

        }

        /// <summary>
        /// Returns null when the created-time parameter is off for vrpCourier.
        /// </summary>
        private DateTime? GetCalculatePickUpDateByCreatedShipmentDateTimeValue(tb_cur_Shipment vrpShipment, ECourierType vrpCourier)
        {
            DateTime? lcpReceiveDate = null;
            if (Cl_Common.ShippingParameters.GetCalculatePickUpDateByCreatedShipmentDateTimeValue(vrpCourier))
            {
                DateTime lcpCreatedDate = DateTime.Now;
                int lcpDaysAdd = Cl_Common.ShippingParameters.GetCalculatePickUpDateAddQuantityOfDaysToCreatedShipmentDateValue(vrpCourier);

                // A non-zero day count takes precedence over the cut-off time.
                if (lcpDaysAdd != 0)
                {
                    lcpReceiveDate = Cl_DateHelper.AddBusinessDaysFromDate(Convert.ToDateTime(lcpCreatedDate), lcpDaysAdd);
                }
                else if (Cl_Common.ShippingParameters.GetTimeAfterSetReceiveDateToNextBussinesDayValue(vrpCourier).TimeOfDay < lcpCreatedDate.TimeOfDay)
                {
                    // With a count of 0 and a cut-off of 14:00, a shipment created at 15:30 passes
                    // now and 1 to AddBusinessDaysFromDate, while one created at 10:00 gets the
                    // current moment.
                    lcpReceiveDate = Cl_DateHelper.AddBusinessDaysFromDate(Convert.ToDateTime(lcpCreatedDate), 1);
                }
                else
                {
                    // This keeps the time of day, not just the date.
                    lcpReceiveDate = DateTime.Now;
                }
            }

            return lcpReceiveDate;
        }
    }
}
