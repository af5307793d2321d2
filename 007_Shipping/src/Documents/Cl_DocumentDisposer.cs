/*
 * Closes an InsERT document, swallowing any exception the close throws.
 */
using InsERT;

namespace Shipping.Documents
{

	internal class Cl_DocumentDisposer
	{
		public void CloseDocument(SuDokument vrpDocument)
		{
			try
			{
				vrpDocument.Zamknij();
			}
			catch { }
		}
	}
}
