using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.Parameters;
using System.Collections.Generic;
using System.Linq;

namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.SameProductsFinder
{
    /// <summary>
    /// Klasa implementująca interfejs grupowania towarów znajdujących się na pozycjach dokumentu.
    /// 
    /// Wzorzec IoC.
    /// </summary>
    public class Cl_SameProductsGroupper : I_SameProductsGroupper
    {
        /// <summary>
        /// Parametry IssueManagement.
        /// </summary>
        private readonly I_IssueManagementParameters vrcIssueManagementParameters;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="vrpIssueManagementParameters">Parametry IssueManagement.</param>
        public Cl_SameProductsGroupper(I_IssueManagementParameters vrpIssueManagementParameters)
        {
            vrcIssueManagementParameters = vrpIssueManagementParameters;
            return;
        }

        /// <summary>
        /// Funkcja przetwarzająca towary.
        /// </summary>
        /// <param name="vrpProducts">Towary znajdujące się na pozycjach dokumentu.</param>
        /// <returns>Towary po grupowaniu.</returns>
        public IEnumerable<ClE_Product> GroupSameProducts(IEnumerable<ClE_Product> vrpProducts)
        {
            // Merging happens only when the Main.GroupSameProducts parameter is on; otherwise the
            // input is returned as it is.
            if (vrcIssueManagementParameters.Main.GroupSameProducts == true)
            {
                // The input is materialised so that a lazy source is enumerated only once.
                vrpProducts = vrpProducts.ToList();

                List<ClE_Product> _grouppedList = new List<ClE_Product>();

                //Grupowanie po identyfikatorze towaru oraz jednostce miary
                foreach (var grouppedList in vrpProducts.GroupBy(x => new { x.Id, x.UoM }))
                {

                    // The first line of each (Id, UoM) group is reused and changed in place. Its
                    // LineId, Lp and values stay, and only Quantity becomes the group sum. For
                    // example, lines of 2 and 3 units give one line of 5. The same product in
                    // different units stays as separate lines.
                    var grouppedProd = grouppedList.FirstOrDefault();

                    if (grouppedProd != null)
                    {
                        //Podliczanie ilości
                        grouppedProd.Quantity = grouppedList.Sum(x => x.Quantity);

                        _grouppedList.Add(grouppedProd);
                    }
                }

                return _grouppedList;
            }

            return vrpProducts;
        }
    }
}
