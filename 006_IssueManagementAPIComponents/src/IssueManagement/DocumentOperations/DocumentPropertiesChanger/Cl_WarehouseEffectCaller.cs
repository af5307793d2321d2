/*
 * Marks a document as Accepted when both the Main.CallWarehouseEffect parameter and the
 * WarehouseEffect property are true; the queue changer sets that property before this runs.
 */
using System.Collections.Generic;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.Parameters;
using elmeTia.SystemInterfaces.Document;


namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentPropertiesChanger
{
   public class Cl_WarehouseEffectCaller : I_DocumentPropertiesChanger, I_WarehouseEffect
   {
      private readonly I_IssueManagementParameters vrcParameters;

      public Cl_WarehouseEffectCaller(I_IssueManagementParameters vrpParameters)
      {
         vrcParameters = vrpParameters;
      }

      public void SetDocumentProperties(I_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines, E_SalesOrderCompletionEndAction vrpEndAction, string vrpUserName)
      {
         // A document already Accepted is left untouched, so the status setter is not called
         // again; any other status becomes Accepted.
         if (vrcParameters.Main.CallWarehouseEffect && WarehouseEffect && vrpDocument.Status != E_DocumentStatus.Accepted)
         {
            vrpDocument.Status = E_DocumentStatus.Accepted;
         }
      }

      public bool WarehouseEffect { get; set; }
   }
}
