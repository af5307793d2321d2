/*
 * Returns a new Cl_CommonTileManager with its default deltas on each call.
 */
namespace elmeTia.Controls.Touch.Utils
{
    public class Cl_TileManagerFactory
    {
        public I_TileManager GetTileManager()
        {
            return new Cl_CommonTileManager();
        }
    }
}
