/*
 * Expands I_Product entries into lines of an I_Document through the given factory; the optional
 * rewrite-price and edit-position flags default to false.
 */
using System.Collections.Generic;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.Utilities;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.LinesExpander
{
    public interface I_LinesExpander
    {
        void ExpandLines(I_DocumentFactory vrpDocumentFactory, I_Document vrpDocument, IEnumerable<I_Product> vrpProducts, bool vrpRewritePrice = false, bool vrpEditPosition = false);
    }
}
