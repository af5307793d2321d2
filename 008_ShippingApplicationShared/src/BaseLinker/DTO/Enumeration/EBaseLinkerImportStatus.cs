/*
 * Status values, read by name from JSON, so renaming a member changes matching.
 */
namespace Shipping.Application.Shared.BaseLinker.DTO.Enumeration
{
    /// <summary>
    /// Enum odpod.
    /// </summary>
    public enum EBaseLinkerImportStatus
    {
        SUCCESS,
        WARNING,
        ERROR,
    }
}
