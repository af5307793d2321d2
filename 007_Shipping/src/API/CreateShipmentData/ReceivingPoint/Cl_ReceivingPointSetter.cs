/*
 * Reads receiving point values stored in documents' own fields and writes them onto a courier
 * shipment, with one public setter per courier or point kind. Each setter walks the given
 * documents and asks a new Cl_ExtendedOwnFields for the value of its E_ShipmentPointType: the main
 * point, and for InPost and Ruch also the alternative one. It collects the non-empty values and,
 * after each document, writes the first collected value to the shipment. The result is therefore
 * the first non-empty value across the documents, and documents without a value change nothing.
 * The CZL setter also runs the value through CheckIfFillReceivingPoint, which may clear the point,
 * and the PPL setter parses the value into a numeric id.
 */
using Shipping.Context;
using Shipping.Enumeration;
using Shipping.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Shipping.API.CreateShipmentData.ReceivingPoint
{
    /// <summary>
    /// Keeps no fields of its own; each setter writes only to the shipment passed in.
    /// </summary>
    public class Cl_ReceivingPointSetter
    {
        /// <summary>
        /// If there are no documents, or none holds a value, inp_DeliveryPlace and
        /// inp_AlternativeDeliveryPlace keep whatever they held before. The main and alternative
        /// values are collected independently, so the alternative may come from a different
        /// document than the main one.
        /// </summary>
        public void SetInPostBoxMachineFromDocument(tb_cur_ShipmentInPost vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            List<string> lcDestinationPlace = new List<string>(); 
            List<string> lcAlternativeDestinationPlace = new List<string>();
            foreach (var lcDocument in vrpDocuments)
            {
                // vrpIsDefaultReceivingPoint true reads the main point; false reads the alternative one.
                string lcReceivingPoint = (new Cl_ExtendedOwnFields()).GetReceivingPointNameFromOwnField(lcDocument.dok_Id, lcDocument.DocumentType, (elmeTia.Document.Utilities.E_SubType)lcDocument.dok_Podtyp,
                                                                                                         vrpIsDefaultReceivingPoint: true, vrpReceivingPointType: E_ShipmentPointType.InPostBoxMachine);
                if(!String.IsNullOrEmpty(lcReceivingPoint))
                {
                    lcDestinationPlace.Add(lcReceivingPoint);
                }

                string lcAlternativeReceivingPoint = (new Cl_ExtendedOwnFields()).GetReceivingPointNameFromOwnField(lcDocument.dok_Id, lcDocument.DocumentType, (elmeTia.Document.Utilities.E_SubType)lcDocument.dok_Podtyp,
                                                                                                                    vrpIsDefaultReceivingPoint: false, vrpReceivingPointType: E_ShipmentPointType.InPostBoxMachine);
                if (!String.IsNullOrEmpty(lcAlternativeReceivingPoint))
                {
                    lcAlternativeDestinationPlace.Add(lcAlternativeReceivingPoint);
                }

                // Distinct().Count() > 0 only tests that the list is non-empty. The assignment
                // repeats after every document but always takes the first element. For example,
                // with documents A (no value), B ("X1") and C ("X2"), the field ends as X1.
                if (lcDestinationPlace.Distinct().Count() > 0)
                {
                    vrpShipment.inp_DeliveryPlace = lcDestinationPlace.First();
                }
                if (lcAlternativeDestinationPlace.Distinct().Count() > 0)
                {
                    vrpShipment.inp_AlternativeDeliveryPlace = lcAlternativeDestinationPlace.First();
                }

            }
        }

        /// <summary>
        /// GLS reads only the main point. The first non-empty value becomes gls_ParcelShopId, and
        /// values from later documents are ignored.
        /// </summary>
        public void SetGLSParcelShopFromDocument(tb_cur_ShipmentGLS vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            List<string> lcDestinationPlace = new List<string>();

            foreach (var lcDocument in vrpDocuments)
            {
                string lcReceivingPoint = (new Cl_ExtendedOwnFields()).GetReceivingPointNameFromOwnField(lcDocument.dok_Id, lcDocument.DocumentType, (elmeTia.Document.Utilities.E_SubType)lcDocument.dok_Podtyp,
                                                                                                         vrpIsDefaultReceivingPoint: true, vrpReceivingPointType: E_ShipmentPointType.GLSReceivingPoint);
                if (!String.IsNullOrEmpty(lcReceivingPoint))
                {
                    lcDestinationPlace.Add(lcReceivingPoint);
                }
                if (lcDestinationPlace.Distinct().Count() > 0)
                {
                    vrpShipment.gls_ParcelShopId = lcDestinationPlace.First();
                }
            }
        }

        /// <summary>
        /// The main code goes into DestinationCode and the alternative into
        /// AlternativeDestinationCode, each from the first document that has one.
        /// </summary>
        public void SetRuchReceivingPointFromDocument(tb_cur_ShipmentRuch vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            List<string> lcDestinationCode = new List<string>();
            List<string> lcAlternativeDestinationCode = new List<string>();

            foreach (var lcDocument in vrpDocuments)
            {
                string lcReceivingPoint = (new Cl_ExtendedOwnFields()).GetReceivingPointNameFromOwnField(lcDocument.dok_Id, lcDocument.DocumentType, (elmeTia.Document.Utilities.E_SubType)lcDocument.dok_Podtyp,
                                                                                                         vrpIsDefaultReceivingPoint: true, vrpReceivingPointType: E_ShipmentPointType.RuchReceivingPoint);
                // Both lookups run for every document before either list is checked, and each
                // lookup uses its own Cl_ExtendedOwnFields instance.
                string lcAlternativeReceivingPoint = (new Cl_ExtendedOwnFields()).GetReceivingPointNameFromOwnField(lcDocument.dok_Id, lcDocument.DocumentType, (elmeTia.Document.Utilities.E_SubType)lcDocument.dok_Podtyp,
                                                                                                         vrpIsDefaultReceivingPoint: false, vrpReceivingPointType: E_ShipmentPointType.RuchReceivingPoint);
                if (!String.IsNullOrEmpty(lcReceivingPoint))
                {
                    lcDestinationCode.Add(lcReceivingPoint);
                }
                if (lcDestinationCode.Distinct().Count() > 0)
                {
                    vrpShipment.DestinationCode = lcDestinationCode.First();
                }

                if (!String.IsNullOrEmpty(lcAlternativeReceivingPoint))
                {
                    lcAlternativeDestinationCode.Add(lcAlternativeReceivingPoint);
                }
                if (lcAlternativeDestinationCode.Distinct().Count() > 0)
                {
                    vrpShipment.AlternativeDestinationCode = lcAlternativeDestinationCode.First();
                }
            }
        }

        /// <summary>
        /// Like the other setters, this one uses the first value collected, so a later document
        /// with an empty field does not clear the point.
        /// </summary>
        public void SetCZLReceivingPointFromDocument(tb_cur_ShipmentCZL vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            List<string> lcDestinationPlace = new List<string>();

            foreach (var lcDocument in vrpDocuments)
            {
                string lcReceivingPoint = (new Cl_ExtendedOwnFields()).GetReceivingPointNameFromOwnField(lcDocument.dok_Id, lcDocument.DocumentType, (elmeTia.Document.Utilities.E_SubType)lcDocument.dok_Podtyp,
                                                                                                         vrpIsDefaultReceivingPoint: true, vrpReceivingPointType: E_ShipmentPointType.CZLReceivingPoint);
                if (!String.IsNullOrEmpty(lcReceivingPoint))
                {
                    lcDestinationPlace.Add(lcReceivingPoint);
                }
                if (lcDestinationPlace.Distinct().Count() > 0)
                {
                    // Unlike the other setters, a failed check writes null, so
                    // czl_ReceivingPointId is cleared even if it held a value before. The value
                    // checked is the first collected one, which is never empty here.
                    if (CheckIfFillReceivingPoint(vrpShipment, lcDestinationPlace.First()))
                    {
                        vrpShipment.czl_ReceivingPointId = lcDestinationPlace.First();
                    }
                    else
                    {
                        vrpShipment.czl_ReceivingPointId = null;
                    }
                }
            }
        }

        /// <summary>
        /// Decides, from the shipment's sh_par_type and the first parcel's par_packagetype, whether
        /// a CZL receiving point may be set. It allows the point when there are no parcels or the
        /// first parcel has no package type. It forbids the point when sh_par_type is missing but a
        /// package type is set. Otherwise only the listed pairs allow it: sh_par_type 8 with
        /// package type 2 gives true, while sh_par_type 1 with package type 3 gives false.
        /// </summary>
        private bool CheckIfFillReceivingPoint(tb_cur_ShipmentCZL vrpShipment, string vrpReceivingPoint)
        {
            if(!vrpShipment.tb_cur_Parcel.Any())
            {
                return true;
            }

            // Only the first parcel is examined; package types on the other parcels do not affect
            // the result.
            if(!vrpShipment.tb_cur_Parcel.First().par_packagetype.HasValue)
            {
                return true;
            }

            if(!vrpShipment.sh_par_type.HasValue)
            {
                return false;
            }

            // The pair 1/6 is the only rule that also needs a non-empty point value. The value
            // coming from SetCZLReceivingPointFromDocument is never empty, so for that caller this
            // rule behaves like the others.
            if(!String.IsNullOrEmpty(vrpReceivingPoint))
            {
                if(vrpShipment.sh_par_type.Value == 1 && vrpShipment.tb_cur_Parcel?.First().par_packagetype.Value == 6)
                {
                    return true;
                }
            }

            // The remaining rules ignore the point value and match on the two type numbers alone.
            if(vrpShipment.sh_par_type.Value == 5 && vrpShipment.tb_cur_Parcel?.First().par_packagetype.Value == 3)
            {
                return true;
            }

            if (vrpShipment.sh_par_type.Value == 8 &&
               (vrpShipment.tb_cur_Parcel?.First().par_packagetype.Value == 3 || vrpShipment.tb_cur_Parcel?.First().par_packagetype.Value == 2))
            {
                return true;
            }

            if (vrpShipment.sh_par_type.Value == 13 && vrpShipment.tb_cur_Parcel?.First().par_packagetype.Value == 3)
            {
                return true;
            }

            if (vrpShipment.sh_par_type.Value == 24 && vrpShipment.tb_cur_Parcel?.First().par_packagetype.Value == 3)
            {
                return true;
            }

            // Any other combination, such as sh_par_type 5 with package type 2, forbids the point.
            return false;
        }

        /// <summary>
        /// Sets the PPL receiving point from the first value found. A non-numeric value
        /// still turns the point on, but with id 0.
        /// </summary>
        public void SetPPLReceivingPointFromDocument(tb_cur_ShipmentPPL vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            List<string> lcDestinationPlace = new List<string>();

            foreach (var lcDocument in vrpDocuments)
            {
                string lcReceivingPoint = (new Cl_ExtendedOwnFields()).GetReceivingPointNameFromOwnField(lcDocument.dok_Id, lcDocument.DocumentType, (elmeTia.Document.Utilities.E_SubType)lcDocument.dok_Podtyp,
                                                                                                         vrpIsDefaultReceivingPoint: true, vrpReceivingPointType: E_ShipmentPointType.PPLReceivingPoint);

                if(!String.IsNullOrEmpty(lcReceivingPoint))
                {
                    lcDestinationPlace.Add(lcReceivingPoint);
                }
                if (lcDestinationPlace.Distinct().Count() > 0)
                {
                    int lcReceivingPointId = 0;

                    // The first collected value is parsed again on every pass, so later documents
                    // cannot change the id. For example, "1234" gives po_receivingpointid 1234.
                    if(int.TryParse(lcDestinationPlace.First(), out lcReceivingPointId))
                    {
                        vrpShipment.po_receivingpoint = true;
                        vrpShipment.po_receivingpointid = Convert.ToInt32(lcReceivingPointId);
                    }
                    else
                    {
                        vrpShipment.po_receivingpoint = true;
                        vrpShipment.po_receivingpointid = 0;
                    }
                }
            }

        }

        /// <summary>
        /// Uses the first value found, so a later document with an empty field does not clear it.
        /// </summary>
        public void SetDHLReceivingPointFromDocument(tb_cur_ShipmentDHL vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            List<string> lcDestinationPlace = new List<string>();

            foreach (var lcDocument in vrpDocuments)
            {
                string lcReceivingPoint = (new Cl_ExtendedOwnFields()).GetReceivingPointNameFromOwnField(lcDocument.dok_Id, lcDocument.DocumentType, (elmeTia.Document.Utilities.E_SubType)lcDocument.dok_Podtyp,
                                                                                                         vrpIsDefaultReceivingPoint: true, vrpReceivingPointType: E_ShipmentPointType.DHLReceivingPoint);

                if (!String.IsNullOrEmpty(lcReceivingPoint))
                {
                    lcDestinationPlace.Add(lcReceivingPoint);
                }
                if (lcDestinationPlace.Distinct().Count() > 0)
                {
                    vrpShipment.dhl_deliverypoint = lcDestinationPlace.First();
                }
            }

        }

        /// <summary>
        /// Follows the same walk as SetDHLReceivingPointFromDocument, but asks for
        /// DHLReceivingPointPostCode and writes dhl_pointPostCode. The point and its post code are
        /// separate lookups, so one can be filled while the other stays unchanged.
        /// </summary>
        public void SetDHLReceivingPointPostCodeFromDocument(tb_cur_ShipmentDHL vrpShipment, IEnumerable<Document> vrpDocuments)
        {
            List<string> lcDestinationPlace = new List<string>();

            foreach (var lcDocument in vrpDocuments)
            {
                string lcReceivingPointPostCode = (new Cl_ExtendedOwnFields()).GetReceivingPointNameFromOwnField(lcDocument.dok_Id, lcDocument.DocumentType, (elmeTia.Document.Utilities.E_SubType)lcDocument.dok_Podtyp,
                                                                                                         vrpIsDefaultReceivingPoint: true, vrpReceivingPointType: E_ShipmentPointType.DHLReceivingPointPostCode);

                if (!String.IsNullOrEmpty(lcReceivingPointPostCode))
                {
                    lcDestinationPlace.Add(lcReceivingPointPostCode);
                }
                if (lcDestinationPlace.Distinct().Count() > 0)
                {
                    vrpShipment.dhl_pointPostCode = lcDestinationPlace.First();
                }
            }
        }
    }
}
