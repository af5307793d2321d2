/*
 * Pairs a related document with the flag id it should receive; both are set once in the
 * constructor, and a null flag means no change.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.RelatedDocumentFlagGetter
{
   public class Cl_DocumentFlag
   {
      public Cl_DocumentFlag(ClE_Document vrpDocument, int? vrpFlag)
      {
         Document = vrpDocument;
         Flag = vrpFlag;
      }
      public ClE_Document Document { get; private set; }
      public int? Flag { get; private set; }
   }
}
