/*
 * Two warranty-card operations over the same document and lines: SaveWarrantyCards returns
 * nothing, while CreateWarrantyContainer returns a Cl_WarrantyContainer for them.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using inWarrantyCard.Container;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager.EndCompletionDatabaseActions.WarriantyCards
{
    public interface I_WarriantyCardSaver
    {
        void SaveWarrantyCards(ClE_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines);
        Cl_WarrantyContainer CreateWarrantyContainer(ClE_Document vrpDocument, IEnumerable<ClE_Product> vrpDocumentLines);
    }
}
