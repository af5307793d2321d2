/*
 * Handles shipments that sit in envelope buffers under an earlier posting date. It matches listed
 * shipment guids to local parcels and separates parcels dated before today. It then asks the user
 * what to do with them and changes their status, posting date or buffer. After any choice the old
 * buffers are cleared, unless a move to a new buffer reported errors.
 */
using Shipping.Business;
using Shipping.Cl_PPLWebService;
using Shipping.Context;
using Shipping.Utilities.PPL.Account;
using Shipping.Utilities.PPL.EnvelopeCleaner;
using Shipping.Utilities.PPL.Buffor.NewBuffor;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using Shipping.Utilities.PPL.EnvelopeCleaner.Entity;
using elmeTia.Utilities;

namespace Shipping.Utilities.PPL.OldBuffors
{
    internal class Cl_PPLOldBuffors
    {
        /// <summary>
        /// Used only for the final clear of old buffers.
        /// </summary>
        private readonly Cl_PPLEnvelopeCleaner vrcPPLEnvelopeCleaner;

        /// <summary>
        /// Set by RewriteShipmentsForToday when a move returns errors, and reset at the start of
        /// each question round. When set, it blocks the final clear.
        /// </summary>
        private bool vrcMoveFailed;

        public Cl_PPLOldBuffors()
        {
            vrcPPLEnvelopeCleaner = new Cl_PPLEnvelopeCleaner();
        }

        /// <summary>
        /// Today's parcels are left alone; deleted shipments and ones without a posting date are
        /// ignored. The user chooses to move older ones to today, mark them Deleted, or reset them
        /// to InPreparation with no posting date.
        /// </summary>
        public void CheckBufferForOldParcels(ElektronicznyNadawca vrpPPLApi, List<ClE_BufforWithShipments> vrpBufforWithShipmentsList)
        {
            // Guids of every shipment across all buffers, in buffer order. Duplicates are kept.
            System.Collections.Generic.List<string> list = (from s in vrpBufforWithShipmentsList.SelectMany(w => w.BufforShipments) select s.guid).ToList<string>();
            ClM_Parcels parcelManager = new ClM_Parcels();
            // Holds every local parcel whose guid appears in any buffer. The loop below splits it
            // by posting date.
            System.Collections.Generic.List<tb_cur_Parcel> invalidParcels = parcelManager.GetParcelsByGuid(list);
            System.Collections.Generic.List<tb_cur_Parcel> validParcels = new System.Collections.Generic.List<tb_cur_Parcel>();
            System.Collections.Generic.List<tb_cur_Parcel> vrlDateBeforeToday = new System.Collections.Generic.List<tb_cur_Parcel>();
            foreach (tb_cur_Parcel parcel in invalidParcels)
            {
                tb_cur_ShipmentPPL shipment = parcel.tb_cur_Shipment as tb_cur_ShipmentPPL;
                DateTime? po_date = shipment.po_date;
                // A parcel posted today stays in its buffer untouched.
                if (po_date != null && shipment.po_date.Value.Date == DateTime.Now.Date)
                {
                    validParcels.Add(parcel);
                }
                else
                {
                    DateTime? poDate = shipment.po_date;
                    // Example: a parcel dated yesterday with status InPreparation lands here. One
                    // dated yesterday but Deleted, or one with no date at all, is dropped.
                    if (poDate != null && shipment.StatusEnum != E_ShipmentStatus.Deleted)
                    {
                        vrlDateBeforeToday.Add(parcel);
                    }
                }
            }
            // With no old parcels, no question is asked and no buffer is cleared.
            if (vrlDateBeforeToday.Count > 0)
            {
                // Reset so that a failure from an earlier call on this instance does not block
                // this clear.
                vrcMoveFailed = false;
                // The questions are asked in order. Declining both falls into the reset branch, so
                // one of the three actions always happens.
                if (Cl_Common.Messages.Question(Shipping.Properties.Resources.cnsQuestionOldShipmentInEnvelope, E_WhitespaceCharacterType.None))
                {
                    RewriteShipmentsForToday(vrpPPLApi, vrlDateBeforeToday, vrpBufforWithShipmentsList);
                    // Clearing the list is harmless, since the envelope cleanup below does not
                    // depend on it.
                    vrlDateBeforeToday.Clear();
                }
                else if (Cl_Common.Messages.Question(Shipping.Properties.Resources.cnsQuestionDeleteOldShipment, E_WhitespaceCharacterType.None))
                {
                    foreach (tb_cur_Parcel deletedParcel in vrlDateBeforeToday)
                    {
                        // Only the local status changes. Nothing here removes the shipment from
                        // its remote buffer; only the clear below may do so.
                        deletedParcel.tb_cur_Shipment.sh_status = (int)E_ShipmentStatus.Deleted;
                    }
                }
                else
                {
                    foreach (tb_cur_Parcel resetParcel in vrlDateBeforeToday)
                    {
                        resetParcel.tb_cur_Shipment.sh_status = (int)E_ShipmentStatus.InPreparation;
                        tb_cur_ShipmentPPL shipmentPPL = (tb_cur_ShipmentPPL)resetParcel.tb_cur_Shipment;
                        // Removing the posting date keeps the parcel out of the old-date selection
                        // on later checks, since undated parcels are skipped.
                        shipmentPPL.po_date = null;
                    }
                }
                // Runs after any choice unless a move to a new buffer failed, and clears only
                // buffers not dated today, so freshly moved shipments stay.
                if (!vrcMoveFailed)
                {
                    this.vrcPPLEnvelopeCleaner.ClearEnvelope(vrpPPLApi, false);
                }
            }
        }

