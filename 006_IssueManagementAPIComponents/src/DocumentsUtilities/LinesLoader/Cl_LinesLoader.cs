/*
 * Loads the product lines of a document and looks products up by barcode. Every database query
 * goes to a ClM_Product instance, with a connection string fetched from the injected getter on
 * each call. Document loading runs in layers: LoadExistedLinesFromDocument picks which document id
 * to read, and LoadExistedLinesFromDocumentId removes ignored products.
 * LoadAllExistedLinesFromDocumentId runs the query, expands virtual products, groups identical
 * products, and keeps positive quantities ordered by Lp. The barcode methods are single
 * pass-through queries with no post-processing.
 */
using System.Collections.Generic;
using System.Linq;
using IssueManagement.DAL;
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Manager;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.IgnoredProductsOmitter;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.SameProductsFinder;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.VirtualComponentMapper;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.InversionOfControl;

namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader
{
    /// <summary>
    /// Laduje istniejace towary istniejace na dokumencie sprzedazy.
    /// </summary>
    public class Cl_LinesLoader : I_LinesLoader
    {
        #region Variables
        private readonly I_IssueManagementParameters vrcParameters;
        private readonly I_SameProductsGroupper vrcSameProductsGroupper;
        private readonly I_ConnectionStringGetter vrcConnectionStringGetter;
        private readonly I_VirtualComponentMapper vrcVirtualComponentMapper;
        private readonly I_IgnoredProductsOmitter vrcIgnoreProductOmmiter;
        /// <summary>
        /// Created here rather than injected, so each loader instance has its own ClM_Product;
        /// every query still receives the connection string as an argument.
        /// </summary>
        private readonly ClM_Product vrcLinesManager = new ClM_Product();
        #endregion




        #region Constructors
        public Cl_LinesLoader(I_IssueManagementParameters vrpParameters,
            I_SameProductsGroupper vrpSameProductsGroupper,
            I_ConnectionStringGetter vrpConnectionStringGetter,
            I_VirtualComponentMapper vrpVirtualComponentMapper,
            I_IgnoredProductsOmitter vrpIgnoreProductOmmiter)
        {
            this.vrcParameters = vrpParameters;
            this.vrcSameProductsGroupper = vrpSameProductsGroupper;
            this.vrcConnectionStringGetter = vrpConnectionStringGetter;
            this.vrcVirtualComponentMapper = vrpVirtualComponentMapper;
            this.vrcIgnoreProductOmmiter = vrpIgnoreProductOmmiter;
        }
        #endregion




        #region Methods

        /// <summary>
        /// Laduje istniejace towary na podanym dokumencie.
        /// </summary>
        /// <param name="vrpDocument">Dokument dla ktorego mamy załadowac towary.</param>
        /// <returns></returns>
        public IEnumerable<ClE_Product> LoadExistedLinesFromDocument(ClE_Document vrpDocument, bool vrpIsPrint, bool vrpOnlyShow = false)
        {
            // Printing always reads the document's own Id; otherwise a positive DocumentRelativeId
            // takes precedence. For example, Id 40 with DocumentRelativeId 12 loads the lines of
            // 12, while DocumentRelativeId 0 falls back to 40.
            int vrlDocumentId = vrpDocument.Id;
            if (!vrpIsPrint)
            {
                vrlDocumentId = vrpDocument.DocumentRelativeId > 0 ? vrpDocument.DocumentRelativeId : vrpDocument.Id;
            }

            return this.LoadExistedLinesFromDocumentId(vrlDocumentId, vrpOnlyShow);
        }




        /// <summary>
        /// Laduje istniejace towary na dokumencie o podanym numerze Id.
        /// </summary>
        /// <param name="vrpDocumentId">Id dokumentu dla ktorego mamy załadowac towary.</param>
        /// <returns></returns>
        public IEnumerable<ClE_Product> LoadExistedLinesFromDocumentId(int vrpDocumentId, bool vrpOnlyShow = false)
        {
            IEnumerable<ClE_Product> vrlExistedLines = this.LoadAllExistedLinesFromDocumentId(vrpDocumentId, vrpOnlyShow);

            // The emptiness check comes first, so a document with no lines returns an empty list
            // instead of throwing; only a non-empty document whose every line is ignored raises
            // InvalidOperationException.
            if (vrlExistedLines.Any())
            {
                vrlExistedLines = vrcIgnoreProductOmmiter.OmittIgnoreProducts(vrlExistedLines);
                if (!vrlExistedLines.Any())
                    throw new System.InvalidOperationException("Dokument zawiera tylko ignorowane towary.");
            }
            // ToList materializes the filtered lines, so enumerating the result again does not
            // re-evaluate the Where over the source sequence.
            return vrlExistedLines
                .Where(p => p.Quantity > 0)
                .ToList();
        }




        /// <summary>
        /// Laduje istniejace towary na dokumencie o podanym numerze Id.
        /// </summary>
        /// <param name="vrpDocumentId">Id dokumentu dla ktorego mamy załadowac towary.</param>
        /// <returns></returns>
        public IEnumerable<ClE_Product> LoadAllExistedLinesFromDocumentId(int vrpDocumentId, bool vrpOnlyShow = false)
        {
            IEnumerable<ClE_Product> vrlProdList = new List<ClE_Product>();
            // The service-including query is used only when the caller asks for a display-only
            // load and the print parameters enable PrintShowService; every other case uses the
            // plain product query. Both queries receive the negation of the Main.SetAsProduct
            // setting as their third argument.
            if (vrpOnlyShow && vrcParameters.PrintParameters.PrintShowService)
            {
                vrlProdList = vrcLinesManager.GetProductWithServiceList(vrcConnectionStringGetter.GetConnectionString(), vrpDocumentId, !vrcParameters.Main.SetAsProduct);
            }
            else
            {
                vrlProdList = vrcLinesManager.GetProductList(vrcConnectionStringGetter.GetConnectionString(), vrpDocumentId, !vrcParameters.Main.SetAsProduct);
            }
            // Virtual products are mapped to their components before grouping, so the groupper
            // sees the expanded list rather than the virtual products themselves.
            vrlProdList = vrcVirtualComponentMapper.GetComponentsFromVirtualProducts(vrlProdList);

            vrlProdList = vrcSameProductsGroupper.GroupSameProducts(vrlProdList);

            // The positive-quantity filter runs after grouping, so it acts on the grouped
            // quantities; the result is then ordered by Lp and materialized.
            return vrlProdList
                .Where(p => p.Quantity > 0)
                .OrderBy(x => x.Lp).ToList();
        }




        /// <summary>
        /// Laduje produkt z listy produktow na podstawie barkodu.
        /// </summary>
        /// <param name="vrpBarcode">Kod EAN.</param>
        /// <returns></returns>
        public IEnumerable<ClE_Product> GetProductsByBarcode(string vrpBarcode)
        {
            // The barcode is passed exactly as given, without trimming, unlike the barcode loader
            // classes.
            return vrcLinesManager.GetProductByBarcode(this.vrcConnectionStringGetter.GetConnectionString(), vrpBarcode);
        }




        /// <summary>
        /// Laduje produkt z listy produktow na podstawie drugiego barkodu.
        /// </summary>
        /// <param name="vrpBarcode">Kod EAN.</param>
        /// <returns></returns>
        public ClE_ProductFromOwnField GetProductByAnotherBarcode(string vrpBarcode, int vrpSelectedOwnField)
        {
            // vrpSelectedOwnField is forwarded unchanged with the barcode; the call returns a
            // single ClE_ProductFromOwnField rather than a sequence.
            return vrcLinesManager.GetProductByAnotherBarcode(this.vrcConnectionStringGetter.GetConnectionString(), vrpBarcode, vrpSelectedOwnField);
        }




        /// <summary>
        /// Laduje produkty z dokumentu na podstawie barkodu.
        /// </summary>
        /// <param name="vrpBarcode">Kod EAN.</param>
        /// <param name="vrpDokId">Id dokumentu</param>
        /// <returns></returns>
        public IEnumerable<ClE_Product> GetProductByBarcodeAndDocument(string vrpBarcode, int vrpDokId)
        {
            // Narrows the barcode lookup to one document id, passed through unchanged.
            return vrcLinesManager.GetProductByBarcodeAndDocument(this.vrcConnectionStringGetter.GetConnectionString(), vrpBarcode, vrpDokId);
        }
        #endregion
    }
}
