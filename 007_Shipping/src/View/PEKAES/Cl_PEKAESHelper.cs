/*
 * Loads the package-type entries of one dictionary from the database, leaving out one package
 * type. The query runs on a separate task while the caller blocks until it ends, and an empty
 * result raises an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Utils;
using elmeTia.Utilities;
using Shipping.Context;
using Shipping.Model;

namespace Shipping.View.PEKAES
{
    class Cl_PEKAESHelper
    {
        public List<tb_dic_Value> GetPackageTypes(int vrpDictionaryId, ShippingCommon.Utilities.E_PEKAESShipmentType vrpShipmentType)
        {
            // Every shipment type gets every package type for the dictionary except Pallet.
            List<tb_dic_Value> dictionary = null;
            var task = new Task(() =>
            {
                using (Cl_MyContext db = new Cl_MyContext(Cl_Model.CreateConnString(Cl_Connection.ConnectionString)))
                {
                    if(db.tb_dic_Value != null && db.tb_dic_Value.Any())
                    {
                        // The whole table is read with ToList before the filter, so the Where runs
                        // in memory.
                        var list = db.tb_dic_Value.ToList().Where(x => x.xv_int1 == vrpDictionaryId && x.xv_obtype == (int)Shipping.Utilities.PEKAES.Enumeration.E_PEKAESDictionary.PackageType && x.xv_obid != (int)Shipping.Utilities.PEKAES.Enumeration.E_PEKAESPackageType.PALETA);
                        if(list != null && list.Any())
                        {
		                    dictionary = list.ToList();
                        }
                    }
                }
            });
            task.Start();
            // Wait makes sure dictionary has been assigned before the check below. An exception
            // thrown inside the task comes back wrapped in an AggregateException.
            task.Wait();
            // Null covers both an empty table and a table with no matching rows.
            if(dictionary == null)
            {
	            throw new System.InvalidOperationException("Nie załadowano Słownika");
            }

            return dictionary;
        }
    }
}
