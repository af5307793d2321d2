/*
 * Contract for loading a document's product lines, from a document object or from a document id,
 * and for finding products by barcode: across all products, within one document, or through an own
 * field chosen by an int. The own-field lookup returns a single ClE_ProductFromOwnField rather
 * than a sequence. The print and show-only flags are optional, and both default to false.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader
{
	public interface I_LinesLoader
	{
		IEnumerable<ClE_Product> LoadExistedLinesFromDocument(ClE_Document vrpDocument, bool vrpIsPrint, bool vrpOnlyShow = false);

		IEnumerable<ClE_Product> LoadExistedLinesFromDocumentId(int vrpDocumentId, bool vrpIsPrint = false);

		IEnumerable<ClE_Product> GetProductsByBarcode(string vrpBarcode);

		ClE_ProductFromOwnField GetProductByAnotherBarcode(string vrpBarcode, int vrpSelectedOwnField);

		IEnumerable<ClE_Product> GetProductByBarcodeAndDocument(string vrpBarcode, int vrpDokId);

		IEnumerable<ClE_Product> LoadAllExistedLinesFromDocumentId(int vrpDocumentId, bool vrpIsPrint = false);
	}
}
