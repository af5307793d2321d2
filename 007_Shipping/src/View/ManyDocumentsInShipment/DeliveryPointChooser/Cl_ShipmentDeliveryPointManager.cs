/*
 * Gathers the receiving points stored on a set of documents and writes them onto a shipment-point
 * control, once for the default point and once for the alternative point.
 * GetDefaultReceivingPointList loads each document by id and collects the non-empty point codes it
 * has. SetShipmentPointsFromDocument counts the distinct codes and asks the user to pick through a
 * modal list when the documents disagree. SetReceivingPoint turns the chosen code into a
 * ClE_ShipmentPoint, taking its address from the injected I_ShipmentPointManager, and leaves the
 * control untouched when nothing is chosen or the code has no description.
 */
using System.Collections.Generic;
using System.Linq;
using elmeTia.Document.Utilities;
using Shipping.Enumeration;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Entity;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Interface;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.View;
using Cl_Common = ShippingCommon.Cl_Common;

namespace Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser
{
    using Resources = Shipping.Properties.Resources;
    public class Cl_ShipmentDeliveryPointManager
    {
        private readonly I_ShipmentPointManager vrcShipmentPointManager;

        public Cl_ShipmentDeliveryPointManager(I_ShipmentPointManager vrpShipmentPointManager)
        {
            vrcShipmentPointManager = vrpShipmentPointManager;
        }

        /// <summary>
        /// Both lists are built before any dialog opens, so each document is loaded twice, once per
        /// flag. Default and alternative are decided independently, so cancelling the default
        /// chooser does not skip the alternative step.
        /// </summary>
        public void SetShipmentPointsFromDocument(I_ShipmentPoint vrpUCWithShipmentPoints,
            IEnumerable<int> vrpDocuments, E_ShipmentPointType vrpReceivingPointType)
        {
            List<ClE_DocumentReceivingPoint> crlDefaultReceivingPoint =
                GetDefaultReceivingPointList(vrpDocuments, true, vrpReceivingPointType);
            List<ClE_DocumentReceivingPoint> crlAlternativeReceivingPoint =
                GetDefaultReceivingPointList(vrpDocuments, false, vrpReceivingPointType);

            if (vrpDocuments != null)
            {
                // Example: if one document has default point P1 and another has P2, there are two
                // distinct codes, so a message is shown and the chooser opens. If both have P1,
                // there is one code and the first entry is applied without asking. If no entry has
                // a code, the property is left unchanged.
                if (
                    crlDefaultReceivingPoint
                        .Where(x => !string.IsNullOrEmpty(x.ReceivingPoint))
                        .Select(y => y.ReceivingPoint)
                        .Distinct()
                        .Count() > 1)
                {
                    // The chooser lists every document with its code. A cancel returns null, which
                    // SetReceivingPoint ignores.
                    Cl_Common.Messages.Message(Resources.cnsDifferentDefaultReceivingPointsOnDocument);
                    ClE_DocumentReceivingPoint crlSelectedPoint = ChooseDeliveryPoint(crlDefaultReceivingPoint);
                    SetReceivingPoint(vrpUCWithShipmentPoints, crlSelectedPoint, true);
                }
                else if (
                    crlDefaultReceivingPoint
                        .Where(x => !string.IsNullOrEmpty(x.ReceivingPoint))
                        .Select(y => y.ReceivingPoint)
                        .Distinct()
                        .Count() == 1)
                {
                    // The list holds only non-empty codes, so with one distinct code every entry
                    // carries it and the first entry stands for all of them.
                    SetReceivingPoint(vrpUCWithShipmentPoints, crlDefaultReceivingPoint.FirstOrDefault(), true);
                }

                if (
                    crlAlternativeReceivingPoint
                        .Where(x => !string.IsNullOrEmpty(x.ReceivingPoint))
                        .Select(y => y.ReceivingPoint)
                        .Distinct()
                        .Count() > 1)
                {
                    Cl_Common.Messages.Message(Resources.cnsDifferentAlternativeReceivingPointsOnDocument);
                    ClE_DocumentReceivingPoint crlSelectedPoint = ChooseDeliveryPoint(crlAlternativeReceivingPoint);
                    SetReceivingPoint(vrpUCWithShipmentPoints, crlSelectedPoint, false);
                }
                else if (
                    crlAlternativeReceivingPoint
                        .Where(x => !string.IsNullOrEmpty(x.ReceivingPoint))
                        .Select(y => y.ReceivingPoint)
                        .Distinct()
                        .Count() == 1)
                {
                    SetReceivingPoint(vrpUCWithShipmentPoints, crlAlternativeReceivingPoint.FirstOrDefault(), false);
                }
            }
        }

