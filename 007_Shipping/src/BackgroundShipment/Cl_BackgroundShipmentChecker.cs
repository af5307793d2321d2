using System.Collections.Generic;

namespace Shipping.BackgroundShipment
{
    /// <summary>
    /// Tells whether the parcels for the documents can be made without the parcel dialog.
    /// </summary>
    internal class Cl_BackgroundShipmentChecker
    {
        public bool CanCreateBackgroundShipment(IEnumerable<int> vrpDocuments)
        {
            return new Cl_ParcelCreator(vrpDocuments).CanCreateDefaultParcelWithoutDialog();
        }
    }
}
