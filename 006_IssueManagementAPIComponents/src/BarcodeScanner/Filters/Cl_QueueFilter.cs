/*
 * Chains filters in the order they were added. The queue is only enumerated, never dequeued, so
 * the same chain runs on every call. Optional filters run at their own place in the chain and are
 * also re-applied after each accepted step, replacing the result only when they keep something.
 * Example: candidates A (lack 0) and B (lack 2), a Cl_ProductsFilter holding both, then an
 * optional lack filter. The first step keeps A and B, the optional pass narrows this to B, and B
 * is returned; with both lacks at zero, A and B are returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IssueManagementAPI.Components.BarcodeScanner.Filters
{
    public class Cl_QueueFilter: I_ProductsFilter
    {
        public void AddFilter(I_ProductsFilter vrpProductsFilter)
        {
            vrcProductsFilters.Enqueue(vrpProductsFilter);
        }

        public void AddOptionalFilter(I_ProductsFilter vrpFilter)
        {
            AddFilter(vrpFilter);
            vrcOptionalFilters.Add(vrpFilter);
        }

        public IEnumerable<IssueManagementAPI.Components.Utilities.I_Product> FilterProducts(IEnumerable<IssueManagementAPI.Components.Utilities.I_Product> vrpProductsToFilter)
        {
            foreach(var vrlProductFilter in vrcProductsFilters)
            {
                IEnumerable<IssueManagementAPI.Components.Utilities.I_Product> vrlFilteredProducts = vrlProductFilter.FilterProducts(vrpProductsToFilter).ToList();

                // An empty result from an optional filter, in the queue or re-applied, is skipped,
                // and the candidates stay as they were; an empty result of any other filter makes
                // every later one work on nothing.
                if (vrlFilteredProducts.Any() || !vrcOptionalFilters.Contains(vrlProductFilter))
                {
                    foreach(var vrlFilter in vrcOptionalFilters)
                    {
                        var vrlOptionalFilteredProducts = vrlFilter.FilterProducts(vrlFilteredProducts).ToList();
                        if (vrlOptionalFilteredProducts.Any())
                        {
                            vrlFilteredProducts = vrlOptionalFilteredProducts;
                        }
                    }

                    vrpProductsToFilter = vrlFilteredProducts;
                }
            }

            return vrpProductsToFilter;
        }

        private readonly Queue<I_ProductsFilter> vrcProductsFilters = new Queue<I_ProductsFilter>();
        /// <summary>
        /// Membership here, checked with Contains, is what marks a queued filter as optional.
        /// </summary>
        private readonly List<I_ProductsFilter> vrcOptionalFilters = new List<I_ProductsFilter>();
    }
}
