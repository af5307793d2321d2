/*
 * Creates the follow-up document for a completed sales order by turning the requested end action
 * into a call on the document factory. When the action says to read the type from the document's
 * own field, the own-field type getter's result is first mapped to a concrete action. The second
 * switch then calls the factory with the source document's warehouse id. Factory failures go
 * through ThrowSpecifiedException, which always throws, so the method returns only after a factory
 * call has completed.
 */
using System;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion.OwnFieldDocumentTypeGetter;
using elmeTia.SystemInterfaces.Document;
using elmeTia.Document.Utilities;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator
{
   public class Cl_BasedDocumentCreator
   {
      private readonly I_DocumentFactory vrcDocumentFactory;
      private readonly I_OwnFieldDocumentTypeGetter vrcOwnFieldDocumentTypeGetter;

      public Cl_BasedDocumentCreator(I_DocumentFactory vrpDocumentFactory, I_OwnFieldDocumentTypeGetter vrpOwnFieldDocumentTypeGetter)
      {
         vrcDocumentFactory = vrpDocumentFactory;
         vrcOwnFieldDocumentTypeGetter = vrpOwnFieldDocumentTypeGetter;
      }

      public I_Document CreateBasedDocumentByAction(ClE_Document vrpDocument, E_SalesOrderCompletionEndAction vrpCompletionEndAction)
      {
         I_Document lNewDocument = null;

         // Rewrites the parameter so the switch below handles the own-field case like an explicit
         // action; for example, an own-field type of Receipt becomes GenerateBillOfSale. A type
         // matched by no case leaves the action as FromOwnField, which the default branch rejects
         // with ArgumentException.
         if (vrpCompletionEndAction == E_SalesOrderCompletionEndAction.FromOwnField)
         {
            var lDocumentType = vrcOwnFieldDocumentTypeGetter.GetDocumentTypeFromOwnField(vrpDocument);

            switch (lDocumentType)
            {
               case E_Type.Sales:
                  vrpCompletionEndAction = E_SalesOrderCompletionEndAction.GenerateSalesInvoice;
                  break;
               case E_Type.WarehouseShipment:
                  vrpCompletionEndAction = E_SalesOrderCompletionEndAction.GenerateWarehouseShipment;
                  break;
               case E_Type.Receipt:
                  vrpCompletionEndAction = E_SalesOrderCompletionEndAction.GenerateBillOfSale;
                  break;

            }
         }

         switch (vrpCompletionEndAction)
         {
            case E_SalesOrderCompletionEndAction.GenerateBillOfSale:
               try
               {
                  // Each catch block passes the document type for its branch: PA here, FS for
                  // invoices and WZ for shipments. A permission failure therefore reports the kind
                  // of document that could not be created.
                  lNewDocument = vrcDocumentFactory.CreateNamedBillOfSale(vrpDocument.WarehouseId);
               }
               catch (Exception ex)
               {
                  ThrowSpecifiedException(ex, E_DocumentType.PA);
               }
               
               break;
            case E_SalesOrderCompletionEndAction.GenerateSalesInvoice:
               try
               {
                  // A source of SalesOrder type with SubType 1 gets a partial final invoice; any
                  // other source gets a plain sales invoice.
                  if (vrpDocument.Type == (int) E_Type.SalesOrder && vrpDocument.SubType == 1)
                  {
                     lNewDocument = vrcDocumentFactory.CreatePartialFinalSalesInvoice(vrpDocument.WarehouseId);
                  }
                  else
                  {
                     lNewDocument = vrcDocumentFactory.CreateSalesInvoice(vrpDocument.WarehouseId);
                  }
               }
               catch (Exception ex)
               {
                  ThrowSpecifiedException(ex, E_DocumentType.FS);
               }
               break;
            case E_SalesOrderCompletionEndAction.GenerateWarehouseShipment:
               try
               {
                  lNewDocument = vrcDocumentFactory.CreateWarehouseShipment(vrpDocument.WarehouseId);
               }
               catch (Exception ex)
               {
                  ThrowSpecifiedException(ex, E_DocumentType.WZ);
               }
               break;
            default:
               throw new ArgumentException("Nieprawidłowe pole zakończenia kompletacji.");
         }

         return lNewDocument;
      }

      /// <summary>
      /// Always throws. When the caught message contains the code checked below, it throws an
      /// InvalidOperationException whose message names the FS, PA or WZ type passed by the caller.
      /// Any other failure, or an unmapped type, rethrows the original exception object.
      /// </summary>
      private void ThrowSpecifiedException(Exception vrlException, E_DocumentType vrpDocumentType)
      {
         if (vrlException.Message.Contains("0x80070005"))
         {
            switch (vrpDocumentType)
            {
               case E_DocumentType.FS:
                  throw new InvalidOperationException("Brak uprawnień dla tworzenia dokumentu FS");
               case E_DocumentType.PA:
                  throw new InvalidOperationException("Brak uprawnień dla tworzenia dokumentu PA");
               case E_DocumentType.WZ:
                  throw new InvalidOperationException("Brak uprawnień dla tworzenia dokumentu WZ");
               default:
                  throw vrlException;
            }
         }
         else
         {
            throw vrlException;
         }
      }
   }
}
