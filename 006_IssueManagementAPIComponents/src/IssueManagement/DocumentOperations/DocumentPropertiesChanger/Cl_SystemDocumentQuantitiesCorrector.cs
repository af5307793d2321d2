/*
 * Overwrites position quantities on a system document with the scanned quantities from the
 * completion lines. This happens only for WZ documents, or for ZA documents saved with the
 * OnlySave action while the SaveIncompleteSO parameter is true.
 */
using System.Collections.Generic;
using System.Linq;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.Parameters;
using elmeTia.SystemInterfaces.Document;
using E_DocumentType = elmeTia.SystemInterfaces.Document.E_DocumentType;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentPropertiesChanger
{
   public class Cl_SystemDocumentQuantitiesCorrector : I_DocumentPropertiesChanger
   {
      private readonly I_IssueManagementParameters vrcParameters;

      public Cl_SystemDocumentQuantitiesCorrector(I_IssueManagementParameters vrpParameters)
      {
         vrcParameters = vrpParameters;
      }

      public void SetDocumentProperties(I_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines, E_SalesOrderCompletionEndAction vrpEndAction, string vrpUserName)
      {
         if (vrpDocument.DocumentType == E_DocumentType.WZ ||
             (vrpDocument.DocumentType == E_DocumentType.ZA && 
              vrcParameters.DocumentsParameters.SaveIncompleteSO == true &&
              vrpEndAction == E_SalesOrderCompletionEndAction.OnlySave))
         {
            foreach (var vrlLine in vrpDocument.Positions)
            {
               // Matches on both line id and product id; for example, position Id 3 with product
               // 17 takes Scanned from the line with LineId 3 and Id 17. Unmatched positions keep
               // their quantity, and more than one match makes SingleOrDefault throw.
               var lLine = vrpDocumentLines.SingleOrDefault(p =>
                  p.LineId == System.Convert.ToInt32(vrlLine.Id) && p.Id == vrlLine.SystemProductId);

               if (lLine != null)
               {
                  vrlLine.Quantity = lLine.Scanned;
               }
            }
         }
      }
   }
}
