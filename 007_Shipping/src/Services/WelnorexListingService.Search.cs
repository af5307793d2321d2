using System.Reflection;
using Shipping.Models;
using Shipping.Responses;

namespace Shipping.Services
{
    public partial class WelnorexListingService
    {
        /// <summary>
        /// One page of the company's listings whose column named searchBy contains search (and
        /// search2, when given), ignoring case. Without searchBy every listing counts; page is
        /// 1-based, and a pageSize of 0 or less gives all of them.
        /// </summary>
        private WelnorexListingPage ListingView(string searchBy, string search, string search2, int page, int pageSize, int companyID)
        {
            List<SelectWelnorexListing> listings = WelnorexListingView(companyID).Result;
            PropertyInfo column = string.IsNullOrEmpty(searchBy) ? null
                : typeof(SelectWelnorexListing).GetProperty(searchBy, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (column != null)
            {
                listings = listings.Where(l =>
                {
                    string value = Convert.ToString(column.GetValue(l)) ?? "";
                    return (string.IsNullOrEmpty(search) || value.Contains(search, StringComparison.OrdinalIgnoreCase))
                        && (string.IsNullOrEmpty(search2) || value.Contains(search2, StringComparison.OrdinalIgnoreCase));
                }).ToList();
            }
            IEnumerable<SelectWelnorexListing> pageRows = listings;
            if (pageSize > 0)
            {
                pageRows = listings.Skip((Math.Max(page, 1) - 1) * pageSize).Take(pageSize);
            }
            return new WelnorexListingPage { Listings = pageRows.ToList(), TotalItem = listings.Count };
        }
    }
}
