using ProductSet.API.ProductSetComponentAPI;

namespace ProductSet.API
{
    /// <summary>
    /// Składniki zestawu z linii dokumentu.
    /// </summary>
    public interface I_ProductSetAPI
    {
        Cl_ProductSetComponentAPIContainer ProductSetComponentContainerGet(string vrpConnectionString, int vrpDocumentLineId);
    }
}
