/*
 * Blocks and unblocks an object identified by both an id and a type number.
 */
namespace elmeTia.Utilities.Session.Interface
{
    public interface I_ObjectBlocker
    {
        void BlockObject(int vrpObjectId, int vrpObjectType);

        void UnblockObject(int vrpObjectId, int vrpObjectType);
    }
}
