/*
 * Extends the general size view contract with Ruch-specific package type, shipment type and point
 * type settings.
 */
using Shipping.Interface;
using Shipping.Utilities;
using System.Collections.Generic;
using Shipping.Application.Shared.Ruch.Parcel.Enumeration;

namespace Shipping.View.Ruch.Interface
{
    internal interface I_RuchParcelSize: I_Size
    {
        /// <summary>
        /// Write-only: callers hand the view its list of package types but cannot read the list
        /// back.
        /// </summary>
        IEnumerable<Cl_DictionaryObject> PackageTypeDataSource { set; }

        ERuchParcelDimensionType ShipmentType { get; set; }

        string PointType { get; set; }

        int? SelectedPackageType { get; set; }
    }
}
