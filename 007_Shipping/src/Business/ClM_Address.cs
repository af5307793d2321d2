/*
 * Looks up addresses, their history rows, workers and phone numbers through the shared
 * Cl_Model.Instance context, each method running one LINQ query and returning an entity, a list or
 * a fallback. The warehouse lookup chains into GetLastAddressHistoryIdByAddressId, which treats
 * the history row with the highest adrh_Id as the latest.
 */
using System.Collections.Generic;
using System.Linq;
using Shipping.Context;

namespace Shipping.Business
{
    class ClM_Address
    {
        public AddressHistory GetHistoryAddress(int vrpAdrId)
        {
            return Model.Cl_Model.Instance.AddressesHistory.Where(vrlAdd => vrlAdd.adrh_Id == vrpAdrId).ToList().FirstOrDefault();
        }

        public int GetWarehouseAddressHistoryIdByWarehouseId(int vrpWarehouseId)
        {
            var query = Model.Cl_Model.Instance.Addresses.Where(vrlAdd => vrlAdd.adr_IdObiektu == vrpWarehouseId && vrlAdd.adr_TypAdresu == 7);

            var vrlAddress = query.FirstOrDefault();
            // A warehouse with no address of type 7 gives 0, the same 0 returned when its address
            // has no history rows, so callers cannot tell the two cases apart.
            if (vrlAddress == null)
                return default(int);

            var vrlHistory = GetLastAddressHistoryIdByAddressId(vrlAddress.adr_Id);
            return vrlHistory == null ? default(int) : vrlHistory.adrh_Id;
        }

        public Address GetAddress(int vrpAdrId)
        {
            return Model.Cl_Model.Instance.Addresses.Where(vrlAdd => vrlAdd.adr_Id == vrpAdrId).ToList().FirstOrDefault();
        }

        public AddressHistory GetLastAddressHistoryIdByAddressId(int vrpAdrId)
        {
            // Latest means largest adrh_Id: rows with ids 3, 9 and 5 sort to 3, 5, 9, and row 9 is
            // returned.
            return Model.Cl_Model.Instance.Addresses.Where(vrlAdd => vrlAdd.adr_Id == vrpAdrId).ToList().FirstOrDefault().AddressHistory.OrderBy(x => x.adrh_Id).LastOrDefault();
        }

        public Address GetAddress(int vrpCustomerId, Shipping.Utilities.E_AddressType vrpAddressType)
        {
            // The enum value is negated before comparing, so an address type whose int value is 2
            // matches rows stored with adr_TypAdresu -2.
            return Model.Cl_Model.Instance.Addresses.Where(vrlAdd => vrlAdd.adr_IdObiektu == vrpCustomerId && vrlAdd.adr_TypAdresu == (int)vrpAddressType * -1).ToList().FirstOrDefault();
        }

        public IEnumerable<Worker> GetWorkerList(int vrpCustomerId)
        {
            return Model.Cl_Model.Instance.Worker.Where(vrlWorkers => vrlWorkers.pk_IdKh == vrpCustomerId).ToList();
        }

        public IEnumerable<AddressPhone> GetPhoneList(int vrpCustomerId)
        {
            // When several type-1 addresses exist, the one with the highest adr_Id wins; with
            // none, an empty list is returned rather than null.
            var query = Model.Cl_Model.Instance.Addresses.Where(vrlAdd => vrlAdd.adr_IdObiektu == vrpCustomerId && vrlAdd.adr_TypAdresu == 1).OrderByDescending(vrlAdd => vrlAdd.adr_Id).FirstOrDefault();

            if (query != null)
                return query.AddressPhone.ToList();

            return new List<AddressPhone>();
        }
    }
}
