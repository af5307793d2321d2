/*
 * Pairs a printed position with its loaded line product and its localization, which stays null
 * when none was found.
 */
using elmeTia.Document.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;


namespace IssueManagementAPI.Components.Print.Entity
{
    public class ClE_LocalizationPositionProduct
    {
        public ClE_Position Position { get; set; }

        public ClE_Product Product { get; set; }

        public ClE_Localization Localization { get; set; }
    }
}
