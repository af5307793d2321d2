/*
 * Read-only warranty-card settings: a nullable extended field for card quantity and a
 * multiscanning switch.
 */
namespace IssueManagementAPI.Components.WarrantyCard
{
    public interface I_WarrantyCardParameters
    {
        #region Parametry

        int? ExtendedFieldQuantityWarrantyCards { get; }

        bool AllowMultiscanning { get; }

        #endregion
    }
}
