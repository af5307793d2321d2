/*
 * Finds the documents linked to a source document and pairs each with the flag id for a given
 * completion stage, taken from the getter for that document's own type. Nothing is returned unless
 * the ChangeFlagOnParentOrChildDocument parameter is true. Sales and Receipt sources yield all
 * their child documents; other sources yield the single related document from the finder.
 */
using System.Collections.Generic;
using System.Linq;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter;
using IssueManagementAPI.Components.Parameters;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.RelatedDocumentFlagGetter
{
   public class Cl_RelatedDocumentFlagGetter : I_RelatedDocumentFlagGetter
   {
      private readonly I_IssueManagementParameters vrcParameters;
      private readonly I_DocumentFlagGetter vrcDocumentFlagGetter;
      private readonly I_DocumentFinder vrcDocumentFinder;

      public Cl_RelatedDocumentFlagGetter(I_IssueManagementParameters vrpParameters, 
         I_DocumentFlagGetter vrpDocumentFlagGetter, 
         I_DocumentFinder vrpDocumentFinder)
      {
         vrcParameters = vrpParameters;
         vrcDocumentFlagGetter = vrpDocumentFlagGetter;
         vrcDocumentFinder = vrpDocumentFinder;
      }

      /// <summary>
      /// Iterator method: nothing here runs, not even the parameter check, until the result is
      /// enumerated, and each enumeration queries the finder again.
      /// </summary>
      private IEnumerable<ClE_Document> GetRelatedDocuments(ClE_Document vrpSourceDocument)
      {
         if (vrcParameters.AddionalParameters.ChangeFlagOnParentOrChildDocument == true)
         {
            var lTypeEnum = vrpSourceDocument.TypeEnum;

            if (lTypeEnum == elmeTia.Document.Utilities.E_Type.Sales || 
                lTypeEnum == elmeTia.Document.Utilities.E_Type.Receipt)
            {
               var lDocuments = vrcDocumentFinder.GetChildDocuments(vrpSourceDocument);

               foreach (var vrlDocument in lDocuments)
               {
                  yield return vrlDocument;
               }
            }
            else
            {
               var lDocument = vrcDocumentFinder.GetRelatedDocument(vrpSourceDocument);
                  
               // The finder's result is skipped when it compares equal to the source, so a
               // document is not flagged a second time as its own relative.
               if (lDocument != vrpSourceDocument)
               {
                  yield return lDocument;
               }
            }
         }
      }

      public IEnumerable<Cl_DocumentFlag> GetToCompletionRelatedDocumentsWithFlags(ClE_Document vrpSourceDocument)
      {
         // ToList runs the finder now, but Select stays lazy, so flag getters are resolved when
         // the caller enumerates. For example, a related document of WarehouseShipment type gets
         // WSToCompletionFlag even when the source is a SalesOrder.
         return GetRelatedDocuments(vrpSourceDocument).ToList().Select(d =>
            new Cl_DocumentFlag(d,
               vrcDocumentFlagGetter.GetDocumentFlagIdGetter(d.TypeEnum).GetToCompletionFlag()));
      }

      public IEnumerable<Cl_DocumentFlag> GetCompletingRelatedDocumentsWithFlags(ClE_Document vrpSourceDocument)
      {
         return GetRelatedDocuments(vrpSourceDocument).ToList().Select(d =>
            new Cl_DocumentFlag(d,
               vrcDocumentFlagGetter.GetDocumentFlagIdGetter(d.TypeEnum).GetCompletingFlag()));
      }

      public IEnumerable<Cl_DocumentFlag> GetFinishedRelatedDocumentsWithFlags(ClE_Document vrpSourceDocument)
      {
         return GetRelatedDocuments(vrpSourceDocument).ToList().Select(d =>
            new Cl_DocumentFlag(d,
               vrcDocumentFlagGetter.GetDocumentFlagIdGetter(d.TypeEnum).GetFinishedFlag()));
      }

      public IEnumerable<Cl_DocumentFlag> GetRejectedRelatedDocumentsWithFlags(ClE_Document vrpSourceDocument)
      {
         // Same pattern as above, but reads the rejected flag, so a cancelled completion flags
         // each related document with its own type's rejected value.
         return GetRelatedDocuments(vrpSourceDocument).ToList().Select(d =>
            new Cl_DocumentFlag(d,
               vrcDocumentFlagGetter.GetDocumentFlagIdGetter(d.TypeEnum).GetRejectedFlag()));
      }
   }
}
