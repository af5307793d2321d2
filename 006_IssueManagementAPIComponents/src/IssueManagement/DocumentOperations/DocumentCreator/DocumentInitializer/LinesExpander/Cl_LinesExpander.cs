/*
 * Applies scanned product quantities to a document's lines in one of two modes. In add mode it
 * appends one line per product with a positive Scanned value and a non-zero Id, setting the
 * quantity, the unit when one is given, and optionally net price and discount. In edit mode it
 * pairs existing lines with products by matching Lp to the line No. It updates quantities through
 * SetPositionData and then removes every line whose quantity is zero.
 */
using elmeTia.SystemInterfaces.Document;
using IssueManagementAPI.Components.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentCreator.DocumentInitializer.LinesExpander
{
	public class Cl_LinesExpander : I_LinesExpander
	{
		/// <summary>
		/// The numeric values matter: SetPositionData casts 0 or 1 from the LiczonyOdCenNetto flag
		/// straight to this enum.
		/// </summary>
		private enum E_DocumentPriceType
		{
			CountedFormNettoPrice = 0,
			CountedFromBruttoPrice = 1
		}

		public void ExpandLines(I_DocumentFactory vrpDocumentFactory, I_Document vrpDocument, IEnumerable<I_Product> vrpProducts, bool vrpRewritePrice = false, bool vrpEditPosition = false)
		{
			if (vrpDocumentFactory == null)
			{
				throw new ArgumentNullException(nameof(vrpDocumentFactory));
			}

			if (vrpDocument == null)
			{
				throw new ArgumentNullException(nameof(vrpDocument));
			}

			if (vrpProducts == null)
			{
				throw new ArgumentNullException(nameof(vrpProducts));
			}

			if (vrpEditPosition == false)
			{
				// Products with Scanned of zero or less are never added, and within that set an Id
				// of zero is skipped as well.
				foreach (var vrlPosition in vrpProducts.Where(p => p.Scanned > 0))
				{
					if (vrlPosition.Id != 0)
					{
						var vrlDocumentLine = vrpDocumentFactory.AddPositionToDocument(vrpDocument, vrlPosition.Id);
						vrlDocumentLine.Quantity = vrlPosition.Scanned;

						if (!string.IsNullOrEmpty(vrlPosition.UoM))
						{
							vrlDocumentLine.UoM = vrlPosition.UoM;
						}

						if (vrpRewritePrice)
						{
							vrlDocumentLine.Price = vrlPosition.NettoPrice;
							vrlDocumentLine.Discount = vrlPosition.Discount;
						}
					}
				}
			}
			else
			{
				foreach (var vrlPosition in vrpDocument.Positions)
				{
					// Lines with no matching product keep their quantity; when several products
					// share an Lp, only the first one is used.
					var vrlDataPos = vrpProducts.Where(x => x.Lp == vrlPosition.No).FirstOrDefault();

					if (vrlDataPos != null)
					{
						// Price rewriting is passed as false here, so edit mode changes only
						// quantities and restores prices.
						SetPositionData(vrpDocument, vrlPosition, vrlDataPos, false);
					}
				}

				//usuwanie pozycji z zerową ilością
				for (int i = vrpDocument.Positions.Count() - 1; i >= 0; i--)
				{
					// Walking from the last index down means a removal never shifts the lines
					// still to be visited. Example: with three lines where the middle one is zero,
					// indices 2, 1 and 0 are checked, and only index 1 is removed.
					if (vrpDocument.Positions.ElementAt(i).Quantity == 0)
					{
						vrpDocumentFactory.RemovePositionFromDocument(vrpDocument, vrpDocument.Positions.ElementAt(i));
					}
				}
			}
		}

		/// <summary>
		/// When the quantity differs, this reads the pre-discount price for the document's pricing
		/// mode before setting the new quantity. If the quantity change altered that price, it
		/// restores it. In net mode it writes through Price; in gross mode it writes back to
		/// CenaBruttoPrzedRabatem.
		/// </summary>
		private void SetPositionData(I_Document vrpDocument, I_DocumentPosition vrpPosition, I_Product vrpPositionData, bool vrpRewritePrice)
		{
			if (vrpPosition.Quantity != vrpPositionData.Scanned)
			{
				// LiczonyOdCenNetto true gives 0 (net-based pricing) and false gives 1
				// (gross-based pricing).
				var vrlPriceType = (E_DocumentPriceType)(Convert.ToBoolean(vrpDocument.DocumentField["LiczonyOdCenNetto"]) == true ? 0 : 1);

				decimal vrlDocumentPrice = 0.00m;

				if (vrlPriceType == E_DocumentPriceType.CountedFormNettoPrice)
					vrlDocumentPrice = Convert.ToDecimal(vrpPosition.PositionField["CenaNettoPrzedRabatem"]);
				else
					vrlDocumentPrice = Convert.ToDecimal(vrpPosition.PositionField["CenaBruttoPrzedRabatem"]);

				vrpPosition.Quantity = vrpPositionData.Scanned;

				if (vrlPriceType == E_DocumentPriceType.CountedFormNettoPrice
					&& vrpPosition.Price != vrlDocumentPrice)
				{
					vrpPosition.Price = vrlDocumentPrice;
				}
				else if (vrlPriceType == E_DocumentPriceType.CountedFromBruttoPrice
					 && Convert.ToDecimal(vrpPosition.PositionField["CenaBruttoPrzedRabatem"]) != vrlDocumentPrice)
				{
					vrpPosition.PositionField["CenaBruttoPrzedRabatem"] = vrlDocumentPrice;
				}
			}
			else if (vrpRewritePrice)
			{
				vrpPosition.Price = vrpPositionData.NettoPrice;
				vrpPosition.Discount = vrpPositionData.Discount;
			}
		}
	}
}
