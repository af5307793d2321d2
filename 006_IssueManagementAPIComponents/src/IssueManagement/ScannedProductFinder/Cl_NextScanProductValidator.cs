/*
 * Enforces scanning in line order when CheckScanningOrder is on. Each scanned product must be the
 * lowest-Lp document line that still has a missing quantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.Utilities;

namespace IssueManagementAPI.Components.IssueManagement.ScannedProductFinder
{
    public class Cl_NextScanProductValidator : I_ProductValidator
    {
        private readonly I_IssueManagementParameters vrcParameters;

        public Cl_NextScanProductValidator(I_IssueManagementParameters vrpParameters)
        {
            vrcParameters = vrpParameters;
        }

        public void ValidateProduct(I_Product vrpProduct, IEnumerable<I_Product> vrpDocumentProducts)
        {
            // With the parameter off, any product is accepted here.
            if (vrcParameters.Main.CheckScanningOrder == false)
                return; 

            I_Product vrlNextProduct      = this.GetNextProductToScan(vrpDocumentProducts);

            if (vrlNextProduct == null)
                throw new InvalidOperationException("Zeskanowano nieprawidłowy produkt. Wszystkie produkty zostały już zeskanowane.");

            // Products are matched by Id. For example, with Lp 1 complete, Lp 2 missing 3 and Lp 3
            // missing 1, only Lp 2's product passes.
            if (vrpProduct.Id != vrlNextProduct.Id)
                throw new InvalidOperationException($"Zeskanowano nieprawidłowy produkt. Następnym produktem do zeskanowania jest: {vrlNextProduct.Symbol}.");
        }

        private I_Product GetNextProductToScan(IEnumerable<I_Product> vrpDocumentProducts)
        {
            // OrderBy is stable, so lines sharing an Lp keep their input order. A null result
            // means no line is still missing anything.
            return vrpDocumentProducts.OrderBy(p => p.Lp)
                                   .FirstOrDefault(p => p.QuantityLack > 0);
        }
    }
}
