namespace elmeTia.Dictionary.Flags.Utilities
{
    /// <summary>
    /// Flag groups of the documents, under the names the modules use.
    /// </summary>
    public enum E_FlagGroups
    {
        InvoiceDocument,
        MovementDocument,
        OrderDocument,
        StocktakingDocument
    }
}
