/*
 * Joins integers into a comma-separated string without spaces, so {1, 2, 3} gives "1,2,3" and an
 * empty collection gives an empty string.
 */
using System.Collections.Generic;

namespace Shipping.Utilities
{
    public static class Cl_CollectionExtension
    {
        public static string ConvertCollectionItemToString(this IEnumerable<int> vrpCollection)
        {
            string Result = string.Empty;

            foreach (int Item in vrpCollection)
            {
                Result += string.Format("{0},", Item.ToString());
            }

            if (!string.IsNullOrEmpty(Result))
            {
                // Removes the trailing comma that the loop leaves after the last item.
                Result = Result.Remove(Result.Length - 1, 1);
            }

            return Result;
        }
    }
}