        /// <summary>
        /// Groups parcels by office of origin because each new buffer belongs to one office. The
        /// source buffer is looked up for each parcel, and each source buffer is moved separately.
        /// </summary>
        private void RewriteShipmentsForToday(ElektronicznyNadawca vrpPPLApi, System.Collections.Generic.List<tb_cur_Parcel> vrlInvalidParcels, List<ClE_BufforWithShipments> vrpBufforWithShipmentsList)
        {
            errorType[] errors;
            Cl_PPLNewBuffor newBuffoMManager = new Cl_PPLNewBuffor();
            Shipping.Utilities.PPL.Account.Cl_PPLAccountData accountManager = new Shipping.Utilities.PPL.Account.Cl_PPLAccountData();
            profilType accountProfileType = accountManager.GetAccountProfileType(vrpPPLApi, 0);
            // A null office id forms its own group, and Convert.ToInt32 turns that null key into
            // office 0.
            foreach (IGrouping<int?, tb_cur_Parcel> grouping in from p in vrlInvalidParcels group p by (p.tb_cur_Shipment as tb_cur_ShipmentPPL).po_officeoforigin)
            {
                // Example: guids a and b found in buffer 5 and c found in buffer 7 give {5: [a,
                // b], 7: [c]}, so two move calls follow.
                Dictionary<int, List<string>> guidsByBuffer = new Dictionary<int, List<string>>();
                // Guids whose move reported no errors. Only these parcels get today's date below.
                HashSet<string> movedGuids = new HashSet<string>();
                foreach (tb_cur_Parcel parcel in grouping)
                {
                    tb_cur_Parcel vrlParcel = parcel;
                    // Zero means "not found"; it stays zero when no buffer lists the parcel.
                    int bufferIdFromPPL = 0;
                    foreach (ClE_BufforWithShipments shipments in vrpBufforWithShipmentsList)
                    {
                        // When a guid appears in several buffers, the last matching buffer in the
                        // list wins.
                        if (shipments.BufforShipments.Any(s => s.guid == vrlParcel.par_guid))
                        {
                            bufferIdFromPPL = shipments.BufforId;
                        }
                    }
                    if (!guidsByBuffer.ContainsKey(bufferIdFromPPL))
                    {
                        guidsByBuffer[bufferIdFromPPL] = new List<string>();
                    }
                    guidsByBuffer[bufferIdFromPPL].Add(vrlParcel.par_guid);
                }
                // One new buffer is created per office group before any move is tried.
                buforType vrlNewBuffor = newBuffoMManager.CreateNewBuffor(vrpPPLApi, accountProfileType, Convert.ToInt32(grouping.Key));
                foreach (KeyValuePair<int, List<string>> source in guidsByBuffer)
                {
                    // An error from one source buffer marks the run as failed, but moves from the
                    // remaining buffers of this and later groups still go ahead.
                    vrpPPLApi.moveShipments(source.Key, vrlNewBuffor.idBufor, source.Value.ToArray(), out errors);
                    if (errors != null && errors.Length > 0)
                    {
                        vrcMoveFailed = true;
                    }
                    else
                    {
                        movedGuids.UnionWith(source.Value);
                    }
                }
                foreach (tb_cur_Parcel movedParcel in grouping)
                {
                    if (!movedGuids.Contains(movedParcel.par_guid))
                    {
                        continue;
                    }
                    // Parcels already dated today keep their timestamp. The others get the current
                    // date and time, not midnight.
                    if ((movedParcel.tb_cur_Shipment as tb_cur_ShipmentPPL).po_date.HasValue && ((movedParcel.tb_cur_Shipment as tb_cur_ShipmentPPL).po_date.Value.Date == DateTime.Now.Date))
                    {
                        continue;
                    }
                    (movedParcel.tb_cur_Shipment as tb_cur_ShipmentPPL).po_date = new DateTime?(DateTime.Now);
                }
            }
        }
    }
}