        /// <summary>
        /// Shows only entries with a non-empty code. Returns the selected row when the dialog
        /// closes with OK, otherwise null; the form is disposed in both cases.
        /// </summary>
        public ClE_DocumentReceivingPoint ChooseDeliveryPoint(IEnumerable<ClE_DocumentReceivingPoint> vrpReceivingPointList)
        {
            using (Frm_DeliveryPointChooser crlForm =
                new Frm_DeliveryPointChooser(vrpReceivingPointList.Where(x => !string.IsNullOrEmpty(x.ReceivingPoint)),
                    true))
            {
                if (crlForm.ShowDialog() == System.Windows.Forms.DialogResult.OK && crlForm.SelectedDeliveryPoint != null)
                    return crlForm.SelectedDeliveryPoint;
            }

            return null;
        }

        /// <summary>
        /// Returns one entry per document that loads and has a non-empty code. Documents that do
        /// not load and empty codes are skipped, and null input gives an empty list. The flag is
        /// passed unchanged to GetReceivingPointNameFromOwnField; callers pass true for the default
        /// list and false for the alternative one.
        /// </summary>
        public List<ClE_DocumentReceivingPoint> GetDefaultReceivingPointList(IEnumerable<int> vrpDocuments,
            bool vrlDefaultReceivingPoint, E_ShipmentPointType vrpReceivingPointType)
        {
            List<ClE_DocumentReceivingPoint> crlReceivingPointList = new List<ClE_DocumentReceivingPoint>();
            // One filter object is reused, with its DocumentId overwritten before each load.
            Cl_DocumentFilter crlDocumentFilter = new Cl_DocumentFilter();

            if (vrpDocuments != null)
            {
                foreach (var crlDocument in vrpDocuments)
                {
                    crlDocumentFilter.DocumentId = crlDocument;
                    var crlDocumentEntity =
                        new elmeTia.Document.Business.ClM_Document().DocumentLoad(crlDocumentFilter).FirstOrDefault();

                    if (crlDocumentEntity != null)
                    {
                        var crlDefaultReceivingPoint =
                            new Cl_ExtendedOwnFields().GetReceivingPointNameFromOwnField(crlDocument,
                                crlDocumentEntity.TypeEnum, crlDocumentEntity.SubtypeEnum, vrlDefaultReceivingPoint,
                                vrpReceivingPointType);
                        if (!string.IsNullOrEmpty(crlDefaultReceivingPoint))
                            crlReceivingPointList.Add(new ClE_DocumentReceivingPoint
                            {
                                DocumentNumber = crlDocumentEntity.FullNumber,
                                ReceivingPoint = crlDefaultReceivingPoint
                            });
                    }
                }
            }

            return crlReceivingPointList;
        }

        /// <summary>
        /// The flag picks which property is replaced: true sets ShipmentDefaultPoint and false sets
        /// ShipmentAlternativePoint. A null point, as from a cancelled chooser, does nothing.
        /// </summary>
        private void SetReceivingPoint(I_ShipmentPoint vrpUCWithShipmentPoints,
            ClE_DocumentReceivingPoint vrpReceivingPoint, bool vrpDefaultPoint)
        {
            if (vrpReceivingPoint != null)
            {
                string crlShipmentPointAddress =
                    vrcShipmentPointManager.GetShipmentPointDescriptionByCode(vrpReceivingPoint.ReceivingPoint);

                // An empty description means the code matches no known point; the user is told and
                // the control keeps its current value.
                if (!string.IsNullOrEmpty(crlShipmentPointAddress))
                {
                    if (vrpDefaultPoint)
                        vrpUCWithShipmentPoints.ShipmentDefaultPoint = new ClE_ShipmentPoint
                        {
                            Code = vrpReceivingPoint.ReceivingPoint,
                            FullAddress = crlShipmentPointAddress
                        };
                    else
                        vrpUCWithShipmentPoints.ShipmentAlternativePoint = new ClE_ShipmentPoint
                        {
                            Code = vrpReceivingPoint.ReceivingPoint,
                            FullAddress = crlShipmentPointAddress
                        };
                }
                else
                {
                    Cl_Common.Messages.Message(Resources.DeliveryPointNotExists);
                }
            }
        }
    }
}
