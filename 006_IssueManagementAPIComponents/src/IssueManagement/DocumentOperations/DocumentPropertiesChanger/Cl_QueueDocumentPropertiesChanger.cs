/*
 * Runs a list of document property changers in the order they were added, serving as both the
 * selected-document and the related-document changer through one shared path. Callers set
 * WarehouseEffect before invoking. When the Main.CallWarehouseEffect parameter is true, that value
 * is pushed onto every queued changer that implements I_WarehouseEffect just before it runs.
 */
using System.Collections.Generic;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.Parameters;
using elmeTia.SystemInterfaces.Document;


namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentPropertiesChanger
{
   public class Cl_QueueDocumentPropertiesChanger : I_SelectedDocumentPropertiesChanger, I_RelatedDocumentPropertiesChanger
   {
      private readonly I_IssueManagementParameters vrcParameters;
      /// <summary>
      /// Changers are never dequeued, so each registered changer runs again on every later call.
      /// </summary>
      private readonly Queue<I_DocumentPropertiesChanger> vrcQueue = new Queue<I_DocumentPropertiesChanger>();

      public Cl_QueueDocumentPropertiesChanger(I_IssueManagementParameters vrpParameters)
      {
         vrcParameters = vrpParameters;
      }

      public void AddDocumentPropertiesChanger(I_DocumentPropertiesChanger vrpDocumentPropertiesChanger)
      {
         vrcQueue.Enqueue(vrpDocumentPropertiesChanger);
      }

      private void SetDocumentProperties(I_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines, E_SalesOrderCompletionEndAction vrpEndAction, string vrpUserName)
      {
         foreach (var vrlPropertyChanger in vrcQueue)
         {
            // The copy happens on each call, so a changed WarehouseEffect reaches the queued
            // changers on the next run. With the parameter off, they keep whatever value they
            // already held.
            if (vrlPropertyChanger is I_WarehouseEffect && vrcParameters.Main.CallWarehouseEffect == true)
            {
               ((I_WarehouseEffect)vrlPropertyChanger).WarehouseEffect = WarehouseEffect;
            }

            vrlPropertyChanger.SetDocumentProperties(vrpDocument, vrpDocumentLines, vrpEndAction, vrpUserName);
         }
      }

      public void SetSelectedDocumentProperties(I_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines, E_SalesOrderCompletionEndAction vrpEndAcion, string vrpUserName)
      {
         SetDocumentProperties(vrpDocument, vrpDocumentLines, vrpEndAcion, vrpUserName);
      }

      public void SetRelatedDocumentProperties(I_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines, E_SalesOrderCompletionEndAction vrpEndAction, string vrpUserName)
      {
         SetDocumentProperties(vrpDocument, vrpDocumentLines, vrpEndAction, vrpUserName);
      }

      public bool WarehouseEffect { get; set; }
   }
}
