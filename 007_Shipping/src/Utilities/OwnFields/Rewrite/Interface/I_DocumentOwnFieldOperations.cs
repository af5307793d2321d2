namespace Shipping.Utilities.OwnFields.Rewrite.Interface {
    /// <summary>
    /// <para>Operacje na polach własnych dokumntów</para>
    /// </summary>
    public interface I_DocumentOwnFieldOperations {
        /// <summary>
        /// <para>Przepisuje określone pola własne z dokumentu źródłowego do dokumentów WZ</para>
        /// <para>W dokumencie źródłowym powinno istnieć pole własne wskazujące id szablonu dokumentu WZ</para>
        /// </summary>
        /// <returns>Czy wszystkie pola własne zostały przepisane</returns>
        bool RewriteOwnFieldsFromSourceDocument();
    }
}
