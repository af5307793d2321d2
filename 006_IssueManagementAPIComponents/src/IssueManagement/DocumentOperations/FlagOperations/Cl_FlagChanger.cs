/*
 * Moves a document through the completion stages by setting its flag, and then the flags of its
 * related documents. Each public method takes the stage's flag id from the parameter-driven getter
 * for the document's type. It changes the source document first, then applies each related
 * document's own flag from the related-document getter. ChangeFlag writes through the flags
 * business class and keeps the in-memory FlagId in step only when the write succeeds.
 */
using System.Collections.Generic;
using System.Linq;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.RelatedDocumentFlagGetter;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations
{
   public class Cl_FlagChanger : I_FlagChanger
   {
      private readonly I_DocumentFlagGetter vrcDocumentFlagGetter;
      private readonly I_RelatedDocumentFlagGetter vrcRelatedDocumentFlagGetter;

      public Cl_FlagChanger(I_DocumentFlagGetter vrpDocumentFlagGetter, I_RelatedDocumentFlagGetter vrpRelatedDocumentFlagGetter)
      {
         vrcDocumentFlagGetter = vrpDocumentFlagGetter;
         vrcRelatedDocumentFlagGetter = vrpRelatedDocumentFlagGetter;
      }

      public void ToCompletion(ClE_Document vrpDocument)
      {
         var lFlag = vrcDocumentFlagGetter.GetDocumentFlagIdGetter(vrpDocument.TypeEnum).GetToCompletionFlag();

         ChangeFlag(vrpDocument, lFlag);

         // ToList fetches the full related list before any related flag is written. An unsupported
         // related document type makes the flag getter throw ArgumentException after the source
         // document's flag has already changed.
         foreach (var vrlDocumentFlag in vrcRelatedDocumentFlagGetter.GetToCompletionRelatedDocumentsWithFlags(vrpDocument).ToList())
         {
            ChangeFlag(vrlDocumentFlag.Document, vrlDocumentFlag.Flag);
         }
      }

      public void StartCompletion(ClE_Document vrpDocument)
      {
         var lFlag = vrcDocumentFlagGetter.GetDocumentFlagIdGetter(vrpDocument.TypeEnum).GetCompletingFlag();

         ChangeFlag(vrpDocument, lFlag);

         foreach (var vrlDocumentFlag in vrcRelatedDocumentFlagGetter.GetCompletingRelatedDocumentsWithFlags(vrpDocument).ToList())
         {
            ChangeFlag(vrlDocumentFlag.Document, vrlDocumentFlag.Flag);
         }
      }

      public void EndCompletion(ClE_Document vrpDocument)
      {
         var lFlag = vrcDocumentFlagGetter.GetDocumentFlagIdGetter(vrpDocument.TypeEnum).GetFinishedFlag();

         ChangeFlag(vrpDocument, lFlag);

         foreach (var vrlDocumentFlag in vrcRelatedDocumentFlagGetter.GetFinishedRelatedDocumentsWithFlags(vrpDocument).ToList())
         {
            ChangeFlag(vrlDocumentFlag.Document, vrlDocumentFlag.Flag);
         }
      }

      public void CancelCompletion(ClE_Document vrpDocument)
      {
         var lFlag = vrcDocumentFlagGetter.GetDocumentFlagIdGetter(vrpDocument.TypeEnum).GetRejectedFlag();

         ChangeFlag(vrpDocument, lFlag);

         foreach (var vrlDocumentFlag in vrcRelatedDocumentFlagGetter.GetRejectedRelatedDocumentsWithFlags(vrpDocument).ToList())
         {
            ChangeFlag(vrlDocumentFlag.Document, vrlDocumentFlag.Flag);
         }
      }

      /// <summary>
      /// A null flag id means no flag is configured for that stage, and a document already holding
      /// the target flag is skipped, so no write is attempted in either case.
      /// </summary>
      private void ChangeFlag(ClE_Document vrpDocument, int? vrpFlagId)
      {
         if (vrpFlagId.HasValue == false)
         {
            return;
         }

         if (vrpDocument.FlagId != vrpFlagId && vrpFlagId.HasValue == true)
         {
            var lIsChanged = false;
            var lIteration = 0;
            var lFlags = new elmeTia.Dictionary.Flags.Business.ClM_Flags();
            // Tries the write up to three times, stopping at the first success. For example,
            // false, false, true sets the flag on the third call, while three false results leave
            // FlagId unchanged and raise nothing.
            do
            {
               // ReSharper disable once PossibleInvalidOperationException
               lIsChanged = lFlags.
                  ChangeFlag(elmeTia.Utilities.Cl_Connection.ConnectionString, vrpDocument.Id, vrpFlagId.Value, "");

               lIteration++;
            } while (lIsChanged == false && lIteration < 3);

            if (lIsChanged == true)
            {
               vrpDocument.FlagId = System.Convert.ToInt32(vrpFlagId);
            }
         }
      }
   }
}
