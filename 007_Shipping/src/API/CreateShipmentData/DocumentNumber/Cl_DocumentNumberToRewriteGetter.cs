/*
 * Builds the document-number text that a courier's shipment field is filled with, based on that
 * courier's parameters. GetDocumentsNumberToRewrite reads two per-courier switches: one for
 * writing each document's full number, and one for adding the original number of documents of type
 * 16. If both are off, or no ids are given, it returns an empty string. The courier's number-type
 * parameter decides whether the full number is followed by the related document's number or by its
 * original number. Parts for one document are joined with "; " and documents with ", ".
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ShippingCommon;
using Shipping.Model;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.Tracking;
using Shipping.Utilities;
using Shipping.API.CreateShipmentData.DocumentNumber.Enum;
using elmeTia.Utilities;

namespace Shipping.API.CreateShipmentData.DocumentNumber
{
    public class Cl_DocumentNumberToRewriteGetter
    {
        /// <summary>
        /// Null or empty input returns before any parameter or the database is read.
        /// </summary>
        public string GetDocumentsNumberToRewrite(ECourierType vrpCourier, IEnumerable<int> vrpDocumentsIds)
        {
            if (vrpDocumentsIds == null || vrpDocumentsIds.Any() == false)
            {
                return string.Empty;
            }

            bool vrlGetDocumentNumbers = CheckIfGetDocumentNumbers(vrpCourier);
            bool vrlGetOriginalNumbers = CheckIfGetOriginalNumbers(vrpCourier);

            // Couriers missing from both checks, such as PEKAES and Ruch, always stop here, so the
            // throw at the end of GetSalesOrderDocumentNumberType is never reached for them.
            if (vrlGetDocumentNumbers == false && vrlGetOriginalNumbers == false)
            {
                return string.Empty;
            }

            // The int parameter is cast straight to the enum; any value other than FullZKNumber or
            // OriginalZKNumber leaves only each document's own full number.
            var vrlSalesOrderDocumentNumberType = (ESalesOrderNumberToRewriteType)GetSalesOrderDocumentNumberType(vrpCourier);
            return GetShipmentRelatedDocumentsNumbers(vrpDocumentsIds, vrlSalesOrderDocumentNumberType, vrlGetDocumentNumbers, vrlGetOriginalNumbers);
        }

        /// <summary>
        /// GLS has two switches; when both are on, the parcel-content one wins and its own
        /// number-type parameter is used.
        /// </summary>
        int GetSalesOrderDocumentNumberType(ECourierType vrpCourier)
        {
            if (vrpCourier == ECourierType.GLS && ShippingCommon.Cl_Common.ShippingParameters.RewriteParcelContentFromDocumentGLS)
            {
                return ShippingCommon.Cl_Common.ShippingParameters.InsertZKNumberToDocNumberGLS;
            }
            else if (vrpCourier == ECourierType.GLS && ShippingCommon.Cl_Common.ShippingParameters.RewriteShipmentNoteFromDocumentGLS)
            {
                return ShippingCommon.Cl_Common.ShippingParameters.InsertZKNumberToNoteDocNumberGLS;
            }
            else if (vrpCourier == ECourierType.GLS)
            {
                // With neither GLS switch on, document numbers are not rewritten for GLS, so this
                // 0 is never read: the type is only used when they are rewritten.
                return 0;
            }
            if (vrpCourier == ECourierType.DPD)
            {
                return ShippingCommon.Cl_Common.ShippingParameters.InsertZKNumberToDocNumberDPD;
            }
            if (vrpCourier == ECourierType.DHL)
            {
                return ShippingCommon.Cl_Common.ShippingParameters.InsertZKNumberToDocNumberDHL;
            }
            if (vrpCourier == ECourierType.PPL)
            {
                return ShippingCommon.Cl_Common.ShippingParameters.InsertZKNumberToDocNumberPP;
            }
            if (vrpCourier == ECourierType.FedEx)
            {
                return ShippingCommon.Cl_Common.ShippingParameters.InsertZKNumberToDocNumberFedEx;
            }
            if (vrpCourier == ECourierType.UPS)
            {
                return ShippingCommon.Cl_Common.ShippingParameters.InsertZKNumberToDocNumberUPS;
            }
            if (vrpCourier == ECourierType.InPost)
            {
                return ShippingCommon.Cl_Common.ShippingParameters.InsertZKNumberToDocNumberInPost;
            }
            if (vrpCourier == ECourierType.CZL)
            {
                return ShippingCommon.Cl_Common.ShippingParameters.CZLDocumentNumberType;
            }
            if (vrpCourier == ECourierType.AllegroOne)
            {
                return ShippingCommon.Cl_Common.ShippingParameters.InsertZKNumberToDocNumberAllegroOneType;
            }

            throw new InvalidOperationException("Nie obsługiwany typ kuriera");
        }

        bool CheckIfGetDocumentNumbers(ECourierType vrpCourier)
        {
            // The AllegroOne clause has no parentheses, but && binds tighter than ||, so it is
            // tested the same way as the other clauses.
            if ((vrpCourier == ECourierType.GLS && ShippingCommon.Cl_Common.ShippingParameters.RewriteParcelContentFromDocumentGLS) || 
                (vrpCourier == ECourierType.GLS && ShippingCommon.Cl_Common.ShippingParameters.RewriteShipmentNoteFromDocumentGLS) ||
                (vrpCourier == ECourierType.DPD && ShippingCommon.Cl_Common.ShippingParameters.RewriteParcelContentFromDocumentDPD) ||
                (vrpCourier == ECourierType.DHL && ShippingCommon.Cl_Common.ShippingParameters.RewriteContentFromDocumentDHL) ||
                (vrpCourier == ECourierType.PPL && ShippingCommon.Cl_Common.ShippingParameters.RewriteDescriptionFromDocumentPPL) ||
                (vrpCourier == ECourierType.FedEx && ShippingCommon.Cl_Common.ShippingParameters.RewriteRemarksFromDocumentFedEx) ||
                (vrpCourier == ECourierType.UPS && ShippingCommon.Cl_Common.ShippingParameters.RewriteDescriptionFromDocumentUPS) ||
                (vrpCourier == ECourierType.InPost && ShippingCommon.Cl_Common.ShippingParameters.RewriteReferenceNumberFromDocumentInPost) ||
                (vrpCourier == ECourierType.CZL && ShippingCommon.Cl_Common.ShippingParameters.CZLShipmentDescriptionAsDocumentNumber) ||
                vrpCourier == ECourierType.AllegroOne && ShippingCommon.Cl_Common.ShippingParameters.RewriteReferenceNumberFromDocumentAllegroOne)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// AllegroOne has no clause here, so original numbers are never added for it.
        /// </summary>
        bool CheckIfGetOriginalNumbers(ECourierType vrpCourier)
        {
            if ((vrpCourier == ECourierType.GLS && ShippingCommon.Cl_Common.ShippingParameters.InsertOriginalNumberAsDocNumberGLS) ||
                (vrpCourier == ECourierType.DPD && ShippingCommon.Cl_Common.ShippingParameters.InsertOriginalNumberAsDocNumberDPD) ||
                (vrpCourier == ECourierType.DHL && ShippingCommon.Cl_Common.ShippingParameters.InsertOriginalNumberAsDocNumberDHL) ||
                (vrpCourier == ECourierType.PPL && ShippingCommon.Cl_Common.ShippingParameters.InsertOriginalNumberAsDocNumberPPL) ||
                (vrpCourier == ECourierType.FedEx && ShippingCommon.Cl_Common.ShippingParameters.InsertOriginalNumberAsDocNumberFedEx) ||
                (vrpCourier == ECourierType.UPS && ShippingCommon.Cl_Common.ShippingParameters.InsertOriginalNumberAsDocNumberUPS) ||
                (vrpCourier == ECourierType.InPost && ShippingCommon.Cl_Common.ShippingParameters.InsertOriginalNumberAsDocNumberInPost) ||
                (vrpCourier == ECourierType.CZL && ShippingCommon.Cl_Common.ShippingParameters.CZLSetShipmentTitleAsDocumentNumber))
            {
                return true;
            }

            return false;
        }

        string GetShipmentRelatedDocumentsNumbers(IEnumerable<int> vrpDocumentsIds, ESalesOrderNumberToRewriteType vrpDocumentNumberType, bool vrpRewriteDocumentNumber, bool vrpRewriteOriginalNumber)
        {
            var vrlResult = new List<string>();

            // One context serves every document, while related-document lookups go through
            // Cl_ShipmentTracking.
            using (var vrlContext = new Cl_MyContext(Cl_Model.CreateConnString(Cl_Connection.ConnectionString)))
            {
                var vrlTracking = new Cl_ShipmentTracking();
                // Each id adds exactly one entry, even an empty one, so the joined text has one
                // comma-separated slot per document.
                foreach (var vrlDocumentIds in vrpDocumentsIds)
                {
                    var vrlDocumentNumber = string.Empty;
                    
                    var vrlDocument = vrlContext.DocumentDataGet(vrlDocumentIds).FirstOrDefault();
                    
                    if (vrpRewriteDocumentNumber)
                    {
                        // Example: a document numbered FS 12 whose related document is ZK 7 gives
                        // "FS 12; ZK 7" under FullZKNumber.
                        vrlDocumentNumber += vrlDocument.dok_NrPelny;

                        if (vrpDocumentNumberType == ESalesOrderNumberToRewriteType.FullZKNumber)
                        {
                            var vrlRelatedReceipt = vrlTracking.GetRelatedDocument(vrlDocumentIds);

                            // At this point the text is only this document's full number, so a
                            // related number equal to it is not listed twice.
                            if (vrlRelatedReceipt != null && vrlRelatedReceipt != null && vrlRelatedReceipt.FullNumber != vrlDocumentNumber)
                            {
                                vrlDocumentNumber += "; " + vrlRelatedReceipt.FullNumber;
                            }
                        }
                    
                        if (vrpDocumentNumberType == ESalesOrderNumberToRewriteType.OriginalZKNumber)
                        {
                            var vrlRelatedReceipt = vrlTracking.GetRelatedDocument(vrlDocumentIds);
                            
                            if (vrlRelatedReceipt != null)
                            {
                                // The related document's record is read again for its original
                                // number, which is appended only if it differs from this
                                // document's full number.
                                var vrlOriginalNumber = vrlContext.DocumentDataGet(vrlRelatedReceipt.Id).FirstOrDefault();
                                    
                                if (vrlOriginalNumber != null && vrlOriginalNumber.dok_NrPelnyOryg != vrlDocumentNumber)
                                {
                                    vrlDocumentNumber += "; " + vrlOriginalNumber.dok_NrPelnyOryg;
                                }
                            }
                        }
                    }

                    // This runs whether or not the full number was written: with rewriting off the
                    // entry is the original number alone, and with it on the original number
                    // follows after "; ".
                    if (vrpRewriteOriginalNumber && vrlDocument.dok_Typ == 16)
                    {
                        vrlDocumentNumber += !String.IsNullOrEmpty(vrlDocumentNumber) ? "; " + vrlDocument.dok_NrPelnyOryg : vrlDocument.dok_NrPelnyOryg;
                    }

                    vrlResult.Add(vrlDocumentNumber);
                }
            }

            // Example: entries "FS 12; ZK 7" and "FS 13" give "FS 12; ZK 7, FS 13".
            return string.Join(", ", vrlResult);
        }
    }
}
