/*
 * Names the application-frame script areas as a plain enum whose values are implicit.
 */
namespace elmeTia.Utilities.Scripts
{
    public enum E_ApplicationFrameScript
    {
        /// <summary>
        /// Values count up from 0 in declaration order, so inserting a member shifts the value of
        /// every later one.
        /// </summary>
        ApplicationFrame,
        Attributes,
        Controls,
        Currency,
        Customer,
        Department,
        Dictionary,
        Document,
        FilesLibrary,
        ObjectCatalog,
        PeriodEditTypeAccounting,
        Product,
        Subgroup,
        Supergroup,
        Translation,
        Utilities,
        Warehouse,
    }
}
