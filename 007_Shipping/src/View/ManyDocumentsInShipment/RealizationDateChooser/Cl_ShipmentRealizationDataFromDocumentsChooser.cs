/*
 * Chooses a pickup date for a shipment built from several documents and writes it into an
 * I_ReceiveDate. When the courier's settings enable the calculation and document ids are given,
 * each document is loaded and only type 16 ones are kept. Their realization date, moved back by a
 * configured number of business days, becomes the pickup date. If the documents disagree, the user
 * picks one in Frm_RealizationDateChooser. When that path sets nothing, a rule based on the
 * current date and time is tried, and the next business day is the last fallback. All per-courier
 * settings come from Cl_Common.ShippingParameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Utilities;
using ShippingCommon;
using Shipping.Context;
using Shipping.Model;
using Shipping.View.ManyDocumentsInShipment.RealizationDateChooser.Interface;
using Shipping.View.ManyDocumentsInShipment.RealizationDateChooser.View;
using Shipping.Utilities.Date;
using Shipping.Application.Shared.Courier.Enumeration;

namespace Shipping.View.ManyDocumentsInShipment.RealizationDateChooser
{
    public class Cl_ShipmentRealizationDataFromDocumentsChooser
    {
        public void SetPickUpDate(ECourierType vrpCourier, I_ReceiveDate vrpReceiveDate, IEnumerable<int> vrpDocumentIdList)
        {
            // Each fallback below runs only while this flag is still false.
            bool vrlReceiveDateIsSet = false;

            if (Cl_Common.ShippingParameters.GetIfCalculatePickUpDateValue(vrpCourier) && vrpDocumentIdList != null)
            {
                List<ClE_DocumentData> vrlDocumentDataList = new List<ClE_DocumentData>();
                foreach (int vrlDocumentId in vrpDocumentIdList)
                {
                    ClE_DocumentData vrlDocument = Cl_Model.Instance.DocumentDataGet(vrlDocumentId).FirstOrDefault();
                    // Only documents of type 16 take part in the date calculation.
                    if (vrlDocument.dok_Typ == 16)
                    {
                        vrlDocumentDataList.Add(vrlDocument);
                    }
                }

                if (vrlDocumentDataList.Any())
                {
                    vrpReceiveDate.ReceiveDate = ChoosePickUpDate(vrpCourier, vrlDocumentDataList);
                    vrlReceiveDateIsSet = true;
                }
                else
                {
                    // No qualifying document: fall back to the rule based on the current date or
                    // time.
                    SetPickUpDateByCurrentDateOrTime(vrpReceiveDate, ref vrlReceiveDateIsSet, vrpCourier);
                }

            }

            // This step is reached when the calculation is off for the courier, when no ids were
            // passed, or when earlier steps set nothing.
            if (!vrlReceiveDateIsSet)
            {
                SetPickUpDateByCurrentDateOrTime(vrpReceiveDate, ref vrlReceiveDateIsSet, vrpCourier);
            }

            if (!vrlReceiveDateIsSet)
            {
                // The last resort is the current moment plus one business day.
                DateTime vrlCurrentDateTimeNextWorkingDay = Cl_DateHelper.AddBusinessDaysFromDate(DateTime.Now, 1);
                vrpReceiveDate.ReceiveDate = vrlCurrentDateTimeNextWorkingDay;
            }
        }

        /// <summary>
        /// Acts only when the courier's created-shipment rule is on; otherwise it leaves the flag
        /// false. A non-zero day count adds that many business days to now. A zero count compares
        /// now with the cutoff time of day: with a 14:00 cutoff, 15:10 gives the next business day
        /// and 09:00 gives now.
        /// </summary>
        private void SetPickUpDateByCurrentDateOrTime(I_ReceiveDate vrpReceiveDate, ref bool vrpReceiveDateIsSet, ECourierType vrpCourier)
        {
            if (Cl_Common.ShippingParameters.GetCalculatePickUpDateByCreatedShipmentDateTimeValue(vrpCourier))
            {
                Int32 vrlDaysToAdd = Cl_Common.ShippingParameters.GetCalculatePickUpDateAddQuantityOfDaysToCreatedShipmentDateValue(vrpCourier);

                if (vrlDaysToAdd != 0)
                {
                    vrpReceiveDate.ReceiveDate = Cl_DateHelper.AddBusinessDaysFromDate(Convert.ToDateTime(DateTime.Now), vrlDaysToAdd);
                    vrpReceiveDateIsSet = true;
                }
                else
                {
                    if (Cl_Common.ShippingParameters.GetTimeAfterSetReceiveDateToNextBussinesDayValue(vrpCourier).TimeOfDay <= DateTime.Now.TimeOfDay)
                    {
                        vrpReceiveDate.ReceiveDate = Cl_DateHelper.AddBusinessDaysFromDate(Convert.ToDateTime(DateTime.Now), 1);
                        vrpReceiveDateIsSet = true;
                    }
                    else
                    {
                        vrpReceiveDate.ReceiveDate = DateTime.Now;
                        vrpReceiveDateIsSet = true;
                    }
                }
            }
        }

        private DateTime? ChoosePickUpDate(ECourierType vrpCourier, List<ClE_DocumentData> vrlDocumentDataList)
        {
            // A single distinct realization date, even if shared by several documents, is used
            // directly.
            if (vrlDocumentDataList.Select(x => x.dok_TerminRealizacji).Distinct().Count() == 1)
            {
                DateTime? vrlFirstRealizationDate = vrlDocumentDataList.Select(x => x.dok_TerminRealizacji).FirstOrDefault();
                return GetPickUpDate(vrpCourier, vrlFirstRealizationDate);
            }
            else if (vrlDocumentDataList.Select(x => x.dok_TerminRealizacji).Distinct().Count() > 1)
            {
                // The dates differ, so the user is told to choose one, and the dialog runs in
                // choose mode.
                Cl_Common.Messages.Message("Należy wybrać datę realizacji do wyliczenia daty odbioru przesyłki.", E_WhitespaceCharacterType.None);
                using (Frm_RealizationDateChooser vrlRealizationDate = new Frm_RealizationDateChooser(vrlDocumentDataList, true))
                {
                    if (vrlRealizationDate.ShowDialog() == DialogResult.OK)
                    {
                        return GetPickUpDate(vrpCourier, vrlRealizationDate
                            .SelectedRealizationDate.dok_TerminRealizacji);
                    }
                    else
                    {
                        // A cancelled dialog gives the next business day, with no configured days
                        // subtracted.
                        return Cl_DateHelper.AddBusinessDaysFromDate(DateTime.Now, 1);
                    }
                }
            }
            // Reached only for an empty list, where there is no distinct date to count.
            return null;
        }

        private DateTime? GetPickUpDate(ECourierType vrpCourier, DateTime? vrlRealizationDate)
        {
            // With a setting of 2, the result is the realization date moved back 2 business days;
            // a null date converts to DateTime.MinValue first.
            int vrlDaysToSubtract = Cl_Common.ShippingParameters.GetCalculatePickUpDateQuantityOfDaysValue(vrpCourier);
            return Cl_DateHelper.AddBusinessDaysFromDate(Convert.ToDateTime(vrlRealizationDate), -vrlDaysToSubtract);
        }
    }
}
