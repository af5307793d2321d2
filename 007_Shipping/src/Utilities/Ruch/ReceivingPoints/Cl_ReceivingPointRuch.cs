/*
 * Synchronises the locally stored Ruch receiving points with the list currently returned by the
 * courier. First every saved point is marked unavailable. Then each fetched point is matched by
 * DestinationCode, and is either inserted as new or used to refresh the saved row and mark it
 * available again. For example, with A and B saved and B and C fetched, A becomes unavailable, B
 * is updated and C is inserted. Changes are saved only when the fetch returns at least one point,
 * so an empty fetch leaves the stored data untouched.
 */
using Shipping.Context;
using Shipping.Couriers;
using System;
using System.Collections.Generic;
using System.Linq;
using Shipping.Model;
using ShippingCommon;
using elmeTia.Utilities;
using Shipping.Business.ReceivingPoints;

namespace Shipping.Utilities.Ruch.ReceivingPoints
{
    public class Cl_ReceivingPointRuch
    {
        private ClM_ReceivingPointRuch vrcDestinationPointRuchManager;

        public Cl_ReceivingPointRuch()
        {
          vrcDestinationPointRuchManager = new ClM_ReceivingPointRuch();
        }

        /// <summary>
        /// A call with no arguments binds to this overload and shows the result messages; passing
        /// false to the other overload runs the same update without messages.
        /// </summary>
        public void UpdateDestinationLocalizationRuch()
        {
            UpdateDestinationLocalizationRuch(true);
        }

        public void UpdateDestinationLocalizationRuch(bool showMessages = true)
        {
            List<ReceivingPointRuch> vrlActualReceivinPiontRuch = null;
            Cl_Ruch vrlCourier = new Cl_Ruch();

            // One context is used to load, add, update and save, so that the flag reset and every
            // merge change are committed together by a single SaveChanges.
            using (Cl_MyContext vrlContext = new Cl_MyContext(Cl_Model.CreateConnString(Cl_Connection.ConnectionString)))
            {
                List<ReceivingPointRuch> vrlSavedReceivingPointRuch = vrcDestinationPointRuchManager.GetReceivingPointRuch(vrlContext);

                // The reset happens in memory only. It reaches the database together with the
                // merge below, and any saved point absent from a non-empty fetch stays stored but
                // unavailable.
                vrlSavedReceivingPointRuch.ForEach(x => x.Available = false);

                vrlActualReceivinPiontRuch = vrlCourier.GetAllRuchLocation();

                // With an empty fetch, SaveChanges is never reached and the context is disposed,
                // so the unavailable flags set above are discarded.
                if (vrlActualReceivinPiontRuch.Count > 0)
                {
                    foreach (ReceivingPointRuch vrlPoint in vrlActualReceivinPiontRuch)
                    {
                        // A point counts as known only if a saved row has the same
                        // DestinationCode; the other fields play no part in matching.
                        if (!vrlSavedReceivingPointRuch.Exists(x => x.DestinationCode == vrlPoint.DestinationCode))
                        {
                            // A new row records the current user and the current time as both
                            // creator and last updater, and stores null opening hours as an empty
                            // string.
                            ReceivingPointRuch vrlNewPoint = new ReceivingPointRuch()
                            {
                                Available = true,
                                City = vrlPoint.City,
                                Address = vrlPoint.Address,
                                Province = vrlPoint.Province,
                                Latitude = vrlPoint.Latitude,
                                Longitude = vrlPoint.Longitude,
                                DestinationCode = vrlPoint.DestinationCode,
                                LocationDescription = vrlPoint.LocationDescription,
                                OpeningHours = vrlPoint.OpeningHours ?? string.Empty,
                                PSDNumber = vrlPoint.PSDNumber,
                                PointType = vrlPoint.PointType,
                                COD = vrlPoint.COD,
                                us_IdIns = Cl_ProgramProperties.User.Id,
                                UsNameIns = Cl_ProgramProperties.User.FullName,
                                DateIns = DateTime.Now,
                                us_IdUpd = Cl_ProgramProperties.User.Id,
                                UsNameUpd = Cl_ProgramProperties.User.FullName,
                                DateUpd = DateTime.Now,
                                Timestamp = DateTime.Now
                            };

                            vrlContext.ReceivingPointsRuch.Add(vrlNewPoint);
                        }
                        else
                        {
                            // The existing row is found by the same DestinationCode rule. Every
                            // descriptive field is overwritten, but DestinationCode and the
                            // creation audit fields are left as stored.
                            ReceivingPointRuch vrlSavedPoint = vrlSavedReceivingPointRuch.First(x => x.DestinationCode == vrlPoint.DestinationCode);

                            vrlSavedPoint.Available = true;
                            vrlSavedPoint.City = vrlPoint.City;
                            vrlSavedPoint.Address = vrlPoint.Address;
                            vrlSavedPoint.Province = vrlPoint.Province;
                            vrlSavedPoint.Latitude = vrlPoint.Latitude;
                            vrlSavedPoint.Longitude = vrlPoint.Longitude;
                            vrlSavedPoint.LocationDescription = vrlPoint.LocationDescription;
                            vrlSavedPoint.OpeningHours = vrlPoint.OpeningHours ?? string.Empty;
                            vrlSavedPoint.PSDNumber = vrlPoint.PSDNumber;
                            vrlSavedPoint.PointType = vrlPoint.PointType;
                            vrlSavedPoint.COD = vrlPoint.COD;
                            vrlSavedPoint.us_IdUpd = Cl_ProgramProperties.User.Id;
                            vrlSavedPoint.UsNameUpd = Cl_ProgramProperties.User.FullName;
                            vrlSavedPoint.DateUpd = DateTime.Now;
                            vrlSavedPoint.Timestamp = DateTime.Now;
                        }
                    }

                    // Commits the inserts, the updates and the unavailable flags set at the start
                    // in one call.
                    vrlContext.SaveChanges();

                    if (showMessages)
                    {
                        Cl_Common.Messages.Message("Punkty odbioru zostały zaktualizowane.", elmeTia.Utilities.E_WhitespaceCharacterType.None);
                    }
                }
                else
                {
                    if (showMessages)
                    {
                        Cl_Common.Messages.Message("Punkty odbioru nie zostały zaktualizowane.", System.Windows.Forms.MessageBoxIcon.Warning, elmeTia.Utilities.E_WhitespaceCharacterType.None);
                    }
                }
            }
        }
    }
}
