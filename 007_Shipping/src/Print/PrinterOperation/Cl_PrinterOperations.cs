/*
 * Stores and reads the printer assigned to each computer, one Printer row per computer name,
 * opening a fresh database context from Cl_Connection.ConnectionString on every call. SavePrinter
 * inserts or updates that row. GetPrinterId maps the stored name through the printer dictionary to
 * an id, and GetPrinterName returns the name itself. A missing row yields 0 or an empty string.
 */
using System.Linq;
using elmeTia.Utilities;
using Shipping.Context;
using Shipping.Model;
using Shipping.Utilities;

namespace Shipping.Print.PrinterOperation
{
	internal class Cl_PrinterOperations
	{
		/// <summary>
		/// A stored name equal to this marker is reported by GetPrinterName as an empty string.
		/// </summary>
		private const string vrcLack = "(Brak)";

		public void SavePrinter(string vrpComputerName, string vrpPrinterName)
		{
			using (Cl_MyContext vrlContext = new Cl_MyContext(Cl_Model.CreateConnString(Cl_Connection.ConnectionString)))
			{
				// SingleOrDefault throws if the computer name matches more than one row, so names
				// must stay unique.
				Printer vrlPrinter = vrlContext.Printers.SingleOrDefault(p => p.pri_ComputerName == vrpComputerName);
				if (vrlPrinter != null)
				{
					vrlPrinter.pri_PrinterName = vrpPrinterName;
				}
				else
				{
					Printer vrlNewPrinter = new Printer
					{
						pri_ComputerName = vrpComputerName,
						pri_PrinterName = vrpPrinterName
					};
					vrlContext.Printers.Add(vrlNewPrinter);
				}
				// A single save covers both the update and the insert path.
				vrlContext.SaveChanges();
			}
		}

		public int GetPrinterId(string vrpComputerName)
		{
			using (Cl_MyContext vrlContext = new Cl_MyContext(Cl_Model.CreateConnString(Cl_Connection.ConnectionString)))
			{
				Printer vrlPrinter = vrlContext.Printers.SingleOrDefault(p => p.pri_ComputerName == vrpComputerName);
				if (vrlPrinter != null)
				{
					// A name missing from the dictionary yields the default pair, whose Value is
					// 0, so the method returns 0.
					int vrlPrinterId = Cl_PrinterDictionary.PrinterDictionary().SingleOrDefault(a => a.Key == vrlPrinter.pri_PrinterName).Value;
					return vrlPrinterId > 0 ? vrlPrinterId : 0;
				}
				return 0;
			}
		}

		public string GetPrinterName(string vrpComputerName)
		{
			using (Cl_MyContext vrlContext = new Cl_MyContext(Cl_Model.CreateConnString(Cl_Connection.ConnectionString)))
			{
				Printer vrlPrinter = vrlContext.Printers.SingleOrDefault(p => p.pri_ComputerName == vrpComputerName);
				if (vrlPrinter != null)
				{
					return vrlPrinter.pri_PrinterName != vrcLack ? vrlPrinter.pri_PrinterName : string.Empty;
				}
				return string.Empty;
			}
		}
	}
}
