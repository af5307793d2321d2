/*
 * Reads Ruch receiving-point codes from the own fields of a set of documents and applies them to a
 * Ruch services view. Default and alternative points are handled independently. If the documents
 * agree on one code, that point is set directly. If they disagree, a chooser dialog lets the user
 * pick one. Each code is resolved to an address through ClM_ReceivingPointRuch before it is
 * assigned.
 */
using elmeTia.Document.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Helpers;
using elmeTia.Document.Business;
using elmeTia.Document.Utilities;
using elmeTia.Utilities;
using Shipping.Business.ReceivingPoints;
using Shipping.Context;
using Shipping.Enumeration;
using Shipping.Model;
using Shipping.Properties;
using Shipping.View.Ruch.Interface;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Entity;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.View;
using ShippingCommon;

namespace Shipping.Utilities.Ruch.ReceivingPoints
{
    using Resources = Shipping.Properties.Resources;
    public class Cl_ReceivingPointRuchManager
    {
        /// <summary>
        /// Shared by every lookup this instance makes. It is created once in the constructor.
        /// </summary>
        private readonly ClM_ReceivingPointRuch vrcReceivingPointManager;

        public Cl_ReceivingPointRuchManager()
        {
            vrcReceivingPointManager = new ClM_ReceivingPointRuch();
        }

        /// <summary>
        /// A null document sequence does nothing. Documents that cannot be loaded, or that have no
        /// point name, are skipped.
        /// </summary>
        public void SetReceivingPointsFromDocument(I_ServicesRuch vrpUCServiceRuch, IEnumerable<int> vrpDocuments)
        {
            List<ClE_DocumentReceivingPoint> vrlDefaultPointList = new List<ClE_DocumentReceivingPoint>();
            List<ClE_DocumentReceivingPoint> vrlAlternativePointList = new List<ClE_DocumentReceivingPoint>();
            // A single filter is reused, and only DocumentId changes on each pass.
            Cl_DocumentFilter vrlDocumentFilter = new Cl_DocumentFilter();

            if (vrpDocuments != null)
            {
                foreach (int vrlDocuments in vrpDocuments)
                {
                    vrlDocumentFilter.DocumentId = vrlDocuments;
                    ClE_Document vrlFirstDocument = new ClM_Document().DocumentLoad(vrlDocumentFilter).FirstOrDefault();

                    if (vrlFirstDocument != null)
                    {
                        // The true flag selects the default point; the false call below selects
                        // the alternative one.
                        string vrlDefaultPointName = new Cl_ExtendedOwnFields().GetReceivingPointNameFromOwnField(vrlDocuments, vrlFirstDocument.TypeEnum, vrlFirstDocument.SubtypeEnum, true, E_ShipmentPointType.RuchReceivingPoint);

                        if (!string.IsNullOrEmpty(vrlDefaultPointName))
                        {
                            vrlDefaultPointList.Add(new ClE_DocumentReceivingPoint
                            {
                                DocumentNumber = vrlFirstDocument.FullNumber,
                                ReceivingPoint = vrlDefaultPointName
                            });
                        }
                        
                        string vrlAlternativePointName = new Cl_ExtendedOwnFields().GetReceivingPointNameFromOwnField(vrlDocuments, vrlFirstDocument.TypeEnum, vrlFirstDocument.SubtypeEnum, false, E_ShipmentPointType.RuchReceivingPoint);

                        if (!string.IsNullOrEmpty(vrlAlternativePointName))
                        {
                            vrlAlternativePointList.Add(new ClE_DocumentReceivingPoint
                            {
                                DocumentNumber = vrlFirstDocument.FullNumber,
                                ReceivingPoint = vrlAlternativePointName
                            });
                        }
                    }
                }

                // This counts distinct non-empty codes. For example, codes X, X and Y give 2, so a
                // message appears and the chooser opens. Codes X and X give 1, so X is applied
                // directly. Zero codes leave the current view value unchanged.
                if (vrlDefaultPointList.Where(x => !string.IsNullOrEmpty(x.ReceivingPoint)).Select(y => y.ReceivingPoint).Distinct().Count() > 1)
                {
                    Cl_Common.Messages.Message(Resources.cnsDifferentDefaultReceivingPointsOnDocument, E_WhitespaceCharacterType.Dot);
                    ChooseDeliveryPoint(vrpUCServiceRuch, vrlDefaultPointList, true);
                }
                else if (vrlDefaultPointList.Where(x => !string.IsNullOrEmpty(x.ReceivingPoint)).Select(y => y.ReceivingPoint).Distinct().Count() == 1)
                {
                    // With exactly one distinct code, the first entry carries that same code.
                    SetReceivingPoint(vrpUCServiceRuch, vrlDefaultPointList.FirstOrDefault(), true);
                }

                // The alternative point is checked after the default one, so both messages and
                // both dialogs can appear in sequence.
                if (vrlAlternativePointList.Where(x => !string.IsNullOrEmpty(x.ReceivingPoint)).Select(y => y.ReceivingPoint).Distinct().Count() > 1)
                {
                    Cl_Common.Messages.Message(Resources.cnsDifferentAlternativeReceivingPointsOnDocument, E_WhitespaceCharacterType.Dot);
                    ChooseDeliveryPoint(vrpUCServiceRuch, vrlAlternativePointList, false);
                }
                else if (vrlAlternativePointList.Where(x => !string.IsNullOrEmpty(x.ReceivingPoint)).Select(y => y.ReceivingPoint).Distinct().Count() == 1)
                {
                    SetReceivingPoint(vrpUCServiceRuch, vrlAlternativePointList.FirstOrDefault(), false);
                }
            }
        }

