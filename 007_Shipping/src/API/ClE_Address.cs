/*
 * A plain data holder for one address record, with no behaviour of its own. Most identifiers come
 * in pairs, as Id with IdSys and CustomerId with CustomerIdSys, and several are joined by a type
 * field. The properties group into people and location text, province and state lookups, contact
 * data, and four loose value slots (text, boolean, integer and date). The remaining groups are
 * active and deleted flags, a validity window, insert and update audit fields, and a sync flag.
 * Nothing checks or links the properties, so callers must keep a pair's values consistent.
 */
using System;

namespace Shipping.API
{
    public class ClE_Address
    {
        public int Id { get; set; }
        public int IdSys { get; set; }
        public int SystemType { get; set; }

        /// <summary>
        /// These two are the only nullable identifiers, so "not set" is null here; every other int
        /// property reads 0 when unassigned.
        /// </summary>
        public int? CustomerId { get; set; }
        public int? WarehouseId { get; set; }

        public int CustomerIdSys { get; set; }

        public int UserId { get; set; }
        public int UserIdSys { get; set; }
        public byte UserSystemType { get; set; }

        public int AdditionalCustomerId { get; set; }
        public int AdditionalCustomerIdSys { get; set; }

        public int CustomerType { get; set; }

        public int StructureId { get; set; }
        public int StructureIdSys { get; set; }

        public int ObjectId { get; set; }
        public int ObjectType { get; set; }


        public int Type { get; set; }
        public int AdditionalType { get; set; }


        public bool IsDefault { get; set; }
        public string Symbol { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public string Street { get; set; }
        public string HouseNumber { get; set; }
        public string LocalNumber { get; set; }
        public string PostCode { get; set; }
        public string PostName { get; set; }
        public string City { get; set; }

        public int ProvinceId { get; set; }
        public int ProvinceIdSys { get; set; }
        public string ProvinceName { get; set; }

        public int StateId { get; set; }
        public int StateIdSys { get; set; }
        public string StateName { get; set; }

        public string Email { get; set; }
        public string Phone { get; set; }
        public string MobilePhone { get; set; }
        public string Nip { get; set; }

        /// <summary>
        /// Unassigned typed slots keep their defaults: false, 0 and DateTime.MinValue.
        /// </summary>
        public string TextValue { get; set; }
        public bool BooleanValue { get; set; }
        public int IntegerValue { get; set; }
        public DateTime DateTimeValue { get; set; }

        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so an open end cannot be null and reads DateTime.MinValue
        /// unless assigned.
        /// </summary>
        public DateTime DateOn { get; set; }
        public DateTime DateOff { get; set; }

        /// <summary>
        /// Insert and update audit pairs store the user both as a number and as a name.
        /// </summary>
        public int UserIdIns { get; set; }
        public string UserNameIns { get; set; }
        public DateTime DateIns { get; set; }

        public int UserIdUpd { get; set; }
        public string UserNameUpd { get; set; }
        public DateTime DateUpd { get; set; }
        public bool IsSync { get; set; }

        public DateTime Timestamp { get; set; }

    }
}
