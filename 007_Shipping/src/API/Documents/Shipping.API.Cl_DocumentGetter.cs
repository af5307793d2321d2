/*
 * Loads documents one id at a time through the ClM_Documents instance created with the getter. The
 * result has one entry per id, in input order, with duplicates included.
 */
using System.Collections.Generic;
using Shipping.Business;
using Shipping.Context;

namespace Shipping.API.Documents
{
    public class Cl_DocumentGetter
    {
        readonly ClM_Documents vrcDocumentManager;

        public Cl_DocumentGetter()
        {
            vrcDocumentManager = new ClM_Documents();
        }

        public IEnumerable<Document> GetDocuments(IEnumerable<int> vrpDocumentIdList)
        {
            List<Document> vrlList = new List<Document>();

            // A null id list throws here when foreach starts.
            foreach (int vrlDocumentId in vrpDocumentIdList)
            {
                Document vrlDocument = vrcDocumentManager.GetDocument(vrlDocumentId);
                vrlList.Add(vrlDocument);
            }

            return vrlList;
        }
    }
}