        /// <summary>
        /// Resolves the code and writes the resulting point into the default or alternative
        /// property, depending on vrpDefaultPoint.
        /// </summary>
        private void SetReceivingPoint(I_ServicesRuch vrpUCServiceRuch, ClE_DocumentReceivingPoint vrpReceivingPoint, bool vrpDefaultPoint)
        {
            ReceivingPointRuch receivingPointRuch = vrcReceivingPointManager.GetReceivingPointRuchByDestinationCode(Cl_Model.Instance, vrpReceivingPoint.ReceivingPoint).FirstOrDefault();

            // If the code matches no known point, nothing is assigned and no error is raised.
            if (receivingPointRuch != null) 
            {
                if (vrpDefaultPoint)
                {
                    vrpUCServiceRuch.ShipmentDefaultPoint = new ClE_ShipmentPoint
                    {
                        Code = vrpReceivingPoint.ReceivingPoint,
                        FullAddress = receivingPointRuch.FullAddress
                    };
                }
                else
                {
                    vrpUCServiceRuch.ShipmentAlternativePoint = new ClE_ShipmentPoint
                    {
                        Code = vrpReceivingPoint.ReceivingPoint,
                        FullAddress = receivingPointRuch.FullAddress
                    };
                }
            }
        }

        /// <summary>
        /// Only entries with a non-empty code are offered in the dialog. The form is disposed after
        /// it closes.
        /// </summary>
        private void ChooseDeliveryPoint(I_ServicesRuch vrpUCServiceRuch, IEnumerable<ClE_DocumentReceivingPoint> vrpReceivingPointList, bool vrpDefaultPoint)
        {
            using (var frmDeliveryPointChooser = new Frm_DeliveryPointChooser(vrpReceivingPointList.Where(x => !string.IsNullOrEmpty(x.ReceivingPoint)), true))
            {
                // Cancelling, or confirming without a selection, leaves the view unchanged.
                if (frmDeliveryPointChooser.ShowDialog() == DialogResult.OK && frmDeliveryPointChooser.SelectedDeliveryPoint != null)
                {
                    SetReceivingPoint(vrpUCServiceRuch, frmDeliveryPointChooser.SelectedDeliveryPoint, vrpDefaultPoint);
                }
            }
        }
    }
}
