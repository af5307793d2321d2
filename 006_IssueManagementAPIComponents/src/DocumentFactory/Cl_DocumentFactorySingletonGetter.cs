/*
 * Creates one Cl_SferaDocumentFactory on the first request and keeps it in a static field. Every
 * later call returns that same instance.
 */
namespace IssueManagementAPI.Components.DocumentFactory
{
    using elmeTia.Document.Wrapper.Document;

    using elmeTia.SystemInterfaces.Document;

    public static class Cl_DocumentFactorySingletonGetter
    {
        private static I_DocumentFactory vrcDocumentFactory;

        public static I_DocumentFactory GetDocumentFactory()
        {
            if (vrcDocumentFactory is null)
            {
                vrcDocumentFactory = new Cl_SferaDocumentFactory();
            }

            return vrcDocumentFactory;
        }
    }
}
