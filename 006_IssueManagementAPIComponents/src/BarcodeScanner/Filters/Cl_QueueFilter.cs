using System;
using System.Collections.Generic;
using System.Linq;

namespace IssueManagementAPI.Components.BarcodeScanner.Filters
{
    /// <summary>
    /// Runs filters in the order added, each on the previous result.
    /// </summary>
    public class Cl_QueueFilter: I_ProductsFilter
    {
        public void AddFilter(I_ProductsFilter vrpProductsFilter)
        {
            vrcProductsFilters.Enqueue(vrpProductsFilter);
        }

        /// <summary>
        /// An optional filter also runs in the queue, and is re-applied after every filter whose
        /// result is kept.
        /// </summary>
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

                // An empty result from an optional filter skips the re-application, but it still
                // replaces the candidates below.
                if (vrlFilteredProducts.Any() || !vrcOptionalFilters.Contains(vrlProductFilter))
                {
                    foreach(var vrlFilter in vrcOptionalFilters)
                    {
                        vrlFilteredProducts = vrlFilter.FilterProducts(vrlFilteredProducts);
                    }
                }

                // An empty result here makes every later filter work on nothing.
                vrpProductsToFilter = vrlFilteredProducts;
            }

            return vrpProductsToFilter;
        }

        private readonly Queue<I_ProductsFilter> vrcProductsFilters = new Queue<I_ProductsFilter>();
        private readonly List<I_ProductsFilter> vrcOptionalFilters = new List<I_ProductsFilter>();
    }
}
