/*
 * Narrows the candidates to those sharing PriorityProduct's Id when such a candidate exists.
 * Otherwise the candidates pass through unchanged, so this filter never empties a non-empty list;
 * null input throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IssueManagementAPI.Components.Utilities;

namespace IssueManagementAPI.Components.BarcodeScanner.Filters
{
    public class Cl_PriorityProductFilter: I_ProductsFilter
    {
        public IEnumerable<I_Product> FilterProducts(IEnumerable<I_Product> vrpProductsToFilter)
        {
            if(vrpProductsToFilter == null)
            {
                throw new ArgumentNullException("vrpProductsToFilter");
            }

            // The input is materialized once, so Any and Where below do not each enumerate the
            // caller's sequence.
            vrpProductsToFilter = vrpProductsToFilter.ToList();

            if(PriorityProduct != null && vrpProductsToFilter.Any(p => p.Id == PriorityProduct.Id))
            {
                vrpProductsToFilter = vrpProductsToFilter.Where(p => p.Id == PriorityProduct.Id);
            }

            return vrpProductsToFilter;
        }

        public I_Product PriorityProduct { get; set; }
    }
}
