/*
 * Reads and writes, per own-field id, whether additional barcodes come from that field.
 */
namespace IssueManagementAPI.Components.Parameters.Groups
{
    public interface I_AddionalBarcodesParameters
    {
        bool IsAddionalBarcodeFromOwnField(int vrpOwnFieldId);

        void SetAddionalBarcodeToOwnField(int vrpOwnFieldId, bool vrpValue);
    }
}
