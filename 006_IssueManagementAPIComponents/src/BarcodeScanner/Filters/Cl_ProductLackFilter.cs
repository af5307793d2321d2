/*
 * Keeps only candidates whose QuantityLack is above zero, so zero or negative lack drops out. The
 * result is a materialized list, and null input throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IssueManagementAPI.Components.Utilities;

namespace IssueManagementAPI.Components.BarcodeScanner.Filters
{
    public class Cl_ProductLackFilter: I_ProductsFilter
    {
        public IEnumerable<I_Product> FilterProducts(IEnumerable<I_Product> vrpProductsToFilter)
        {
            if (vrpProductsToFilter == null)
            {
                throw new ArgumentNullException("vrpProductsToFilter");
            }

            vrpProductsToFilter = vrpProductsToFilter.ToList();
            return vrpProductsToFilter.Where(p => p.QuantityLack > 0).ToList();
        }
    }
}
