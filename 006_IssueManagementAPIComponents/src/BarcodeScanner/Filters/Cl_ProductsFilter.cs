/*
 * Works as a whitelist: products are registered with AddValidProduct or AddValidProducts, and
 * FilterProducts returns the registered ones whose Id appears among the candidates. They come back
 * in registration order. Unregistered candidates are dropped, and a product registered twice
 * appears twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IssueManagementAPI.Components.Utilities;

namespace IssueManagementAPI.Components.BarcodeScanner.Filters
{
    public class Cl_ProductsFilter: I_ProductsFilter
    {
        public void AddValidProduct(I_Product vrpProduct)
        {
            if (vrpProduct == null)
            {
                throw new ArgumentNullException("vrpProduct");
            }

            vrcProductList.Add(vrpProduct);
        }

        public void AddValidProducts(IEnumerable<I_Product> vrpProducts)
        {
            if (vrpProducts == null)
            {
                throw new ArgumentNullException("vrpProducts");
            }

            vrcProductList.AddRange(vrpProducts);
        }

        public IEnumerable<I_Product> FilterProducts(IEnumerable<I_Product> vrpProductsToFilter)
        {
            if(vrpProductsToFilter == null)
            {
                throw new ArgumentNullException("vrpProductsToFilter");
            }

            // The registered objects are returned rather than the candidates. The candidate
            // sequence is enumerated again for each registered product.
            return vrcProductList.ToList().Where(prod => vrpProductsToFilter.Select(p => p.Id).Contains(prod.Id)).ToList();
        }

        public IEnumerable<I_Product> AddedProducts
        {
            get { return vrcProductList; }
        }

        /// <summary>
        /// This list is exposed live through AddedProducts, so later additions change both that
        /// view and future filter results.
        /// </summary>
        private readonly List<I_Product> vrcProductList = new List<I_Product>();
    }
}
