namespace Shipping.Interface
{
    /// <summary>
    /// Dokumenty powiązane z przesyłkami (ClM_Documents).
    /// </summary>
    public interface IDocuments {
    }
}
