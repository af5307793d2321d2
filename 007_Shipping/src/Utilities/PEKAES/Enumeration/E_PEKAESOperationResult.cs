/*
 * Gives PEKAES results explicit values, so an unset result defaults to Error (0).
 */
namespace Shipping.Utilities.PEKAES.Enumeration {
    public enum E_PEKAESOperationResult {
        Error = 0,
        Success = 1
    }
}
