/*
 * Gives the rest of the program one Entity Framework 6 DbContext over the shipping database. It
 * offers typed DbSet properties for LINQ queries and SaveChanges, and thin wrapper methods that
 * run function imports through the ObjectContext inside the DbContext. Each wrapper that takes
 * arguments turns every argument into an ObjectParameter, using a typed null when the argument is
 * null, then calls ExecuteFunction with the import's name. Wrappers returning int hand back the
 * affected-row count. Wrappers returning ObjectResult hand back rows or scalars that can be
 * enumerated only once. The model has to come from mapping metadata named by the connection
 * string, because OnModelCreating refuses to build one.
 */
using Shipping.Application.Shared;
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Shipping.Context
{
    /// <summary>
    /// One instance is one unit of work: the connection, the change tracker and every entity loaded
    /// through it live as long as the instance, so create it per operation and dispose it
    /// afterwards. Like any DbContext, it is not meant to be shared across threads. Every DbSet
    /// property and wrapper method is virtual, so a subclass or a mocking library can replace any
    /// of them without touching the database.
    /// </summary>
    public class ContextEntities : DbContext
    {
        /// <summary>
        /// Hands the string unchanged to DbContext, which reads it either as a "name=..." key into
        /// the configuration file or as a complete connection string. Because OnModelCreating
        /// throws, the string must lead to an Entity Framework connection string that carries model
        /// metadata. A plain database connection string does not fail here. It fails on first use,
        /// when the model is built lazily.
        /// </summary>
        public ContextEntities(string vrpConnectionString)
             : base(vrpConnectionString)
        {
        }

        /// <summary>
        /// The "name=" prefix makes DbContext look the ContextEntities entry up in the
        /// application's configured connection strings and nowhere else. If the entry is absent,
        /// the first use of the context raises an error instead of falling back to a database
        /// chosen by convention.
        /// </summary>
        public ContextEntities()
            : base("name=ContextEntities")
        {
        }

        /// <summary>
        /// Entity Framework reaches this override only when it must infer a model from the entity
        /// classes, which happens when the connection string names no mapping metadata. With a
        /// metadata-bearing string, the model is loaded from that metadata and this method is never
        /// called.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing turns a wrong connection string into an immediate
            // UnintentionalCodeFirstException. Without it, EF would build a model from class
            // shapes by convention, and that model would not carry the function imports the
            // wrappers below call.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// The DbContext constructor fills in every DbSet property that has a public setter, so
        /// none of them is null on a new instance. Queries over a set are deferred until
        /// enumeration. Add, Remove and edits to loaded entities reach the database only at
        /// SaveChanges. Wrapper calls further down go straight to the database and bypass the
        /// change tracker, so entities already loaded through a set keep their old values until
        /// they are reloaded, even if a procedure has changed the underlying rows.
        /// </summary>
        public virtual DbSet<tb_cur_Parcel> tb_cur_Parcel { get; set; }
        public virtual DbSet<tb_cur_ParcelContent> tb_cur_ParcelContent { get; set; }
        /// <summary>
        /// The property name Shipments differs from its element type tb_cur_Shipment, so when
        /// tracing usage, search for the type as well as the property.
        /// </summary>
        public virtual DbSet<tb_cur_Shipment> Shipments { get; set; }
        public virtual DbSet<tb_dic_Dictionary> tb_dic_Dictionary { get; set; }
        public virtual DbSet<tb_dic_Value> tb_dic_Value { get; set; }
        public virtual DbSet<tb_cur_ShipmentDocument> tb_cur_ShipmentDocument { get; set; }
        public virtual DbSet<adr_Email> adr_Email { get; set; }
        public virtual DbSet<Document> Documents { get; set; }
        public virtual DbSet<Product> Products { get; set; }
        public virtual DbSet<ShipmentsDocumentLink> ShipmentsDocumentLinks { get; set; }
        public virtual DbSet<DocumentItem> DocumentItems { get; set; }
        public virtual DbSet<Address> Addresses { get; set; }
        /// <summary>
        /// AddressHistory is also the element type that both sp_cur_CustomerDeliveryAddressesGet
        /// overloads materialise. The rows returned by those calls are entity instances of this
        /// type, and the MergeOption chosen there decides whether they join the instances tracked
        /// through this set.
        /// </summary>
        public virtual DbSet<AddressHistory> AddressesHistory { get; set; }
        public virtual DbSet<AddressMail> AddressMails { get; set; }
        public virtual DbSet<ReceivingPoint> ReceivingPoints { get; set; }
        public virtual DbSet<DocumentOwnFields> DocumentOwnFields { get; set; }
        public virtual DbSet<AddressPhone> AddressPhone { get; set; }
        public virtual DbSet<Worker> Worker { get; set; }
        public virtual DbSet<CustomerAddressType> CustomerAddressType { get; set; }
        public virtual DbSet<tb_cur_DocumentStatus> tb_cur_DocumentStatus { get; set; }
        public virtual DbSet<Printer> Printers { get; set; }
        public virtual DbSet<ClE_DimensionParcel> ClE_DimensionParcel { get; set; }
        public virtual DbSet<ReceivingPointRuch> ReceivingPointsRuch { get; set; }
        /// <summary>
        /// This is the only set whose property carries the tb_cur_ prefix while its element type
        /// ShipmentBaseLinker does not. Queries reach it as tb_cur_ShipmentBaseLinker, and a search
        /// for the type name alone will not find those uses.
        /// </summary>
        public virtual DbSet<ShipmentBaseLinker> tb_cur_ShipmentBaseLinker { get; set; }
        public virtual DbSet<tb_cur_ShipmentTemplate> tb_cur_ShipmentTemplate { get; set; }
        public virtual DbSet<tb_cur_CZLBooks> tb_cur_CZLBooks { get; set; }
        public virtual DbSet<tb_cur_AllegroAccount> tb_cur_AllegroAccount { get; set; }
        public virtual DbSet<tb_cur_AllegroAccountDeliveryMethods> tb_cur_AllegroAccountDeliveryMethods { get; set; }
        public virtual DbSet<tb_cur_AllegroAccountDeliveryServices> tb_cur_AllegroAccountDeliveryServices { get; set; }

        /// <summary>
        /// Runs the import with no arguments and returns its rows as sp_cur_DokPozycjaGet_Result
        /// objects. ObjectResult can be enumerated only once, and a second foreach or LINQ pass
        /// throws. Copy the rows with ToList first if they are needed more than once or are bound
        /// to a control that re-reads them.
        /// </summary>
        public virtual ObjectResult<sp_cur_DokPozycjaGet_Result> sp_cur_DokPozycjaGet()
        {
            // The cast reaches the ObjectContext that every DbContext wraps. ExecuteFunction
            // resolves the string against the function imports in the mapping metadata, not
            // directly against database object names, so a misspelt import name still compiles and
            // fails only when the call runs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_cur_DokPozycjaGet_Result>("sp_cur_DokPozycjaGet");
        }

        /// <summary>
        /// The non-generic ExecuteFunction used here maps no result set. The int returned is the
        /// affected-row count reported for the call, and any rows the import selects are not handed
        /// to the caller by this wrapper.
        /// </summary>
        public virtual int DocumentItemGet()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DocumentItemGet");
        }

        /// <summary>
        /// Sends one key to the import and returns the affected-row count. A key that matches
        /// nothing is not an error at this level; the caller sees only whatever count comes back
        /// and must decide what a zero means.
        /// </summary>
        public virtual int sp_cur_ShipmentDelete(Nullable<int> sh_id)
        {
            // ObjectParameter's name-and-value constructor rejects a null value. A null argument
            // therefore goes through the name-and-type constructor instead, which sends a database
            // null of the stated type. Every argument in this class is converted with this same
            // two-branch choice: HasValue for nullable value types and a != null test for strings.
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            // The string "sh_id" inside the ObjectParameter is what ties the value to the import's
            // parameter, not the C# argument name. Renaming the method argument changes nothing
            // for the database, while changing the string breaks the call at run time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cur_ShipmentDelete", sh_idParameter);
        }

        /// <summary>
        /// Sends thirty values to the import and returns only the affected-row count, so the key of
        /// any row the import creates is not available from this call. No argument is defaulted
        /// here: insert and update user ids, names and dates, and sh_timestamp, reach the server
        /// exactly as passed, including null. Callers fill them in themselves.
        /// </summary>
        public virtual int sp_cur_ShipmentInsert(Nullable<int> sh_couriertype, Nullable<int> sh_status, string sh_note, Nullable<int> sh_addresstype, string sh_rec_company, string sh_rec_city, string sh_rec_postcode, string sh_rec_street, string sh_rec_flat, string sh_rec_house, string sh_rec_mail, string sh_rec_phone, Nullable<int> sh_rec_cu_id, string sh_rec_guid, string sh_rec_name, string sh_rec_lastname, string sh_rec_firstname, Nullable<int> sh_adrh_id, Nullable<decimal> sh_netprice, Nullable<decimal> sh_grossprice, Nullable<int> sh_us_idins, string sh_usnameins, Nullable<System.DateTime> sh_dateins, Nullable<int> sh_us_idupd, string sh_usnameupd, Nullable<System.DateTime> sh_dateupd, Nullable<System.DateTime> sh_timestamp, string sh_waybillnumber, Nullable<int> sh_number, string sh_fullnumber)
        {
            // A null int argument falls back to typeof(int). That fallback type has to agree with
            // the type the import declares for the parameter, or the typed null will not fit it;
            // the same holds for every typeof fallback below.
            var sh_couriertypeParameter = sh_couriertype.HasValue ?
                new ObjectParameter("sh_couriertype", sh_couriertype) :
                new ObjectParameter("sh_couriertype", typeof(int));

            var sh_statusParameter = sh_status.HasValue ?
                new ObjectParameter("sh_status", sh_status) :
                new ObjectParameter("sh_status", typeof(int));

            // Strings use a != null test, so an empty string is not treated as missing: "" is sent
            // as an empty string and only a real null becomes a database null. Callers that want
            // blank input stored as null must convert it themselves.
            var sh_noteParameter = sh_note != null ?
                new ObjectParameter("sh_note", sh_note) :
                new ObjectParameter("sh_note", typeof(string));

            var sh_addresstypeParameter = sh_addresstype.HasValue ?
                new ObjectParameter("sh_addresstype", sh_addresstype) :
                new ObjectParameter("sh_addresstype", typeof(int));

            var sh_rec_companyParameter = sh_rec_company != null ?
                new ObjectParameter("sh_rec_company", sh_rec_company) :
                new ObjectParameter("sh_rec_company", typeof(string));

            var sh_rec_cityParameter = sh_rec_city != null ?
                new ObjectParameter("sh_rec_city", sh_rec_city) :
                new ObjectParameter("sh_rec_city", typeof(string));

            var sh_rec_postcodeParameter = sh_rec_postcode != null ?
                new ObjectParameter("sh_rec_postcode", sh_rec_postcode) :
                new ObjectParameter("sh_rec_postcode", typeof(string));

            var sh_rec_streetParameter = sh_rec_street != null ?
                new ObjectParameter("sh_rec_street", sh_rec_street) :
                new ObjectParameter("sh_rec_street", typeof(string));

            var sh_rec_flatParameter = sh_rec_flat != null ?
                new ObjectParameter("sh_rec_flat", sh_rec_flat) :
                new ObjectParameter("sh_rec_flat", typeof(string));

            var sh_rec_houseParameter = sh_rec_house != null ?
                new ObjectParameter("sh_rec_house", sh_rec_house) :
                new ObjectParameter("sh_rec_house", typeof(string));

            var sh_rec_mailParameter = sh_rec_mail != null ?
                new ObjectParameter("sh_rec_mail", sh_rec_mail) :
                new ObjectParameter("sh_rec_mail", typeof(string));

            var sh_rec_phoneParameter = sh_rec_phone != null ?
                new ObjectParameter("sh_rec_phone", sh_rec_phone) :
                new ObjectParameter("sh_rec_phone", typeof(string));

            // sh_rec_cu_id is a nullable int placed among the string recipient fields, so it takes
            // the HasValue branch and an int fallback rather than the string pattern around it.
            var sh_rec_cu_idParameter = sh_rec_cu_id.HasValue ?
                new ObjectParameter("sh_rec_cu_id", sh_rec_cu_id) :
                new ObjectParameter("sh_rec_cu_id", typeof(int));

            // sh_rec_guid is a string, not a Guid. Whatever text the caller supplies, including
            // text that would not parse as a Guid, is passed through unchanged.
            var sh_rec_guidParameter = sh_rec_guid != null ?
                new ObjectParameter("sh_rec_guid", sh_rec_guid) :
                new ObjectParameter("sh_rec_guid", typeof(string));

            var sh_rec_nameParameter = sh_rec_name != null ?
                new ObjectParameter("sh_rec_name", sh_rec_name) :
                new ObjectParameter("sh_rec_name", typeof(string));

            var sh_rec_lastnameParameter = sh_rec_lastname != null ?
                new ObjectParameter("sh_rec_lastname", sh_rec_lastname) :
                new ObjectParameter("sh_rec_lastname", typeof(string));

            var sh_rec_firstnameParameter = sh_rec_firstname != null ?
                new ObjectParameter("sh_rec_firstname", sh_rec_firstname) :
                new ObjectParameter("sh_rec_firstname", typeof(string));

            // sh_adrh_id is an int key sent independently of the recipient text fields above. The
            // wrapper does not check that the two describe the same address.
            var sh_adrh_idParameter = sh_adrh_id.HasValue ?
                new ObjectParameter("sh_adrh_id", sh_adrh_id) :
                new ObjectParameter("sh_adrh_id", typeof(int));

            // Both prices are decimals sent as given. Nothing here rounds them, derives one from
            // the other or compares them, so for example a gross of 10.00 with a net of 12.00
            // reaches the server unchanged.
            var sh_netpriceParameter = sh_netprice.HasValue ?
                new ObjectParameter("sh_netprice", sh_netprice) :
                new ObjectParameter("sh_netprice", typeof(decimal));

            var sh_grosspriceParameter = sh_grossprice.HasValue ?
                new ObjectParameter("sh_grossprice", sh_grossprice) :
                new ObjectParameter("sh_grossprice", typeof(decimal));

            var sh_us_idinsParameter = sh_us_idins.HasValue ?
                new ObjectParameter("sh_us_idins", sh_us_idins) :
                new ObjectParameter("sh_us_idins", typeof(int));

            var sh_usnameinsParameter = sh_usnameins != null ?
                new ObjectParameter("sh_usnameins", sh_usnameins) :
                new ObjectParameter("sh_usnameins", typeof(string));

            // Dates go out as the caller built them. This wrapper does not stamp the current time
            // into sh_dateins or sh_dateupd when they are null; they are sent as typed nulls.
            var sh_dateinsParameter = sh_dateins.HasValue ?
                new ObjectParameter("sh_dateins", sh_dateins) :
                new ObjectParameter("sh_dateins", typeof(System.DateTime));

            var sh_us_idupdParameter = sh_us_idupd.HasValue ?
                new ObjectParameter("sh_us_idupd", sh_us_idupd) :
                new ObjectParameter("sh_us_idupd", typeof(int));

            var sh_usnameupdParameter = sh_usnameupd != null ?
                new ObjectParameter("sh_usnameupd", sh_usnameupd) :
                new ObjectParameter("sh_usnameupd", typeof(string));

            var sh_dateupdParameter = sh_dateupd.HasValue ?
                new ObjectParameter("sh_dateupd", sh_dateupd) :
                new ObjectParameter("sh_dateupd", typeof(System.DateTime));

            // sh_timestamp is a nullable DateTime here, not a row-version byte array, so it
            // travels as an ordinary date parameter like the two dates before it.
            var sh_timestampParameter = sh_timestamp.HasValue ?
                new ObjectParameter("sh_timestamp", sh_timestamp) :
                new ObjectParameter("sh_timestamp", typeof(System.DateTime));

            var sh_waybillnumberParameter = sh_waybillnumber != null ?
                new ObjectParameter("sh_waybillnumber", sh_waybillnumber) :
                new ObjectParameter("sh_waybillnumber", typeof(string));

            // sh_number is an int and sh_fullnumber is a separate string. Neither is derived from
            // the other in this wrapper, so a caller changing one supplies a consistent value for
            // the other itself.
            var sh_numberParameter = sh_number.HasValue ?
                new ObjectParameter("sh_number", sh_number) :
                new ObjectParameter("sh_number", typeof(int));

            var sh_fullnumberParameter = sh_fullnumber != null ?
                new ObjectParameter("sh_fullnumber", sh_fullnumber) :
                new ObjectParameter("sh_fullnumber", typeof(string));

            // Every one of the thirty ObjectParameter objects must appear in this argument list.
            // One built above but left out here would never reach the import, and the compiler
            // gives no warning about it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cur_ShipmentInsert", sh_couriertypeParameter, sh_statusParameter, sh_noteParameter, sh_addresstypeParameter, sh_rec_companyParameter, sh_rec_cityParameter, sh_rec_postcodeParameter, sh_rec_streetParameter, sh_rec_flatParameter, sh_rec_houseParameter, sh_rec_mailParameter, sh_rec_phoneParameter, sh_rec_cu_idParameter, sh_rec_guidParameter, sh_rec_nameParameter, sh_rec_lastnameParameter, sh_rec_firstnameParameter, sh_adrh_idParameter, sh_netpriceParameter, sh_grosspriceParameter, sh_us_idinsParameter, sh_usnameinsParameter, sh_dateinsParameter, sh_us_idupdParameter, sh_usnameupdParameter, sh_dateupdParameter, sh_timestampParameter, sh_waybillnumberParameter, sh_numberParameter, sh_fullnumberParameter);
        }

        /// <summary>
        /// Takes sh_id first, then the same thirty values as sp_cur_ShipmentInsert in the same
        /// order, and sends them all on every call. There is no way at this level to mark a field
        /// as unchanged: a caller editing only the status must still pass the current values of
        /// every other field, or nulls go to the import in their place.
        /// </summary>
        public virtual int sp_cur_ShipmentUpdate(Nullable<int> sh_id, Nullable<int> sh_couriertype, Nullable<int> sh_status, string sh_note, Nullable<int> sh_addresstype, string sh_rec_company, string sh_rec_city, string sh_rec_postcode, string sh_rec_street, string sh_rec_flat, string sh_rec_house, string sh_rec_mail, string sh_rec_phone, Nullable<int> sh_rec_cu_id, string sh_rec_guid, string sh_rec_name, string sh_rec_lastname, string sh_rec_firstname, Nullable<int> sh_adrh_id, Nullable<decimal> sh_netprice, Nullable<decimal> sh_grossprice, Nullable<int> sh_us_idins, string sh_usnameins, Nullable<System.DateTime> sh_dateins, Nullable<int> sh_us_idupd, string sh_usnameupd, Nullable<System.DateTime> sh_dateupd, Nullable<System.DateTime> sh_timestamp, string sh_waybillnumber, Nullable<int> sh_number, string sh_fullnumber)
        {
            // sh_id selects the row to change. A null key is converted like any other argument
            // into a typed null, and this wrapper raises no error of its own before the call.
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            var sh_couriertypeParameter = sh_couriertype.HasValue ?
                new ObjectParameter("sh_couriertype", sh_couriertype) :
                new ObjectParameter("sh_couriertype", typeof(int));

            var sh_statusParameter = sh_status.HasValue ?
                new ObjectParameter("sh_status", sh_status) :
                new ObjectParameter("sh_status", typeof(int));

            var sh_noteParameter = sh_note != null ?
                new ObjectParameter("sh_note", sh_note) :
                new ObjectParameter("sh_note", typeof(string));

            var sh_addresstypeParameter = sh_addresstype.HasValue ?
                new ObjectParameter("sh_addresstype", sh_addresstype) :
                new ObjectParameter("sh_addresstype", typeof(int));

            var sh_rec_companyParameter = sh_rec_company != null ?
                new ObjectParameter("sh_rec_company", sh_rec_company) :
                new ObjectParameter("sh_rec_company", typeof(string));

            var sh_rec_cityParameter = sh_rec_city != null ?
                new ObjectParameter("sh_rec_city", sh_rec_city) :
                new ObjectParameter("sh_rec_city", typeof(string));

            var sh_rec_postcodeParameter = sh_rec_postcode != null ?
                new ObjectParameter("sh_rec_postcode", sh_rec_postcode) :
                new ObjectParameter("sh_rec_postcode", typeof(string));

            var sh_rec_streetParameter = sh_rec_street != null ?
                new ObjectParameter("sh_rec_street", sh_rec_street) :
                new ObjectParameter("sh_rec_street", typeof(string));

            var sh_rec_flatParameter = sh_rec_flat != null ?
                new ObjectParameter("sh_rec_flat", sh_rec_flat) :
                new ObjectParameter("sh_rec_flat", typeof(string));

            var sh_rec_houseParameter = sh_rec_house != null ?
                new ObjectParameter("sh_rec_house", sh_rec_house) :
                new ObjectParameter("sh_rec_house", typeof(string));

            var sh_rec_mailParameter = sh_rec_mail != null ?
                new ObjectParameter("sh_rec_mail", sh_rec_mail) :
                new ObjectParameter("sh_rec_mail", typeof(string));

            var sh_rec_phoneParameter = sh_rec_phone != null ?
                new ObjectParameter("sh_rec_phone", sh_rec_phone) :
                new ObjectParameter("sh_rec_phone", typeof(string));

            // As in the insert, the customer id is a nullable int among strings and uses the int
            // fallback. Keep the two wrappers' conversions identical when one of them changes.
            var sh_rec_cu_idParameter = sh_rec_cu_id.HasValue ?
                new ObjectParameter("sh_rec_cu_id", sh_rec_cu_id) :
                new ObjectParameter("sh_rec_cu_id", typeof(int));

            var sh_rec_guidParameter = sh_rec_guid != null ?
                new ObjectParameter("sh_rec_guid", sh_rec_guid) :
                new ObjectParameter("sh_rec_guid", typeof(string));

            var sh_rec_nameParameter = sh_rec_name != null ?
                new ObjectParameter("sh_rec_name", sh_rec_name) :
                new ObjectParameter("sh_rec_name", typeof(string));

            var sh_rec_lastnameParameter = sh_rec_lastname != null ?
                new ObjectParameter("sh_rec_lastname", sh_rec_lastname) :
                new ObjectParameter("sh_rec_lastname", typeof(string));

            var sh_rec_firstnameParameter = sh_rec_firstname != null ?
                new ObjectParameter("sh_rec_firstname", sh_rec_firstname) :
                new ObjectParameter("sh_rec_firstname", typeof(string));

            var sh_adrh_idParameter = sh_adrh_id.HasValue ?
                new ObjectParameter("sh_adrh_id", sh_adrh_id) :
                new ObjectParameter("sh_adrh_id", typeof(int));

            var sh_netpriceParameter = sh_netprice.HasValue ?
                new ObjectParameter("sh_netprice", sh_netprice) :
                new ObjectParameter("sh_netprice", typeof(decimal));

            var sh_grosspriceParameter = sh_grossprice.HasValue ?
                new ObjectParameter("sh_grossprice", sh_grossprice) :
                new ObjectParameter("sh_grossprice", typeof(decimal));

            var sh_us_idinsParameter = sh_us_idins.HasValue ?
                new ObjectParameter("sh_us_idins", sh_us_idins) :
                new ObjectParameter("sh_us_idins", typeof(int));

            var sh_usnameinsParameter = sh_usnameins != null ?
                new ObjectParameter("sh_usnameins", sh_usnameins) :
                new ObjectParameter("sh_usnameins", typeof(string));

            var sh_dateinsParameter = sh_dateins.HasValue ?
                new ObjectParameter("sh_dateins", sh_dateins) :
                new ObjectParameter("sh_dateins", typeof(System.DateTime));

            var sh_us_idupdParameter = sh_us_idupd.HasValue ?
                new ObjectParameter("sh_us_idupd", sh_us_idupd) :
                new ObjectParameter("sh_us_idupd", typeof(int));

            var sh_usnameupdParameter = sh_usnameupd != null ?
                new ObjectParameter("sh_usnameupd", sh_usnameupd) :
                new ObjectParameter("sh_usnameupd", typeof(string));

            var sh_dateupdParameter = sh_dateupd.HasValue ?
                new ObjectParameter("sh_dateupd", sh_dateupd) :
                new ObjectParameter("sh_dateupd", typeof(System.DateTime));

            var sh_timestampParameter = sh_timestamp.HasValue ?
                new ObjectParameter("sh_timestamp", sh_timestamp) :
                new ObjectParameter("sh_timestamp", typeof(System.DateTime));

            var sh_waybillnumberParameter = sh_waybillnumber != null ?
                new ObjectParameter("sh_waybillnumber", sh_waybillnumber) :
                new ObjectParameter("sh_waybillnumber", typeof(string));

            var sh_numberParameter = sh_number.HasValue ?
                new ObjectParameter("sh_number", sh_number) :
                new ObjectParameter("sh_number", typeof(int));

            var sh_fullnumberParameter = sh_fullnumber != null ?
                new ObjectParameter("sh_fullnumber", sh_fullnumber) :
                new ObjectParameter("sh_fullnumber", typeof(string));

            // The list is the insert's list with sh_idParameter in front. Each wrapper builds its
            // own parameter objects, so a column added to the import needs an argument, a
            // conversion and an entry in this list, in both wrappers.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cur_ShipmentUpdate", sh_idParameter, sh_couriertypeParameter, sh_statusParameter, sh_noteParameter, sh_addresstypeParameter, sh_rec_companyParameter, sh_rec_cityParameter, sh_rec_postcodeParameter, sh_rec_streetParameter, sh_rec_flatParameter, sh_rec_houseParameter, sh_rec_mailParameter, sh_rec_phoneParameter, sh_rec_cu_idParameter, sh_rec_guidParameter, sh_rec_nameParameter, sh_rec_lastnameParameter, sh_rec_firstnameParameter, sh_adrh_idParameter, sh_netpriceParameter, sh_grosspriceParameter, sh_us_idinsParameter, sh_usnameinsParameter, sh_dateinsParameter, sh_us_idupdParameter, sh_usnameupdParameter, sh_dateupdParameter, sh_timestampParameter, sh_waybillnumberParameter, sh_numberParameter, sh_fullnumberParameter);
        }

        /// <summary>
        /// Deletes by dhl_id, the detail row's own key, rather than by the sh_id used in the
        /// shipment wrappers. A caller holding only a shipment key has to look the detail key up
        /// first.
        /// </summary>
        public virtual int sp_cur_ShipmentDHLDelete(Nullable<int> dhl_id)
        {
            var dhl_idParameter = dhl_id.HasValue ?
                new ObjectParameter("dhl_id", dhl_id) :
                new ObjectParameter("dhl_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cur_ShipmentDHLDelete", dhl_idParameter);
        }

        /// <summary>
        /// This insert returns a result set: a single column read as nullable decimals, which the
        /// caller has to enumerate, for example with FirstOrDefault, to obtain the value. What the
        /// value stands for is set by the import. The twenty-six arguments end with sh_id.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> sp_cur_ShipmentDHLInsert(string dhl_shipmentid, Nullable<bool> dhl_selfreceipt, Nullable<bool> dhl_confirmation, Nullable<bool> dhl_returnondelivery, Nullable<int> dhl_tourid, Nullable<short> dhl_invoiceto, Nullable<bool> dhl_paymenttype, string dhl_content, Nullable<short> dhl_ontimedelivery, Nullable<decimal> dhl_cashondelivery, string dhl_codreference, string dhl_rodreference, Nullable<decimal> dhl_goodsvalue, string dhl_customerreference, string dhl_costscenter, string dhl_tntrod, Nullable<int> dhl_paleuro, Nullable<int> dhl_pal200, Nullable<int> dhl_pal400, Nullable<int> dhl_pal600, Nullable<int> dhl_pal800, Nullable<int> dhl_pal1000, Nullable<int> dhl_palnonstandard, string dhl_xmlname, string dhl_returnxml, Nullable<int> sh_id)
        {
            // The first argument is a string identifier passed without any format check; an empty
            // string is sent as empty text, not as null.
            var dhl_shipmentidParameter = dhl_shipmentid != null ?
                new ObjectParameter("dhl_shipmentid", dhl_shipmentid) :
                new ObjectParameter("dhl_shipmentid", typeof(string));

            // A null flag is sent as a typed bool null, not as false. A caller that means "off"
            // must pass false explicitly, because the import receives three possible states for
            // each flag here.
            var dhl_selfreceiptParameter = dhl_selfreceipt.HasValue ?
                new ObjectParameter("dhl_selfreceipt", dhl_selfreceipt) :
                new ObjectParameter("dhl_selfreceipt", typeof(bool));

            var dhl_confirmationParameter = dhl_confirmation.HasValue ?
                new ObjectParameter("dhl_confirmation", dhl_confirmation) :
                new ObjectParameter("dhl_confirmation", typeof(bool));

            var dhl_returnondeliveryParameter = dhl_returnondelivery.HasValue ?
                new ObjectParameter("dhl_returnondelivery", dhl_returnondelivery) :
                new ObjectParameter("dhl_returnondelivery", typeof(bool));

            var dhl_touridParameter = dhl_tourid.HasValue ?
                new ObjectParameter("dhl_tourid", dhl_tourid) :
                new ObjectParameter("dhl_tourid", typeof(int));

            // dhl_invoiceto is a short, so its null fallback is typeof(short). If the argument
            // type changes, the fallback has to change with it, or the two branches of the
            // conditional would send different types.
            var dhl_invoicetoParameter = dhl_invoiceto.HasValue ?
                new ObjectParameter("dhl_invoiceto", dhl_invoiceto) :
                new ObjectParameter("dhl_invoiceto", typeof(short));

            // dhl_paymenttype is a nullable bool, so only true, false or null can be sent,
            // whatever the import does with it.
            var dhl_paymenttypeParameter = dhl_paymenttype.HasValue ?
                new ObjectParameter("dhl_paymenttype", dhl_paymenttype) :
                new ObjectParameter("dhl_paymenttype", typeof(bool));

            var dhl_contentParameter = dhl_content != null ?
                new ObjectParameter("dhl_content", dhl_content) :
                new ObjectParameter("dhl_content", typeof(string));

            // dhl_ontimedelivery is another short with its own typeof(short) fallback; values
            // outside the short range must be checked before the caller casts them.
            var dhl_ontimedeliveryParameter = dhl_ontimedelivery.HasValue ?
                new ObjectParameter("dhl_ontimedelivery", dhl_ontimedelivery) :
                new ObjectParameter("dhl_ontimedelivery", typeof(short));

            // The decimal amount is sent independently of any flag. A value with the related flag
            // false, or the flag true with a null amount, passes through unchanged.
            var dhl_cashondeliveryParameter = dhl_cashondelivery.HasValue ?
                new ObjectParameter("dhl_cashondelivery", dhl_cashondelivery) :
                new ObjectParameter("dhl_cashondelivery", typeof(decimal));

            var dhl_codreferenceParameter = dhl_codreference != null ?
                new ObjectParameter("dhl_codreference", dhl_codreference) :
                new ObjectParameter("dhl_codreference", typeof(string));

            var dhl_rodreferenceParameter = dhl_rodreference != null ?
                new ObjectParameter("dhl_rodreference", dhl_rodreference) :
                new ObjectParameter("dhl_rodreference", typeof(string));

            var dhl_goodsvalueParameter = dhl_goodsvalue.HasValue ?
                new ObjectParameter("dhl_goodsvalue", dhl_goodsvalue) :
                new ObjectParameter("dhl_goodsvalue", typeof(decimal));

            var dhl_customerreferenceParameter = dhl_customerreference != null ?
                new ObjectParameter("dhl_customerreference", dhl_customerreference) :
                new ObjectParameter("dhl_customerreference", typeof(string));

            var dhl_costscenterParameter = dhl_costscenter != null ?
                new ObjectParameter("dhl_costscenter", dhl_costscenter) :
                new ObjectParameter("dhl_costscenter", typeof(string));

            var dhl_tntrodParameter = dhl_tntrod != null ?
                new ObjectParameter("dhl_tntrod", dhl_tntrod) :
                new ObjectParameter("dhl_tntrod", typeof(string));

            // The seven dhl_pal* integers starting here are converted one by one. The wrapper
            // neither totals them nor rejects negative values, so for example -1 reaches the
            // server as -1.
            var dhl_paleuroParameter = dhl_paleuro.HasValue ?
                new ObjectParameter("dhl_paleuro", dhl_paleuro) :
                new ObjectParameter("dhl_paleuro", typeof(int));

            var dhl_pal200Parameter = dhl_pal200.HasValue ?
                new ObjectParameter("dhl_pal200", dhl_pal200) :
                new ObjectParameter("dhl_pal200", typeof(int));

            var dhl_pal400Parameter = dhl_pal400.HasValue ?
                new ObjectParameter("dhl_pal400", dhl_pal400) :
                new ObjectParameter("dhl_pal400", typeof(int));

            var dhl_pal600Parameter = dhl_pal600.HasValue ?
                new ObjectParameter("dhl_pal600", dhl_pal600) :
                new ObjectParameter("dhl_pal600", typeof(int));

            var dhl_pal800Parameter = dhl_pal800.HasValue ?
                new ObjectParameter("dhl_pal800", dhl_pal800) :
                new ObjectParameter("dhl_pal800", typeof(int));

            var dhl_pal1000Parameter = dhl_pal1000.HasValue ?
                new ObjectParameter("dhl_pal1000", dhl_pal1000) :
                new ObjectParameter("dhl_pal1000", typeof(int));

            var dhl_palnonstandardParameter = dhl_palnonstandard.HasValue ?
                new ObjectParameter("dhl_palnonstandard", dhl_palnonstandard) :
                new ObjectParameter("dhl_palnonstandard", typeof(int));

            // Both text arguments near the end can be any length. This wrapper imposes no limit;
            // any truncation or rejection happens in the parameter handling or on the server.
            var dhl_xmlnameParameter = dhl_xmlname != null ?
                new ObjectParameter("dhl_xmlname", dhl_xmlname) :
                new ObjectParameter("dhl_xmlname", typeof(string));

            var dhl_returnxmlParameter = dhl_returnxml != null ?
                new ObjectParameter("dhl_returnxml", dhl_returnxml) :
                new ObjectParameter("dhl_returnxml", typeof(string));

            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            // The generic overload maps the first column of each returned row to
            // Nullable<decimal>. An empty result set yields an empty sequence, so FirstOrDefault
            // returns null instead of throwing, and callers must handle that case.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("sp_cur_ShipmentDHLInsert", dhl_shipmentidParameter, dhl_selfreceiptParameter, dhl_confirmationParameter, dhl_returnondeliveryParameter, dhl_touridParameter, dhl_invoicetoParameter, dhl_paymenttypeParameter, dhl_contentParameter, dhl_ontimedeliveryParameter, dhl_cashondeliveryParameter, dhl_codreferenceParameter, dhl_rodreferenceParameter, dhl_goodsvalueParameter, dhl_customerreferenceParameter, dhl_costscenterParameter, dhl_tntrodParameter, dhl_paleuroParameter, dhl_pal200Parameter, dhl_pal400Parameter, dhl_pal600Parameter, dhl_pal800Parameter, dhl_pal1000Parameter, dhl_palnonstandardParameter, dhl_xmlnameParameter, dhl_returnxmlParameter, sh_idParameter);
        }

        /// <summary>
        /// Takes dhl_id first, then the insert's twenty-six arguments in the same order. Unlike the
        /// insert, it returns only the affected-row count, so no decimal comes back from an update.
        /// </summary>
        public virtual int sp_cur_ShipmentDHLUpdate(Nullable<int> dhl_id, string dhl_shipmentid, Nullable<bool> dhl_selfreceipt, Nullable<bool> dhl_confirmation, Nullable<bool> dhl_returnondelivery, Nullable<int> dhl_tourid, Nullable<short> dhl_invoiceto, Nullable<bool> dhl_paymenttype, string dhl_content, Nullable<short> dhl_ontimedelivery, Nullable<decimal> dhl_cashondelivery, string dhl_codreference, string dhl_rodreference, Nullable<decimal> dhl_goodsvalue, string dhl_customerreference, string dhl_costscenter, string dhl_tntrod, Nullable<int> dhl_paleuro, Nullable<int> dhl_pal200, Nullable<int> dhl_pal400, Nullable<int> dhl_pal600, Nullable<int> dhl_pal800, Nullable<int> dhl_pal1000, Nullable<int> dhl_palnonstandard, string dhl_xmlname, string dhl_returnxml, Nullable<int> sh_id)
        {
            var dhl_idParameter = dhl_id.HasValue ?
                new ObjectParameter("dhl_id", dhl_id) :
                new ObjectParameter("dhl_id", typeof(int));

            var dhl_shipmentidParameter = dhl_shipmentid != null ?
                new ObjectParameter("dhl_shipmentid", dhl_shipmentid) :
                new ObjectParameter("dhl_shipmentid", typeof(string));

            var dhl_selfreceiptParameter = dhl_selfreceipt.HasValue ?
                new ObjectParameter("dhl_selfreceipt", dhl_selfreceipt) :
                new ObjectParameter("dhl_selfreceipt", typeof(bool));

            var dhl_confirmationParameter = dhl_confirmation.HasValue ?
                new ObjectParameter("dhl_confirmation", dhl_confirmation) :
                new ObjectParameter("dhl_confirmation", typeof(bool));

            var dhl_returnondeliveryParameter = dhl_returnondelivery.HasValue ?
                new ObjectParameter("dhl_returnondelivery", dhl_returnondelivery) :
                new ObjectParameter("dhl_returnondelivery", typeof(bool));

            var dhl_touridParameter = dhl_tourid.HasValue ?
                new ObjectParameter("dhl_tourid", dhl_tourid) :
                new ObjectParameter("dhl_tourid", typeof(int));

            var dhl_invoicetoParameter = dhl_invoiceto.HasValue ?
                new ObjectParameter("dhl_invoiceto", dhl_invoiceto) :
                new ObjectParameter("dhl_invoiceto", typeof(short));

            var dhl_paymenttypeParameter = dhl_paymenttype.HasValue ?
                new ObjectParameter("dhl_paymenttype", dhl_paymenttype) :
                new ObjectParameter("dhl_paymenttype", typeof(bool));

            var dhl_contentParameter = dhl_content != null ?
                new ObjectParameter("dhl_content", dhl_content) :
                new ObjectParameter("dhl_content", typeof(string));

            var dhl_ontimedeliveryParameter = dhl_ontimedelivery.HasValue ?
                new ObjectParameter("dhl_ontimedelivery", dhl_ontimedelivery) :
                new ObjectParameter("dhl_ontimedelivery", typeof(short));

            var dhl_cashondeliveryParameter = dhl_cashondelivery.HasValue ?
                new ObjectParameter("dhl_cashondelivery", dhl_cashondelivery) :
                new ObjectParameter("dhl_cashondelivery", typeof(decimal));

            var dhl_codreferenceParameter = dhl_codreference != null ?
                new ObjectParameter("dhl_codreference", dhl_codreference) :
                new ObjectParameter("dhl_codreference", typeof(string));

            var dhl_rodreferenceParameter = dhl_rodreference != null ?
                new ObjectParameter("dhl_rodreference", dhl_rodreference) :
                new ObjectParameter("dhl_rodreference", typeof(string));

            var dhl_goodsvalueParameter = dhl_goodsvalue.HasValue ?
                new ObjectParameter("dhl_goodsvalue", dhl_goodsvalue) :
                new ObjectParameter("dhl_goodsvalue", typeof(decimal));

            var dhl_customerreferenceParameter = dhl_customerreference != null ?
                new ObjectParameter("dhl_customerreference", dhl_customerreference) :
                new ObjectParameter("dhl_customerreference", typeof(string));

            var dhl_costscenterParameter = dhl_costscenter != null ?
                new ObjectParameter("dhl_costscenter", dhl_costscenter) :
                new ObjectParameter("dhl_costscenter", typeof(string));

            var dhl_tntrodParameter = dhl_tntrod != null ?
                new ObjectParameter("dhl_tntrod", dhl_tntrod) :
                new ObjectParameter("dhl_tntrod", typeof(string));

            var dhl_paleuroParameter = dhl_paleuro.HasValue ?
                new ObjectParameter("dhl_paleuro", dhl_paleuro) :
                new ObjectParameter("dhl_paleuro", typeof(int));

            var dhl_pal200Parameter = dhl_pal200.HasValue ?
                new ObjectParameter("dhl_pal200", dhl_pal200) :
                new ObjectParameter("dhl_pal200", typeof(int));

            var dhl_pal400Parameter = dhl_pal400.HasValue ?
                new ObjectParameter("dhl_pal400", dhl_pal400) :
                new ObjectParameter("dhl_pal400", typeof(int));

            var dhl_pal600Parameter = dhl_pal600.HasValue ?
                new ObjectParameter("dhl_pal600", dhl_pal600) :
                new ObjectParameter("dhl_pal600", typeof(int));

            var dhl_pal800Parameter = dhl_pal800.HasValue ?
                new ObjectParameter("dhl_pal800", dhl_pal800) :
                new ObjectParameter("dhl_pal800", typeof(int));

            var dhl_pal1000Parameter = dhl_pal1000.HasValue ?
                new ObjectParameter("dhl_pal1000", dhl_pal1000) :
                new ObjectParameter("dhl_pal1000", typeof(int));

            var dhl_palnonstandardParameter = dhl_palnonstandard.HasValue ?
                new ObjectParameter("dhl_palnonstandard", dhl_palnonstandard) :
                new ObjectParameter("dhl_palnonstandard", typeof(int));

            var dhl_xmlnameParameter = dhl_xmlname != null ?
                new ObjectParameter("dhl_xmlname", dhl_xmlname) :
                new ObjectParameter("dhl_xmlname", typeof(string));

            var dhl_returnxmlParameter = dhl_returnxml != null ?
                new ObjectParameter("dhl_returnxml", dhl_returnxml) :
                new ObjectParameter("dhl_returnxml", typeof(string));

            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            // A fresh set of ObjectParameter objects is built on every call, so no parameter
            // object is shared between calls or wrappers, and one call cannot leak its values into
            // the next.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cur_ShipmentDHLUpdate", dhl_idParameter, dhl_shipmentidParameter, dhl_selfreceiptParameter, dhl_confirmationParameter, dhl_returnondeliveryParameter, dhl_touridParameter, dhl_invoicetoParameter, dhl_paymenttypeParameter, dhl_contentParameter, dhl_ontimedeliveryParameter, dhl_cashondeliveryParameter, dhl_codreferenceParameter, dhl_rodreferenceParameter, dhl_goodsvalueParameter, dhl_customerreferenceParameter, dhl_costscenterParameter, dhl_tntrodParameter, dhl_paleuroParameter, dhl_pal200Parameter, dhl_pal400Parameter, dhl_pal600Parameter, dhl_pal800Parameter, dhl_pal1000Parameter, dhl_palnonstandardParameter, dhl_xmlnameParameter, dhl_returnxmlParameter, sh_idParameter);
        }

        /// <summary>
        /// Deletes by po_id and reports only the affected-row count, the same shape as the other
        /// Delete wrappers.
        /// </summary>
        public virtual int sp_cur_ShipmentPPLDelete(Nullable<int> po_id)
        {
            var po_idParameter = po_id.HasValue ?
                new ObjectParameter("po_id", po_id) :
                new ObjectParameter("po_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cur_ShipmentPPLDelete", po_idParameter);
        }

        /// <summary>
        /// The widest wrapper here, with fifty-three arguments; like the other Insert that yields
        /// rows, it returns a single-column nullable-decimal result. sh_id sits near the end,
        /// between po_senddate and po_envelopeid. Positional callers must count carefully, because
        /// many adjacent nullable bools make an off-by-one shift compile silently; named arguments
        /// avoid that.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> sp_cur_ShipmentPPLInsert(string po_guid, string po_setguid, Nullable<short> po_symbol, Nullable<int> po_contract, Nullable<int> po_contractcard, Nullable<int> po_parcelquantity, string po_number, Nullable<bool> po_companyenvelope, Nullable<byte> po_duedate, Nullable<int> po_distance, Nullable<bool> po_invoiceto, Nullable<byte> po_payment, string po_name, Nullable<System.DateTime> po_date, string po_description, Nullable<int> po_parcelcountinset, Nullable<bool> po_saturdaydelivery, Nullable<bool> po_fragilepackage, Nullable<bool> po_confirmation, Nullable<bool> po_deliveryonday, Nullable<bool> po_deliverytotime, Nullable<bool> po_delivery20to7, Nullable<bool> po_deliveryin90minutes, Nullable<bool> po_receiptonsaturday, Nullable<bool> po_overgauge, Nullable<bool> po_deliveryonsunday, Nullable<bool> po_receiptconfirmation, Nullable<bool> po_cod, Nullable<bool> po_returndocument, Nullable<bool> po_checkcontent, Nullable<bool> po_receipt20to7, Nullable<bool> po_valueservice, Nullable<bool> po_receiptonsunday, Nullable<bool> po_deliverpersonally, Nullable<byte> po_deliveryconfirmationmethod, string po_deliveryconfirmationdata, string po_deliveryondaydata, Nullable<byte> po_deliverytotimedata, Nullable<int> po_confirmationcount, Nullable<byte> po_receiptconfirmationmethod, Nullable<byte> po_codmethod, Nullable<decimal> po_codvalue, Nullable<byte> po_returndocumentmethod, Nullable<byte> po_returndocumentdate, Nullable<decimal> po_value, Nullable<decimal> po_charge, Nullable<System.DateTime> po_senddate, Nullable<int> sh_id, Nullable<int> po_envelopeid, Nullable<bool> po_posterestante, Nullable<decimal> po_returndocumentdistance, string po_codbankaccount, string po_codtitle)
        {
            // po_guid and po_setguid are plain strings. No Guid parsing or generation happens
            // here; the caller supplies both.
            var po_guidParameter = po_guid != null ?
                new ObjectParameter("po_guid", po_guid) :
                new ObjectParameter("po_guid", typeof(string));

            var po_setguidParameter = po_setguid != null ?
                new ObjectParameter("po_setguid", po_setguid) :
                new ObjectParameter("po_setguid", typeof(string));

            // po_symbol is a short, so its null fallback is typeof(short) rather than int.
            var po_symbolParameter = po_symbol.HasValue ?
                new ObjectParameter("po_symbol", po_symbol) :
                new ObjectParameter("po_symbol", typeof(short));

            var po_contractParameter = po_contract.HasValue ?
                new ObjectParameter("po_contract", po_contract) :
                new ObjectParameter("po_contract", typeof(int));

            var po_contractcardParameter = po_contractcard.HasValue ?
                new ObjectParameter("po_contractcard", po_contractcard) :
                new ObjectParameter("po_contractcard", typeof(int));

            var po_parcelquantityParameter = po_parcelquantity.HasValue ?
                new ObjectParameter("po_parcelquantity", po_parcelquantity) :
                new ObjectParameter("po_parcelquantity", typeof(int));

            var po_numberParameter = po_number != null ?
                new ObjectParameter("po_number", po_number) :
                new ObjectParameter("po_number", typeof(string));

            var po_companyenvelopeParameter = po_companyenvelope.HasValue ?
                new ObjectParameter("po_companyenvelope", po_companyenvelope) :
                new ObjectParameter("po_companyenvelope", typeof(bool));

            // po_duedate is a byte, not a date, so it can only hold 0 to 255. A caller converting
            // from int must range-check before casting, because the default unchecked cast wraps,
            // for example (byte)256 becomes 0 and (byte)300 becomes 44.
            var po_duedateParameter = po_duedate.HasValue ?
                new ObjectParameter("po_duedate", po_duedate) :
                new ObjectParameter("po_duedate", typeof(byte));

            var po_distanceParameter = po_distance.HasValue ?
                new ObjectParameter("po_distance", po_distance) :
                new ObjectParameter("po_distance", typeof(int));

            // po_invoiceto is a bool here, while the first Insert wrapper takes its invoiceto
            // argument as a short. The two are not interchangeable, even though both end in
            // invoiceto.
            var po_invoicetoParameter = po_invoiceto.HasValue ?
                new ObjectParameter("po_invoiceto", po_invoiceto) :
                new ObjectParameter("po_invoiceto", typeof(bool));

            // po_payment is a byte with a typeof(byte) fallback and is subject to the same 0 to
            // 255 range as po_duedate.
            var po_paymentParameter = po_payment.HasValue ?
                new ObjectParameter("po_payment", po_payment) :
                new ObjectParameter("po_payment", typeof(byte));

            var po_nameParameter = po_name != null ?
                new ObjectParameter("po_name", po_name) :
                new ObjectParameter("po_name", typeof(string));

            // po_date is a full DateTime and po_senddate further down is a separate one. The
            // wrapper relates neither to the other nor to the current time.
            var po_dateParameter = po_date.HasValue ?
                new ObjectParameter("po_date", po_date) :
                new ObjectParameter("po_date", typeof(System.DateTime));

            var po_descriptionParameter = po_description != null ?
                new ObjectParameter("po_description", po_description) :
                new ObjectParameter("po_description", typeof(string));

            var po_parcelcountinsetParameter = po_parcelcountinset.HasValue ?
                new ObjectParameter("po_parcelcountinset", po_parcelcountinset) :
                new ObjectParameter("po_parcelcountinset", typeof(int));

            // Each option flag from here is a separate nullable bool. The wrapper does not check
            // combinations, such as a Saturday and a Sunday option both set, before sending them.
            var po_saturdaydeliveryParameter = po_saturdaydelivery.HasValue ?
                new ObjectParameter("po_saturdaydelivery", po_saturdaydelivery) :
                new ObjectParameter("po_saturdaydelivery", typeof(bool));

            var po_fragilepackageParameter = po_fragilepackage.HasValue ?
                new ObjectParameter("po_fragilepackage", po_fragilepackage) :
                new ObjectParameter("po_fragilepackage", typeof(bool));

            var po_confirmationParameter = po_confirmation.HasValue ?
                new ObjectParameter("po_confirmation", po_confirmation) :
                new ObjectParameter("po_confirmation", typeof(bool));

            var po_deliveryondayParameter = po_deliveryonday.HasValue ?
                new ObjectParameter("po_deliveryonday", po_deliveryonday) :
                new ObjectParameter("po_deliveryonday", typeof(bool));

            var po_deliverytotimeParameter = po_deliverytotime.HasValue ?
                new ObjectParameter("po_deliverytotime", po_deliverytotime) :
                new ObjectParameter("po_deliverytotime", typeof(bool));

            // po_delivery20to7 and po_receipt20to7 further down are independent flags, each
            // converted and sent on its own.
            var po_delivery20to7Parameter = po_delivery20to7.HasValue ?
                new ObjectParameter("po_delivery20to7", po_delivery20to7) :
                new ObjectParameter("po_delivery20to7", typeof(bool));

            var po_deliveryin90minutesParameter = po_deliveryin90minutes.HasValue ?
                new ObjectParameter("po_deliveryin90minutes", po_deliveryin90minutes) :
                new ObjectParameter("po_deliveryin90minutes", typeof(bool));

            var po_receiptonsaturdayParameter = po_receiptonsaturday.HasValue ?
                new ObjectParameter("po_receiptonsaturday", po_receiptonsaturday) :
                new ObjectParameter("po_receiptonsaturday", typeof(bool));

            var po_overgaugeParameter = po_overgauge.HasValue ?
                new ObjectParameter("po_overgauge", po_overgauge) :
                new ObjectParameter("po_overgauge", typeof(bool));

            var po_deliveryonsundayParameter = po_deliveryonsunday.HasValue ?
                new ObjectParameter("po_deliveryonsunday", po_deliveryonsunday) :
                new ObjectParameter("po_deliveryonsunday", typeof(bool));

            var po_receiptconfirmationParameter = po_receiptconfirmation.HasValue ?
                new ObjectParameter("po_receiptconfirmation", po_receiptconfirmation) :
                new ObjectParameter("po_receiptconfirmation", typeof(bool));

            var po_codParameter = po_cod.HasValue ?
                new ObjectParameter("po_cod", po_cod) :
                new ObjectParameter("po_cod", typeof(bool));

            var po_returndocumentParameter = po_returndocument.HasValue ?
                new ObjectParameter("po_returndocument", po_returndocument) :
                new ObjectParameter("po_returndocument", typeof(bool));

            var po_checkcontentParameter = po_checkcontent.HasValue ?
                new ObjectParameter("po_checkcontent", po_checkcontent) :
                new ObjectParameter("po_checkcontent", typeof(bool));

            var po_receipt20to7Parameter = po_receipt20to7.HasValue ?
                new ObjectParameter("po_receipt20to7", po_receipt20to7) :
                new ObjectParameter("po_receipt20to7", typeof(bool));

            var po_valueserviceParameter = po_valueservice.HasValue ?
                new ObjectParameter("po_valueservice", po_valueservice) :
                new ObjectParameter("po_valueservice", typeof(bool));

            var po_receiptonsundayParameter = po_receiptonsunday.HasValue ?
                new ObjectParameter("po_receiptonsunday", po_receiptonsunday) :
                new ObjectParameter("po_receiptonsunday", typeof(bool));

            var po_deliverpersonallyParameter = po_deliverpersonally.HasValue ?
                new ObjectParameter("po_deliverpersonally", po_deliverpersonally) :
                new ObjectParameter("po_deliverpersonally", typeof(bool));

            // The *method arguments from here on are bytes, so each holds 0 to 255 and uses
            // typeof(byte) for its null. Their meaning is defined only by the import.
            var po_deliveryconfirmationmethodParameter = po_deliveryconfirmationmethod.HasValue ?
                new ObjectParameter("po_deliveryconfirmationmethod", po_deliveryconfirmationmethod) :
                new ObjectParameter("po_deliveryconfirmationmethod", typeof(byte));

            var po_deliveryconfirmationdataParameter = po_deliveryconfirmationdata != null ?
                new ObjectParameter("po_deliveryconfirmationdata", po_deliveryconfirmationdata) :
                new ObjectParameter("po_deliveryconfirmationdata", typeof(string));

            // po_deliveryondaydata is a string while po_deliverytotimedata just below is a byte.
            // Neither is checked against the matching flag earlier in the list.
            var po_deliveryondaydataParameter = po_deliveryondaydata != null ?
                new ObjectParameter("po_deliveryondaydata", po_deliveryondaydata) :
                new ObjectParameter("po_deliveryondaydata", typeof(string));

            var po_deliverytotimedataParameter = po_deliverytotimedata.HasValue ?
                new ObjectParameter("po_deliverytotimedata", po_deliverytotimedata) :
                new ObjectParameter("po_deliverytotimedata", typeof(byte));

            // po_confirmationcount is an int sent alongside the po_confirmation flag. A count with
            // the flag off, or the flag on with a null count, is passed as is.
            var po_confirmationcountParameter = po_confirmationcount.HasValue ?
                new ObjectParameter("po_confirmationcount", po_confirmationcount) :
                new ObjectParameter("po_confirmationcount", typeof(int));

            var po_receiptconfirmationmethodParameter = po_receiptconfirmationmethod.HasValue ?
                new ObjectParameter("po_receiptconfirmationmethod", po_receiptconfirmationmethod) :
                new ObjectParameter("po_receiptconfirmationmethod", typeof(byte));

            var po_codmethodParameter = po_codmethod.HasValue ?
                new ObjectParameter("po_codmethod", po_codmethod) :
                new ObjectParameter("po_codmethod", typeof(byte));

            // po_codvalue is a decimal sent independently of po_cod and po_codmethod. The wrapper
            // enforces no link among the three.
            var po_codvalueParameter = po_codvalue.HasValue ?
                new ObjectParameter("po_codvalue", po_codvalue) :
                new ObjectParameter("po_codvalue", typeof(decimal));

            var po_returndocumentmethodParameter = po_returndocumentmethod.HasValue ?
                new ObjectParameter("po_returndocumentmethod", po_returndocumentmethod) :
                new ObjectParameter("po_returndocumentmethod", typeof(byte));

            // po_returndocumentdate is also a byte rather than a DateTime, so it has the same 0 to
            // 255 limit as the other byte arguments.
            var po_returndocumentdateParameter = po_returndocumentdate.HasValue ?
                new ObjectParameter("po_returndocumentdate", po_returndocumentdate) :
                new ObjectParameter("po_returndocumentdate", typeof(byte));

            // po_value and po_charge are two separate decimals. Nothing here computes one from the
            // other or adds them.
            var po_valueParameter = po_value.HasValue ?
                new ObjectParameter("po_value", po_value) :
                new ObjectParameter("po_value", typeof(decimal));

            var po_chargeParameter = po_charge.HasValue ?
                new ObjectParameter("po_charge", po_charge) :
                new ObjectParameter("po_charge", typeof(decimal));

            var po_senddateParameter = po_senddate.HasValue ?
                new ObjectParameter("po_senddate", po_senddate) :
                new ObjectParameter("po_senddate", typeof(System.DateTime));

            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            var po_envelopeidParameter = po_envelopeid.HasValue ?
                new ObjectParameter("po_envelopeid", po_envelopeid) :
                new ObjectParameter("po_envelopeid", typeof(int));

            var po_posterestanteParameter = po_posterestante.HasValue ?
                new ObjectParameter("po_posterestante", po_posterestante) :
                new ObjectParameter("po_posterestante", typeof(bool));

            // po_returndocumentdistance is a decimal, while po_distance near the top is an int.
            // Each keeps its own type and fallback.
            var po_returndocumentdistanceParameter = po_returndocumentdistance.HasValue ?
                new ObjectParameter("po_returndocumentdistance", po_returndocumentdistance) :
                new ObjectParameter("po_returndocumentdistance", typeof(decimal));

            // po_codbankaccount and po_codtitle are free text. Neither is format-checked here, so
            // an account number containing spaces or dashes is sent as written.
            var po_codbankaccountParameter = po_codbankaccount != null ?
                new ObjectParameter("po_codbankaccount", po_codbankaccount) :
                new ObjectParameter("po_codbankaccount", typeof(string));

            var po_codtitleParameter = po_codtitle != null ?
                new ObjectParameter("po_codtitle", po_codtitle) :
                new ObjectParameter("po_codtitle", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("sp_cur_ShipmentPPLInsert", po_guidParameter, po_setguidParameter, po_symbolParameter, po_contractParameter, po_contractcardParameter, po_parcelquantityParameter, po_numberParameter, po_companyenvelopeParameter, po_duedateParameter, po_distanceParameter, po_invoicetoParameter, po_paymentParameter, po_nameParameter, po_dateParameter, po_descriptionParameter, po_parcelcountinsetParameter, po_saturdaydeliveryParameter, po_fragilepackageParameter, po_confirmationParameter, po_deliveryondayParameter, po_deliverytotimeParameter, po_delivery20to7Parameter, po_deliveryin90minutesParameter, po_receiptonsaturdayParameter, po_overgaugeParameter, po_deliveryonsundayParameter, po_receiptconfirmationParameter, po_codParameter, po_returndocumentParameter, po_checkcontentParameter, po_receipt20to7Parameter, po_valueserviceParameter, po_receiptonsundayParameter, po_deliverpersonallyParameter, po_deliveryconfirmationmethodParameter, po_deliveryconfirmationdataParameter, po_deliveryondaydataParameter, po_deliverytotimedataParameter, po_confirmationcountParameter, po_receiptconfirmationmethodParameter, po_codmethodParameter, po_codvalueParameter, po_returndocumentmethodParameter, po_returndocumentdateParameter, po_valueParameter, po_chargeParameter, po_senddateParameter, sh_idParameter, po_envelopeidParameter, po_posterestanteParameter, po_returndocumentdistanceParameter, po_codbankaccountParameter, po_codtitleParameter);
        }

        /// <summary>
        /// Takes po_id first, then the insert's fifty-three arguments in the same order. Every
        /// value is sent on each call, so changing one option means resending the current state of
        /// all the others as well.
        /// </summary>
        public virtual int sp_cur_ShipmentPPLUpdate(Nullable<int> po_id, string po_guid, string po_setguid, Nullable<short> po_symbol, Nullable<int> po_contract, Nullable<int> po_contractcard, Nullable<int> po_parcelquantity, string po_number, Nullable<bool> po_companyenvelope, Nullable<byte> po_duedate, Nullable<int> po_distance, Nullable<bool> po_invoiceto, Nullable<byte> po_payment, string po_name, Nullable<System.DateTime> po_date, string po_description, Nullable<int> po_parcelcountinset, Nullable<bool> po_saturdaydelivery, Nullable<bool> po_fragilepackage, Nullable<bool> po_confirmation, Nullable<bool> po_deliveryonday, Nullable<bool> po_deliverytotime, Nullable<bool> po_delivery20to7, Nullable<bool> po_deliveryin90minutes, Nullable<bool> po_receiptonsaturday, Nullable<bool> po_overgauge, Nullable<bool> po_deliveryonsunday, Nullable<bool> po_receiptconfirmation, Nullable<bool> po_cod, Nullable<bool> po_returndocument, Nullable<bool> po_checkcontent, Nullable<bool> po_receipt20to7, Nullable<bool> po_valueservice, Nullable<bool> po_receiptonsunday, Nullable<bool> po_deliverpersonally, Nullable<byte> po_deliveryconfirmationmethod, string po_deliveryconfirmationdata, string po_deliveryondaydata, Nullable<byte> po_deliverytotimedata, Nullable<int> po_confirmationcount, Nullable<byte> po_receiptconfirmationmethod, Nullable<byte> po_codmethod, Nullable<decimal> po_codvalue, Nullable<byte> po_returndocumentmethod, Nullable<byte> po_returndocumentdate, Nullable<decimal> po_value, Nullable<decimal> po_charge, Nullable<System.DateTime> po_senddate, Nullable<int> sh_id, Nullable<int> po_envelopeid, Nullable<bool> po_posterestante, Nullable<decimal> po_returndocumentdistance, string po_codbankaccount, string po_codtitle)
        {
            // po_id selects the row. Like every key in this class, a null is sent as a typed null
            // rather than rejected before the call.
            var po_idParameter = po_id.HasValue ?
                new ObjectParameter("po_id", po_id) :
                new ObjectParameter("po_id", typeof(int));

            var po_guidParameter = po_guid != null ?
                new ObjectParameter("po_guid", po_guid) :
                new ObjectParameter("po_guid", typeof(string));

            var po_setguidParameter = po_setguid != null ?
                new ObjectParameter("po_setguid", po_setguid) :
                new ObjectParameter("po_setguid", typeof(string));

            var po_symbolParameter = po_symbol.HasValue ?
                new ObjectParameter("po_symbol", po_symbol) :
                new ObjectParameter("po_symbol", typeof(short));

            var po_contractParameter = po_contract.HasValue ?
                new ObjectParameter("po_contract", po_contract) :
                new ObjectParameter("po_contract", typeof(int));

            var po_contractcardParameter = po_contractcard.HasValue ?
                new ObjectParameter("po_contractcard", po_contractcard) :
                new ObjectParameter("po_contractcard", typeof(int));

            var po_parcelquantityParameter = po_parcelquantity.HasValue ?
                new ObjectParameter("po_parcelquantity", po_parcelquantity) :
                new ObjectParameter("po_parcelquantity", typeof(int));

            var po_numberParameter = po_number != null ?
                new ObjectParameter("po_number", po_number) :
                new ObjectParameter("po_number", typeof(string));

            var po_companyenvelopeParameter = po_companyenvelope.HasValue ?
                new ObjectParameter("po_companyenvelope", po_companyenvelope) :
                new ObjectParameter("po_companyenvelope", typeof(bool));

            var po_duedateParameter = po_duedate.HasValue ?
                new ObjectParameter("po_duedate", po_duedate) :
                new ObjectParameter("po_duedate", typeof(byte));

            var po_distanceParameter = po_distance.HasValue ?
                new ObjectParameter("po_distance", po_distance) :
                new ObjectParameter("po_distance", typeof(int));

            var po_invoicetoParameter = po_invoiceto.HasValue ?
                new ObjectParameter("po_invoiceto", po_invoiceto) :
                new ObjectParameter("po_invoiceto", typeof(bool));

            var po_paymentParameter = po_payment.HasValue ?
                new ObjectParameter("po_payment", po_payment) :
                new ObjectParameter("po_payment", typeof(byte));

            var po_nameParameter = po_name != null ?
                new ObjectParameter("po_name", po_name) :
                new ObjectParameter("po_name", typeof(string));

            var po_dateParameter = po_date.HasValue ?
                new ObjectParameter("po_date", po_date) :
                new ObjectParameter("po_date", typeof(System.DateTime));

            var po_descriptionParameter = po_description != null ?
                new ObjectParameter("po_description", po_description) :
                new ObjectParameter("po_description", typeof(string));

            var po_parcelcountinsetParameter = po_parcelcountinset.HasValue ?
                new ObjectParameter("po_parcelcountinset", po_parcelcountinset) :
                new ObjectParameter("po_parcelcountinset", typeof(int));

            var po_saturdaydeliveryParameter = po_saturdaydelivery.HasValue ?
                new ObjectParameter("po_saturdaydelivery", po_saturdaydelivery) :
                new ObjectParameter("po_saturdaydelivery", typeof(bool));

            var po_fragilepackageParameter = po_fragilepackage.HasValue ?
                new ObjectParameter("po_fragilepackage", po_fragilepackage) :
                new ObjectParameter("po_fragilepackage", typeof(bool));

            var po_confirmationParameter = po_confirmation.HasValue ?
                new ObjectParameter("po_confirmation", po_confirmation) :
                new ObjectParameter("po_confirmation", typeof(bool));

            var po_deliveryondayParameter = po_deliveryonday.HasValue ?
                new ObjectParameter("po_deliveryonday", po_deliveryonday) :
                new ObjectParameter("po_deliveryonday", typeof(bool));

            var po_deliverytotimeParameter = po_deliverytotime.HasValue ?
                new ObjectParameter("po_deliverytotime", po_deliverytotime) :
                new ObjectParameter("po_deliverytotime", typeof(bool));

            var po_delivery20to7Parameter = po_delivery20to7.HasValue ?
                new ObjectParameter("po_delivery20to7", po_delivery20to7) :
                new ObjectParameter("po_delivery20to7", typeof(bool));

            var po_deliveryin90minutesParameter = po_deliveryin90minutes.HasValue ?
                new ObjectParameter("po_deliveryin90minutes", po_deliveryin90minutes) :
                new ObjectParameter("po_deliveryin90minutes", typeof(bool));

            var po_receiptonsaturdayParameter = po_receiptonsaturday.HasValue ?
                new ObjectParameter("po_receiptonsaturday", po_receiptonsaturday) :
                new ObjectParameter("po_receiptonsaturday", typeof(bool));

            var po_overgaugeParameter = po_overgauge.HasValue ?
                new ObjectParameter("po_overgauge", po_overgauge) :
                new ObjectParameter("po_overgauge", typeof(bool));

            var po_deliveryonsundayParameter = po_deliveryonsunday.HasValue ?
                new ObjectParameter("po_deliveryonsunday", po_deliveryonsunday) :
                new ObjectParameter("po_deliveryonsunday", typeof(bool));

            var po_receiptconfirmationParameter = po_receiptconfirmation.HasValue ?
                new ObjectParameter("po_receiptconfirmation", po_receiptconfirmation) :
                new ObjectParameter("po_receiptconfirmation", typeof(bool));

            var po_codParameter = po_cod.HasValue ?
                new ObjectParameter("po_cod", po_cod) :
                new ObjectParameter("po_cod", typeof(bool));

            var po_returndocumentParameter = po_returndocument.HasValue ?
                new ObjectParameter("po_returndocument", po_returndocument) :
                new ObjectParameter("po_returndocument", typeof(bool));

            var po_checkcontentParameter = po_checkcontent.HasValue ?
                new ObjectParameter("po_checkcontent", po_checkcontent) :
                new ObjectParameter("po_checkcontent", typeof(bool));

            var po_receipt20to7Parameter = po_receipt20to7.HasValue ?
                new ObjectParameter("po_receipt20to7", po_receipt20to7) :
                new ObjectParameter("po_receipt20to7", typeof(bool));

            var po_valueserviceParameter = po_valueservice.HasValue ?
                new ObjectParameter("po_valueservice", po_valueservice) :
                new ObjectParameter("po_valueservice", typeof(bool));

            var po_receiptonsundayParameter = po_receiptonsunday.HasValue ?
                new ObjectParameter("po_receiptonsunday", po_receiptonsunday) :
                new ObjectParameter("po_receiptonsunday", typeof(bool));

            var po_deliverpersonallyParameter = po_deliverpersonally.HasValue ?
                new ObjectParameter("po_deliverpersonally", po_deliverpersonally) :
                new ObjectParameter("po_deliverpersonally", typeof(bool));

            var po_deliveryconfirmationmethodParameter = po_deliveryconfirmationmethod.HasValue ?
                new ObjectParameter("po_deliveryconfirmationmethod", po_deliveryconfirmationmethod) :
                new ObjectParameter("po_deliveryconfirmationmethod", typeof(byte));

            var po_deliveryconfirmationdataParameter = po_deliveryconfirmationdata != null ?
                new ObjectParameter("po_deliveryconfirmationdata", po_deliveryconfirmationdata) :
                new ObjectParameter("po_deliveryconfirmationdata", typeof(string));

            var po_deliveryondaydataParameter = po_deliveryondaydata != null ?
                new ObjectParameter("po_deliveryondaydata", po_deliveryondaydata) :
                new ObjectParameter("po_deliveryondaydata", typeof(string));

            var po_deliverytotimedataParameter = po_deliverytotimedata.HasValue ?
                new ObjectParameter("po_deliverytotimedata", po_deliverytotimedata) :
                new ObjectParameter("po_deliverytotimedata", typeof(byte));

            var po_confirmationcountParameter = po_confirmationcount.HasValue ?
                new ObjectParameter("po_confirmationcount", po_confirmationcount) :
                new ObjectParameter("po_confirmationcount", typeof(int));

            var po_receiptconfirmationmethodParameter = po_receiptconfirmationmethod.HasValue ?
                new ObjectParameter("po_receiptconfirmationmethod", po_receiptconfirmationmethod) :
                new ObjectParameter("po_receiptconfirmationmethod", typeof(byte));

            var po_codmethodParameter = po_codmethod.HasValue ?
                new ObjectParameter("po_codmethod", po_codmethod) :
                new ObjectParameter("po_codmethod", typeof(byte));

            var po_codvalueParameter = po_codvalue.HasValue ?
                new ObjectParameter("po_codvalue", po_codvalue) :
                new ObjectParameter("po_codvalue", typeof(decimal));

            var po_returndocumentmethodParameter = po_returndocumentmethod.HasValue ?
                new ObjectParameter("po_returndocumentmethod", po_returndocumentmethod) :
                new ObjectParameter("po_returndocumentmethod", typeof(byte));

            var po_returndocumentdateParameter = po_returndocumentdate.HasValue ?
                new ObjectParameter("po_returndocumentdate", po_returndocumentdate) :
                new ObjectParameter("po_returndocumentdate", typeof(byte));

            var po_valueParameter = po_value.HasValue ?
                new ObjectParameter("po_value", po_value) :
                new ObjectParameter("po_value", typeof(decimal));

            var po_chargeParameter = po_charge.HasValue ?
                new ObjectParameter("po_charge", po_charge) :
                new ObjectParameter("po_charge", typeof(decimal));

            var po_senddateParameter = po_senddate.HasValue ?
                new ObjectParameter("po_senddate", po_senddate) :
                new ObjectParameter("po_senddate", typeof(System.DateTime));

            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            var po_envelopeidParameter = po_envelopeid.HasValue ?
                new ObjectParameter("po_envelopeid", po_envelopeid) :
                new ObjectParameter("po_envelopeid", typeof(int));

            var po_posterestanteParameter = po_posterestante.HasValue ?
                new ObjectParameter("po_posterestante", po_posterestante) :
                new ObjectParameter("po_posterestante", typeof(bool));

            var po_returndocumentdistanceParameter = po_returndocumentdistance.HasValue ?
                new ObjectParameter("po_returndocumentdistance", po_returndocumentdistance) :
                new ObjectParameter("po_returndocumentdistance", typeof(decimal));

            var po_codbankaccountParameter = po_codbankaccount != null ?
                new ObjectParameter("po_codbankaccount", po_codbankaccount) :
                new ObjectParameter("po_codbankaccount", typeof(string));

            var po_codtitleParameter = po_codtitle != null ?
                new ObjectParameter("po_codtitle", po_codtitle) :
                new ObjectParameter("po_codtitle", typeof(string));

            // po_idParameter leads, and sh_idParameter keeps its place between
            // po_senddateParameter and po_envelopeidParameter, matching the insert's order. Adding
            // a column means editing both wrappers.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cur_ShipmentPPLUpdate", po_idParameter, po_guidParameter, po_setguidParameter, po_symbolParameter, po_contractParameter, po_contractcardParameter, po_parcelquantityParameter, po_numberParameter, po_companyenvelopeParameter, po_duedateParameter, po_distanceParameter, po_invoicetoParameter, po_paymentParameter, po_nameParameter, po_dateParameter, po_descriptionParameter, po_parcelcountinsetParameter, po_saturdaydeliveryParameter, po_fragilepackageParameter, po_confirmationParameter, po_deliveryondayParameter, po_deliverytotimeParameter, po_delivery20to7Parameter, po_deliveryin90minutesParameter, po_receiptonsaturdayParameter, po_overgaugeParameter, po_deliveryonsundayParameter, po_receiptconfirmationParameter, po_codParameter, po_returndocumentParameter, po_checkcontentParameter, po_receipt20to7Parameter, po_valueserviceParameter, po_receiptonsundayParameter, po_deliverpersonallyParameter, po_deliveryconfirmationmethodParameter, po_deliveryconfirmationdataParameter, po_deliveryondaydataParameter, po_deliverytotimedataParameter, po_confirmationcountParameter, po_receiptconfirmationmethodParameter, po_codmethodParameter, po_codvalueParameter, po_returndocumentmethodParameter, po_returndocumentdateParameter, po_valueParameter, po_chargeParameter, po_senddateParameter, sh_idParameter, po_envelopeidParameter, po_posterestanteParameter, po_returndocumentdistanceParameter, po_codbankaccountParameter, po_codtitleParameter);
        }

        /// <summary>
        /// Each call runs the import again and returns ClE_Country rows. Nothing is cached in the
        /// context, so callers that need a stable list for a session should keep their own copy.
        /// </summary>
        public virtual ObjectResult<ClE_Country> CountryList()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_Country>("CountryList");
        }

        /// <summary>
        /// Returns a sequence of nullable ints, one per row the import yields. Elements can be
        /// null, so callers collecting ids should filter out nulls before using them as keys.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> sp_cur_ConnectedDocument(Nullable<int> doc_id)
        {
            var doc_idParameter = doc_id.HasValue ?
                new ObjectParameter("doc_id", doc_id) :
                new ObjectParameter("doc_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("sp_cur_ConnectedDocument", doc_idParameter);
        }

        /// <summary>
        /// obid is the only Nullable&lt;long&gt; argument in this class and uses a typeof(long)
        /// fallback, while obtype is an int. Passing an int is fine through implicit widening, but
        /// the import receives a long.
        /// </summary>
        public virtual ObjectResult<ClE_AccountNumber> BankAccountNumberList(Nullable<int> obtype, Nullable<long> obid)
        {
            var obtypeParameter = obtype.HasValue ?
                new ObjectParameter("obtype", obtype) :
                new ObjectParameter("obtype", typeof(int));

            var obidParameter = obid.HasValue ?
                new ObjectParameter("obid", obid) :
                new ObjectParameter("obid", typeof(long));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_AccountNumber>("BankAccountNumberList", obtypeParameter, obidParameter);
        }

        /// <summary>
        /// The ObjectParameter names here are Value, FieldType, OwnFieldName and ObjectType,
        /// capitalised unlike the C# arguments, while do_Id keeps its own casing. These strings are
        /// what reach the import, so they must not be normalised to match the argument names.
        /// </summary>
        public virtual int ShipmentInformationOnDocumentSet(string value, Nullable<int> do_Id, Nullable<int> fieldType, string ownFieldName, Nullable<int> objectType)
        {
            var valueParameter = value != null ?
                new ObjectParameter("Value", value) :
                new ObjectParameter("Value", typeof(string));

            var do_IdParameter = do_Id.HasValue ?
                new ObjectParameter("do_Id", do_Id) :
                new ObjectParameter("do_Id", typeof(int));

            var fieldTypeParameter = fieldType.HasValue ?
                new ObjectParameter("FieldType", fieldType) :
                new ObjectParameter("FieldType", typeof(int));

            var ownFieldNameParameter = ownFieldName != null ?
                new ObjectParameter("OwnFieldName", ownFieldName) :
                new ObjectParameter("OwnFieldName", typeof(string));

            var objectTypeParameter = objectType.HasValue ?
                new ObjectParameter("ObjectType", objectType) :
                new ObjectParameter("ObjectType", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ShipmentInformationOnDocumentSet", valueParameter, do_IdParameter, fieldTypeParameter, ownFieldNameParameter, objectTypeParameter);
        }

        /// <summary>
        /// This and the wrapper below take identical arguments, do_Id and or_xdf_dispatchinfo, but
        /// call different imports. The C# signatures cannot tell them apart, so choose by the
        /// import each one names.
        /// </summary>
        public virtual int ShipmentTrackingLinkUpdate(Nullable<int> do_Id, string or_xdf_dispatchinfo)
        {
            var do_IdParameter = do_Id.HasValue ?
                new ObjectParameter("do_Id", do_Id) :
                new ObjectParameter("do_Id", typeof(int));

            var or_xdf_dispatchinfoParameter = or_xdf_dispatchinfo != null ?
                new ObjectParameter("or_xdf_dispatchinfo", or_xdf_dispatchinfo) :
                new ObjectParameter("or_xdf_dispatchinfo", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ShipmentTrackingLinkUpdate", do_IdParameter, or_xdf_dispatchinfoParameter);
        }

        /// <summary>
        /// Sends the same two parameter names as ShipmentTrackingLinkUpdate to a different import.
        /// A null or_xdf_dispatchinfo goes as a typed null, which the import may treat differently
        /// from an empty string.
        /// </summary>
        public virtual int sp_cur_inKontrahentShipmentTrackingLinkUpdate(Nullable<int> do_Id, string or_xdf_dispatchinfo)
        {
            var do_IdParameter = do_Id.HasValue ?
                new ObjectParameter("do_Id", do_Id) :
                new ObjectParameter("do_Id", typeof(int));

            var or_xdf_dispatchinfoParameter = or_xdf_dispatchinfo != null ?
                new ObjectParameter("or_xdf_dispatchinfo", or_xdf_dispatchinfo) :
                new ObjectParameter("or_xdf_dispatchinfo", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cur_inKontrahentShipmentTrackingLinkUpdate", do_IdParameter, or_xdf_dispatchinfoParameter);
        }

        /// <summary>
        /// Several document ids travel in one string argument. The wrapper neither splits nor
        /// validates it, so the separator and the number format are whatever the import parses. A
        /// null string is sent as a typed null.
        /// </summary>
        public virtual ObjectResult<ClE_DocumentCurrency> DocumentsCurrencyGet(string do_Ids)
        {
            var do_IdsParameter = do_Ids != null ?
                new ObjectParameter("do_Ids", do_Ids) :
                new ObjectParameter("do_Ids", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_DocumentCurrency>("DocumentsCurrencyGet", do_IdsParameter);
        }

        /// <summary>
        /// Deletes by dpd_id and returns the affected-row count. A zero count is not turned into an
        /// error here.
        /// </summary>
        public virtual int sp_cur_ShipmentDPDDelete(Nullable<int> dpd_id)
        {
            var dpd_idParameter = dpd_id.HasValue ?
                new ObjectParameter("dpd_id", dpd_id) :
                new ObjectParameter("dpd_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cur_ShipmentDPDDelete", dpd_idParameter);
        }

        /// <summary>
        /// Twenty arguments, with sh_id first, whereas the other two single-column inserts take it
        /// last or near the end. Keep that order in mind when adapting a call from one of them. The
        /// result is read the same way, as a nullable-decimal column.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> sp_cur_ShipmentDPDInsert(Nullable<int> sh_id, Nullable<int> dpd_ShipmentId, Nullable<bool> dpd_DeclaredValue, Nullable<decimal> dpd_DeclaredValueAmount, Nullable<int> dpd_DeclaredValueCurrency, string dpd_CostsCenter, Nullable<int> dpd_OrderType, Nullable<System.DateTime> dpd_ReceiveDate, Nullable<int> dpd_DeliveryPerionType, Nullable<int> dpd_DeliveryPeriodId, Nullable<System.DateTime> dpd_DeliveryPeriodHour, Nullable<int> dpd_DeliveryType, Nullable<int> dpd_DeliveryCustomerType, Nullable<bool> dpd_Cod, Nullable<decimal> dpd_CodValue, Nullable<bool> dpd_Duty, Nullable<bool> dpd_DedicatedDelivery, Nullable<bool> dpd_HandDelivery, Nullable<bool> dpd_CarryIn, Nullable<int> dpd_ReturnService)
        {
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            // dpd_ShipmentId is a nullable int distinct from sh_id just before it. Both are sent,
            // and neither is derived from the other.
            var dpd_ShipmentIdParameter = dpd_ShipmentId.HasValue ?
                new ObjectParameter("dpd_ShipmentId", dpd_ShipmentId) :
                new ObjectParameter("dpd_ShipmentId", typeof(int));

            var dpd_DeclaredValueParameter = dpd_DeclaredValue.HasValue ?
                new ObjectParameter("dpd_DeclaredValue", dpd_DeclaredValue) :
                new ObjectParameter("dpd_DeclaredValue", typeof(bool));

            var dpd_DeclaredValueAmountParameter = dpd_DeclaredValueAmount.HasValue ?
                new ObjectParameter("dpd_DeclaredValueAmount", dpd_DeclaredValueAmount) :
                new ObjectParameter("dpd_DeclaredValueAmount", typeof(decimal));

            // dpd_DeclaredValueCurrency is an int, not a string; the wrapper performs no
            // translation from a textual currency.
            var dpd_DeclaredValueCurrencyParameter = dpd_DeclaredValueCurrency.HasValue ?
                new ObjectParameter("dpd_DeclaredValueCurrency", dpd_DeclaredValueCurrency) :
                new ObjectParameter("dpd_DeclaredValueCurrency", typeof(int));

            var dpd_CostsCenterParameter = dpd_CostsCenter != null ?
                new ObjectParameter("dpd_CostsCenter", dpd_CostsCenter) :
                new ObjectParameter("dpd_CostsCenter", typeof(string));

            var dpd_OrderTypeParameter = dpd_OrderType.HasValue ?
                new ObjectParameter("dpd_OrderType", dpd_OrderType) :
                new ObjectParameter("dpd_OrderType", typeof(int));

            var dpd_ReceiveDateParameter = dpd_ReceiveDate.HasValue ?
                new ObjectParameter("dpd_ReceiveDate", dpd_ReceiveDate) :
                new ObjectParameter("dpd_ReceiveDate", typeof(System.DateTime));

            // The string dpd_DeliveryPerionType must stay spelled exactly as it is, because it has
            // to match the import's parameter name.
            var dpd_DeliveryPerionTypeParameter = dpd_DeliveryPerionType.HasValue ?
                new ObjectParameter("dpd_DeliveryPerionType", dpd_DeliveryPerionType) :
                new ObjectParameter("dpd_DeliveryPerionType", typeof(int));

            var dpd_DeliveryPeriodIdParameter = dpd_DeliveryPeriodId.HasValue ?
                new ObjectParameter("dpd_DeliveryPeriodId", dpd_DeliveryPeriodId) :
                new ObjectParameter("dpd_DeliveryPeriodId", typeof(int));

            // dpd_DeliveryPeriodHour is a full DateTime. The wrapper does not strip the date part,
            // so the import receives both date and time.
            var dpd_DeliveryPeriodHourParameter = dpd_DeliveryPeriodHour.HasValue ?
                new ObjectParameter("dpd_DeliveryPeriodHour", dpd_DeliveryPeriodHour) :
                new ObjectParameter("dpd_DeliveryPeriodHour", typeof(System.DateTime));

            var dpd_DeliveryTypeParameter = dpd_DeliveryType.HasValue ?
                new ObjectParameter("dpd_DeliveryType", dpd_DeliveryType) :
                new ObjectParameter("dpd_DeliveryType", typeof(int));

            var dpd_DeliveryCustomerTypeParameter = dpd_DeliveryCustomerType.HasValue ?
                new ObjectParameter("dpd_DeliveryCustomerType", dpd_DeliveryCustomerType) :
                new ObjectParameter("dpd_DeliveryCustomerType", typeof(int));

            // dpd_Cod and dpd_CodValue are converted independently. A value with the flag false,
            // or a true flag with a null value, reaches the import unchanged.
            var dpd_CodParameter = dpd_Cod.HasValue ?
                new ObjectParameter("dpd_Cod", dpd_Cod) :
                new ObjectParameter("dpd_Cod", typeof(bool));

            var dpd_CodValueParameter = dpd_CodValue.HasValue ?
                new ObjectParameter("dpd_CodValue", dpd_CodValue) :
                new ObjectParameter("dpd_CodValue", typeof(decimal));

            var dpd_DutyParameter = dpd_Duty.HasValue ?
                new ObjectParameter("dpd_Duty", dpd_Duty) :
                new ObjectParameter("dpd_Duty", typeof(bool));

            var dpd_DedicatedDeliveryParameter = dpd_DedicatedDelivery.HasValue ?
                new ObjectParameter("dpd_DedicatedDelivery", dpd_DedicatedDelivery) :
                new ObjectParameter("dpd_DedicatedDelivery", typeof(bool));

            var dpd_HandDeliveryParameter = dpd_HandDelivery.HasValue ?
                new ObjectParameter("dpd_HandDelivery", dpd_HandDelivery) :
                new ObjectParameter("dpd_HandDelivery", typeof(bool));

            var dpd_CarryInParameter = dpd_CarryIn.HasValue ?
                new ObjectParameter("dpd_CarryIn", dpd_CarryIn) :
                new ObjectParameter("dpd_CarryIn", typeof(bool));

            var dpd_ReturnServiceParameter = dpd_ReturnService.HasValue ?
                new ObjectParameter("dpd_ReturnService", dpd_ReturnService) :
                new ObjectParameter("dpd_ReturnService", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("sp_cur_ShipmentDPDInsert", sh_idParameter, dpd_ShipmentIdParameter, dpd_DeclaredValueParameter, dpd_DeclaredValueAmountParameter, dpd_DeclaredValueCurrencyParameter, dpd_CostsCenterParameter, dpd_OrderTypeParameter, dpd_ReceiveDateParameter, dpd_DeliveryPerionTypeParameter, dpd_DeliveryPeriodIdParameter, dpd_DeliveryPeriodHourParameter, dpd_DeliveryTypeParameter, dpd_DeliveryCustomerTypeParameter, dpd_CodParameter, dpd_CodValueParameter, dpd_DutyParameter, dpd_DedicatedDeliveryParameter, dpd_HandDeliveryParameter, dpd_CarryInParameter, dpd_ReturnServiceParameter);
        }

        /// <summary>
        /// Takes dpd_id first, then the insert's twenty arguments in the same order, beginning with
        /// sh_id. It returns the affected-row count instead of the insert's decimal result.
        /// </summary>
        public virtual int sp_cur_ShipmentDPDUpdate(Nullable<int> dpd_id, Nullable<int> sh_id, Nullable<int> dpd_ShipmentId, Nullable<bool> dpd_DeclaredValue, Nullable<decimal> dpd_DeclaredValueAmount, Nullable<int> dpd_DeclaredValueCurrency, string dpd_CostsCenter, Nullable<int> dpd_OrderType, Nullable<System.DateTime> dpd_ReceiveDate, Nullable<int> dpd_DeliveryPerionType, Nullable<int> dpd_DeliveryPeriodId, Nullable<System.DateTime> dpd_DeliveryPeriodHour, Nullable<int> dpd_DeliveryType, Nullable<int> dpd_DeliveryCustomerType, Nullable<bool> dpd_Cod, Nullable<decimal> dpd_CodValue, Nullable<bool> dpd_Duty, Nullable<bool> dpd_DedicatedDelivery, Nullable<bool> dpd_HandDelivery, Nullable<bool> dpd_CarryIn, Nullable<int> dpd_ReturnService)
        {
            var dpd_idParameter = dpd_id.HasValue ?
                new ObjectParameter("dpd_id", dpd_id) :
                new ObjectParameter("dpd_id", typeof(int));

            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            var dpd_ShipmentIdParameter = dpd_ShipmentId.HasValue ?
                new ObjectParameter("dpd_ShipmentId", dpd_ShipmentId) :
                new ObjectParameter("dpd_ShipmentId", typeof(int));

            var dpd_DeclaredValueParameter = dpd_DeclaredValue.HasValue ?
                new ObjectParameter("dpd_DeclaredValue", dpd_DeclaredValue) :
                new ObjectParameter("dpd_DeclaredValue", typeof(bool));

            var dpd_DeclaredValueAmountParameter = dpd_DeclaredValueAmount.HasValue ?
                new ObjectParameter("dpd_DeclaredValueAmount", dpd_DeclaredValueAmount) :
                new ObjectParameter("dpd_DeclaredValueAmount", typeof(decimal));

            var dpd_DeclaredValueCurrencyParameter = dpd_DeclaredValueCurrency.HasValue ?
                new ObjectParameter("dpd_DeclaredValueCurrency", dpd_DeclaredValueCurrency) :
                new ObjectParameter("dpd_DeclaredValueCurrency", typeof(int));

            var dpd_CostsCenterParameter = dpd_CostsCenter != null ?
                new ObjectParameter("dpd_CostsCenter", dpd_CostsCenter) :
                new ObjectParameter("dpd_CostsCenter", typeof(string));

            var dpd_OrderTypeParameter = dpd_OrderType.HasValue ?
                new ObjectParameter("dpd_OrderType", dpd_OrderType) :
                new ObjectParameter("dpd_OrderType", typeof(int));

            var dpd_ReceiveDateParameter = dpd_ReceiveDate.HasValue ?
                new ObjectParameter("dpd_ReceiveDate", dpd_ReceiveDate) :
                new ObjectParameter("dpd_ReceiveDate", typeof(System.DateTime));

            var dpd_DeliveryPerionTypeParameter = dpd_DeliveryPerionType.HasValue ?
                new ObjectParameter("dpd_DeliveryPerionType", dpd_DeliveryPerionType) :
                new ObjectParameter("dpd_DeliveryPerionType", typeof(int));

            var dpd_DeliveryPeriodIdParameter = dpd_DeliveryPeriodId.HasValue ?
                new ObjectParameter("dpd_DeliveryPeriodId", dpd_DeliveryPeriodId) :
                new ObjectParameter("dpd_DeliveryPeriodId", typeof(int));

            var dpd_DeliveryPeriodHourParameter = dpd_DeliveryPeriodHour.HasValue ?
                new ObjectParameter("dpd_DeliveryPeriodHour", dpd_DeliveryPeriodHour) :
                new ObjectParameter("dpd_DeliveryPeriodHour", typeof(System.DateTime));

            var dpd_DeliveryTypeParameter = dpd_DeliveryType.HasValue ?
                new ObjectParameter("dpd_DeliveryType", dpd_DeliveryType) :
                new ObjectParameter("dpd_DeliveryType", typeof(int));

            var dpd_DeliveryCustomerTypeParameter = dpd_DeliveryCustomerType.HasValue ?
                new ObjectParameter("dpd_DeliveryCustomerType", dpd_DeliveryCustomerType) :
                new ObjectParameter("dpd_DeliveryCustomerType", typeof(int));

            var dpd_CodParameter = dpd_Cod.HasValue ?
                new ObjectParameter("dpd_Cod", dpd_Cod) :
                new ObjectParameter("dpd_Cod", typeof(bool));

            var dpd_CodValueParameter = dpd_CodValue.HasValue ?
                new ObjectParameter("dpd_CodValue", dpd_CodValue) :
                new ObjectParameter("dpd_CodValue", typeof(decimal));

            var dpd_DutyParameter = dpd_Duty.HasValue ?
                new ObjectParameter("dpd_Duty", dpd_Duty) :
                new ObjectParameter("dpd_Duty", typeof(bool));

            var dpd_DedicatedDeliveryParameter = dpd_DedicatedDelivery.HasValue ?
                new ObjectParameter("dpd_DedicatedDelivery", dpd_DedicatedDelivery) :
                new ObjectParameter("dpd_DedicatedDelivery", typeof(bool));

            var dpd_HandDeliveryParameter = dpd_HandDelivery.HasValue ?
                new ObjectParameter("dpd_HandDelivery", dpd_HandDelivery) :
                new ObjectParameter("dpd_HandDelivery", typeof(bool));

            var dpd_CarryInParameter = dpd_CarryIn.HasValue ?
                new ObjectParameter("dpd_CarryIn", dpd_CarryIn) :
                new ObjectParameter("dpd_CarryIn", typeof(bool));

            var dpd_ReturnServiceParameter = dpd_ReturnService.HasValue ?
                new ObjectParameter("dpd_ReturnService", dpd_ReturnService) :
                new ObjectParameter("dpd_ReturnService", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cur_ShipmentDPDUpdate", dpd_idParameter, sh_idParameter, dpd_ShipmentIdParameter, dpd_DeclaredValueParameter, dpd_DeclaredValueAmountParameter, dpd_DeclaredValueCurrencyParameter, dpd_CostsCenterParameter, dpd_OrderTypeParameter, dpd_ReceiveDateParameter, dpd_DeliveryPerionTypeParameter, dpd_DeliveryPeriodIdParameter, dpd_DeliveryPeriodHourParameter, dpd_DeliveryTypeParameter, dpd_DeliveryCustomerTypeParameter, dpd_CodParameter, dpd_CodValueParameter, dpd_DutyParameter, dpd_DedicatedDeliveryParameter, dpd_HandDeliveryParameter, dpd_CarryInParameter, dpd_ReturnServiceParameter);
        }

        /// <summary>
        /// Three optional filters, with pk_Podstaw a nullable bool. A null in any of them is sent
        /// as a typed null, and how the import treats a null filter is decided on the server, not
        /// here.
        /// </summary>
        public virtual ObjectResult<ClE_CustomerEmployee> CustomerEmployeeGet(Nullable<int> pk_cu_id, Nullable<int> pk_id, Nullable<bool> pk_Podstaw)
        {
            var pk_cu_idParameter = pk_cu_id.HasValue ?
                new ObjectParameter("pk_cu_id", pk_cu_id) :
                new ObjectParameter("pk_cu_id", typeof(int));

            var pk_idParameter = pk_id.HasValue ?
                new ObjectParameter("pk_id", pk_id) :
                new ObjectParameter("pk_id", typeof(int));

            var pk_PodstawParameter = pk_Podstaw.HasValue ?
                new ObjectParameter("pk_Podstaw", pk_Podstaw) :
                new ObjectParameter("pk_Podstaw", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_CustomerEmployee>("CustomerEmployeeGet", pk_cu_idParameter, pk_idParameter, pk_PodstawParameter);
        }

        /// <summary>
        /// wzd_NazwaKomputera is the only string among the three arguments and is passed as given,
        /// so the value the caller chooses decides which row can match. The result is a sequence of
        /// nullable ints.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> DefaultPrintPatternGet(Nullable<int> wzd_Typ, string wzd_NazwaKomputera, Nullable<int> cu_Id)
        {
            var wzd_TypParameter = wzd_Typ.HasValue ?
                new ObjectParameter("wzd_Typ", wzd_Typ) :
                new ObjectParameter("wzd_Typ", typeof(int));

            var wzd_NazwaKomputeraParameter = wzd_NazwaKomputera != null ?
                new ObjectParameter("wzd_NazwaKomputera", wzd_NazwaKomputera) :
                new ObjectParameter("wzd_NazwaKomputera", typeof(string));

            var cu_IdParameter = cu_Id.HasValue ?
                new ObjectParameter("cu_Id", cu_Id) :
                new ObjectParameter("cu_Id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("DefaultPrintPatternGet", wzd_TypParameter, wzd_NazwaKomputeraParameter, cu_IdParameter);
        }

        /// <summary>
        /// One nullable int filter, doctype. Rows come back as ClE_PrintPatternSelect, and an
        /// unknown value yields an empty sequence rather than null.
        /// </summary>
        public virtual ObjectResult<ClE_PrintPatternSelect> PrintPatternSelect(Nullable<int> doctype)
        {
            var doctypeParameter = doctype.HasValue ?
                new ObjectParameter("doctype", doctype) :
                new ObjectParameter("doctype", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_PrintPatternSelect>("PrintPatternSelect", doctypeParameter);
        }

        /// <summary>
        /// Both filters are ints. The parameter names use the pwp_ prefix, while OwnFieldValueSet
        /// further down uses pwd_, so the two wrappers cannot share parameter-building code
        /// unchanged.
        /// </summary>
        public virtual ObjectResult<ClE_OwnFieldData> OwnFieldGet(Nullable<int> pwp_TypObiektu, Nullable<int> pwp_Typ)
        {
            var pwp_TypObiektuParameter = pwp_TypObiektu.HasValue ?
                new ObjectParameter("pwp_TypObiektu", pwp_TypObiektu) :
                new ObjectParameter("pwp_TypObiektu", typeof(int));

            var pwp_TypParameter = pwp_Typ.HasValue ?
                new ObjectParameter("pwp_Typ", pwp_Typ) :
                new ObjectParameter("pwp_Typ", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_OwnFieldData>("OwnFieldGet", pwp_TypObiektuParameter, pwp_TypParameter);
        }

        /// <summary>
        /// Takes a single sh_id but returns a sequence. A caller that wants one row should use
        /// FirstOrDefault or SingleOrDefault and decide how to treat an empty or multi-row result.
        /// </summary>
        public virtual ObjectResult<ClE__ShipmentBasicData> ShipmentBasicDataGet(Nullable<int> sh_id)
        {
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE__ShipmentBasicData>("ShipmentBasicDataGet", sh_idParameter);
        }

        /// <summary>
        /// Returns one ClE_ShipmentParcel per row the import yields. An unknown sh_id gives an
        /// empty sequence, because ExecuteFunction always returns an ObjectResult object rather
        /// than null.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentParcel> ShipmentParcelsGet(Nullable<int> sh_id)
        {
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentParcel>("ShipmentParcelsGet", sh_idParameter);
        }

        /// <summary>
        /// Returns nullable ints for one do_id. Callers should skip null elements before treating
        /// the results as document keys.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> RelatedDocumentGet(Nullable<int> do_id)
        {
            var do_idParameter = do_id.HasValue ?
                new ObjectParameter("do_id", do_id) :
                new ObjectParameter("do_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("RelatedDocumentGet", do_idParameter);
        }

        /// <summary>
        /// Yields ClE_TrackShipmentsForDocument rows for one do_id. The count depends entirely on
        /// the import, so zero rows is a normal outcome.
        /// </summary>
        public virtual ObjectResult<ClE_TrackShipmentsForDocument> AllTrackShipmentsForDocumentGet(Nullable<int> do_id)
        {
            var do_idParameter = do_id.HasValue ?
                new ObjectParameter("do_id", do_id) :
                new ObjectParameter("do_id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_TrackShipmentsForDocument>("AllTrackShipmentsForDocumentGet", do_idParameter);
        }

        public virtual ObjectResult<ClE_DocumentBasicData> DocumentBasicDataGet(Nullable<int> do_Id)
        {
            var do_IdParameter = do_Id.HasValue ?
                new ObjectParameter("do_Id", do_Id) :
                new ObjectParameter("do_Id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_DocumentBasicData>("DocumentBasicDataGet", do_IdParameter);
        }

        /// <summary>
        /// The Select wrappers from here take sh_id, sh_istemplate and sh_par_type as nullable ints
        /// and differ only in import name and row type. sh_istemplate is an int, not a bool, so any
        /// integer can be sent, and the import decides which values count.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentDHLData> ShipmentDHLSelect(Nullable<int> sh_id, Nullable<int> sh_istemplate, Nullable<int> sh_par_type)
        {
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            var sh_istemplateParameter = sh_istemplate.HasValue ?
                new ObjectParameter("sh_istemplate", sh_istemplate) :
                new ObjectParameter("sh_istemplate", typeof(int));

            var sh_par_typeParameter = sh_par_type.HasValue ?
                new ObjectParameter("sh_par_type", sh_par_type) :
                new ObjectParameter("sh_par_type", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentDHLData>("ShipmentDHLSelect", sh_idParameter, sh_istemplateParameter, sh_par_typeParameter);
        }

        /// <summary>
        /// Same three arguments as the previous Select. Only the import called and the
        /// ClE_ShipmentDPDData row type differ.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentDPDData> ShipmentDPDSelect(Nullable<int> sh_id, Nullable<int> sh_istemplate, Nullable<int> sh_par_type)
        {
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            var sh_istemplateParameter = sh_istemplate.HasValue ?
                new ObjectParameter("sh_istemplate", sh_istemplate) :
                new ObjectParameter("sh_istemplate", typeof(int));

            var sh_par_typeParameter = sh_par_type.HasValue ?
                new ObjectParameter("sh_par_type", sh_par_type) :
                new ObjectParameter("sh_par_type", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentDPDData>("ShipmentDPDSelect", sh_idParameter, sh_istemplateParameter, sh_par_typeParameter);
        }

        /// <summary>
        /// Rows are ClE_ShipmentGLSData. A null sh_par_type is sent as a typed null like the other
        /// two arguments.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentGLSData> ShipmentGLSSelect(Nullable<int> sh_id, Nullable<int> sh_istemplate, Nullable<int> sh_par_type)
        {
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            var sh_istemplateParameter = sh_istemplate.HasValue ?
                new ObjectParameter("sh_istemplate", sh_istemplate) :
                new ObjectParameter("sh_istemplate", typeof(int));

            var sh_par_typeParameter = sh_par_type.HasValue ?
                new ObjectParameter("sh_par_type", sh_par_type) :
                new ObjectParameter("sh_par_type", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentGLSData>("ShipmentGLSSelect", sh_idParameter, sh_istemplateParameter, sh_par_typeParameter);
        }

        /// <summary>
        /// A different import, sp_cur_ShipmentInPostSelect further down, has the same arguments and
        /// the same ClE_ShipmentInPostData rows. Because they are separate imports, results can
        /// differ between the two even when called with the same values.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentInPostData> ShipmentInPostSelect(Nullable<int> sh_id, Nullable<int> sh_istemplate, Nullable<int> sh_par_type)
        {
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            var sh_istemplateParameter = sh_istemplate.HasValue ?
                new ObjectParameter("sh_istemplate", sh_istemplate) :
                new ObjectParameter("sh_istemplate", typeof(int));

            var sh_par_typeParameter = sh_par_type.HasValue ?
                new ObjectParameter("sh_par_type", sh_par_type) :
                new ObjectParameter("sh_par_type", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentInPostData>("ShipmentInPostSelect", sh_idParameter, sh_istemplateParameter, sh_par_typeParameter);
        }

        /// <summary>
        /// Rows are ClE_ShipmentPekaesData; the conversion of the three arguments is identical to
        /// that of the other Select wrappers.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentPekaesData> ShipmentPekaesSelect(Nullable<int> sh_id, Nullable<int> sh_istemplate, Nullable<int> sh_par_type)
        {
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            var sh_istemplateParameter = sh_istemplate.HasValue ?
                new ObjectParameter("sh_istemplate", sh_istemplate) :
                new ObjectParameter("sh_istemplate", typeof(int));

            var sh_par_typeParameter = sh_par_type.HasValue ?
                new ObjectParameter("sh_par_type", sh_par_type) :
                new ObjectParameter("sh_par_type", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentPekaesData>("ShipmentPekaesSelect", sh_idParameter, sh_istemplateParameter, sh_par_typeParameter);
        }

        /// <summary>
        /// Rows are ClE_ShipmentPPLData. The po_id needed by the matching Update and Delete
        /// wrappers has to be taken from these rows, since the Insert returns only a decimal
        /// result.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentPPLData> ShipmentPPLSelect(Nullable<int> sh_id, Nullable<int> sh_istemplate, Nullable<int> sh_par_type)
        {
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            var sh_istemplateParameter = sh_istemplate.HasValue ?
                new ObjectParameter("sh_istemplate", sh_istemplate) :
                new ObjectParameter("sh_istemplate", typeof(int));

            var sh_par_typeParameter = sh_par_type.HasValue ?
                new ObjectParameter("sh_par_type", sh_par_type) :
                new ObjectParameter("sh_par_type", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentPPLData>("ShipmentPPLSelect", sh_idParameter, sh_istemplateParameter, sh_par_typeParameter);
        }

        /// <summary>
        /// Rows are ClE_ShipmentUPSData, from the same three nullable-int filters.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentUPSData> ShipmentUPSSelect(Nullable<int> sh_id, Nullable<int> sh_istemplate, Nullable<int> sh_par_type)
        {
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            var sh_istemplateParameter = sh_istemplate.HasValue ?
                new ObjectParameter("sh_istemplate", sh_istemplate) :
                new ObjectParameter("sh_istemplate", typeof(int));

            var sh_par_typeParameter = sh_par_type.HasValue ?
                new ObjectParameter("sh_par_type", sh_par_type) :
                new ObjectParameter("sh_par_type", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentUPSData>("ShipmentUPSSelect", sh_idParameter, sh_istemplateParameter, sh_par_typeParameter);
        }

        /// <summary>
        /// Deletes by cdp_Id through an import. If a ClE_DimensionParcel entity with that key is
        /// already tracked through the set above, it stays in the context after the procedure runs
        /// until it is detached or reloaded.
        /// </summary>
        public virtual int DimensionParcelDelete(Nullable<int> cdp_Id)
        {
            var cdp_IdParameter = cdp_Id.HasValue ?
                new ObjectParameter("cdp_Id", cdp_Id) :
                new ObjectParameter("cdp_Id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DimensionParcelDelete", cdp_IdParameter);
        }

        /// <summary>
        /// Twelve arguments: four decimal measurements, a default flag and six user, date and
        /// timestamp values. The wrapper does not check that measurements are positive or that only
        /// one row has cdp_IsDefault set. Only the affected-row count returns, not the new row's
        /// key.
        /// </summary>
        public virtual int DimensionParcelInsert(Nullable<decimal> cdp_Weight, Nullable<decimal> cdp_Height, Nullable<decimal> cdp_Length, Nullable<decimal> cdp_Width, Nullable<bool> cdp_IsDefault, Nullable<int> cdp_us_IdIns, string cdp_UsNameIns, Nullable<System.DateTime> cdp_DateIns, Nullable<int> cdp_us_IdUpd, string cdp_us_UsNameUpd, Nullable<System.DateTime> cdp_DateUpd, Nullable<System.DateTime> cdp_Timestamp)
        {
            var cdp_WeightParameter = cdp_Weight.HasValue ?
                new ObjectParameter("cdp_Weight", cdp_Weight) :
                new ObjectParameter("cdp_Weight", typeof(decimal));

            var cdp_HeightParameter = cdp_Height.HasValue ?
                new ObjectParameter("cdp_Height", cdp_Height) :
                new ObjectParameter("cdp_Height", typeof(decimal));

            var cdp_LengthParameter = cdp_Length.HasValue ?
                new ObjectParameter("cdp_Length", cdp_Length) :
                new ObjectParameter("cdp_Length", typeof(decimal));

            var cdp_WidthParameter = cdp_Width.HasValue ?
                new ObjectParameter("cdp_Width", cdp_Width) :
                new ObjectParameter("cdp_Width", typeof(decimal));

            var cdp_IsDefaultParameter = cdp_IsDefault.HasValue ?
                new ObjectParameter("cdp_IsDefault", cdp_IsDefault) :
                new ObjectParameter("cdp_IsDefault", typeof(bool));

            var cdp_us_IdInsParameter = cdp_us_IdIns.HasValue ?
                new ObjectParameter("cdp_us_IdIns", cdp_us_IdIns) :
                new ObjectParameter("cdp_us_IdIns", typeof(int));

            var cdp_UsNameInsParameter = cdp_UsNameIns != null ?
                new ObjectParameter("cdp_UsNameIns", cdp_UsNameIns) :
                new ObjectParameter("cdp_UsNameIns", typeof(string));

            var cdp_DateInsParameter = cdp_DateIns.HasValue ?
                new ObjectParameter("cdp_DateIns", cdp_DateIns) :
                new ObjectParameter("cdp_DateIns", typeof(System.DateTime));

            var cdp_us_IdUpdParameter = cdp_us_IdUpd.HasValue ?
                new ObjectParameter("cdp_us_IdUpd", cdp_us_IdUpd) :
                new ObjectParameter("cdp_us_IdUpd", typeof(int));

            // cdp_us_UsNameUpd carries an extra us_ compared with cdp_UsNameIns above. The string
            // must stay as written to match the import.
            var cdp_us_UsNameUpdParameter = cdp_us_UsNameUpd != null ?
                new ObjectParameter("cdp_us_UsNameUpd", cdp_us_UsNameUpd) :
                new ObjectParameter("cdp_us_UsNameUpd", typeof(string));

            var cdp_DateUpdParameter = cdp_DateUpd.HasValue ?
                new ObjectParameter("cdp_DateUpd", cdp_DateUpd) :
                new ObjectParameter("cdp_DateUpd", typeof(System.DateTime));

            var cdp_TimestampParameter = cdp_Timestamp.HasValue ?
                new ObjectParameter("cdp_Timestamp", cdp_Timestamp) :
                new ObjectParameter("cdp_Timestamp", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DimensionParcelInsert", cdp_WeightParameter, cdp_HeightParameter, cdp_LengthParameter, cdp_WidthParameter, cdp_IsDefaultParameter, cdp_us_IdInsParameter, cdp_UsNameInsParameter, cdp_DateInsParameter, cdp_us_IdUpdParameter, cdp_us_UsNameUpdParameter, cdp_DateUpdParameter, cdp_TimestampParameter);
        }

        /// <summary>
        /// Takes cdp_Id first, then the insert's twelve arguments in the same order, and returns
        /// the affected-row count.
        /// </summary>
        public virtual int DimensionParcelUpdate(Nullable<int> cdp_Id, Nullable<decimal> cdp_Weight, Nullable<decimal> cdp_Height, Nullable<decimal> cdp_Length, Nullable<decimal> cdp_Width, Nullable<bool> cdp_IsDefault, Nullable<int> cdp_us_IdIns, string cdp_UsNameIns, Nullable<System.DateTime> cdp_DateIns, Nullable<int> cdp_us_IdUpd, string cdp_us_UsNameUpd, Nullable<System.DateTime> cdp_DateUpd, Nullable<System.DateTime> cdp_Timestamp)
        {
            var cdp_IdParameter = cdp_Id.HasValue ?
                new ObjectParameter("cdp_Id", cdp_Id) :
                new ObjectParameter("cdp_Id", typeof(int));

            var cdp_WeightParameter = cdp_Weight.HasValue ?
                new ObjectParameter("cdp_Weight", cdp_Weight) :
                new ObjectParameter("cdp_Weight", typeof(decimal));

            var cdp_HeightParameter = cdp_Height.HasValue ?
                new ObjectParameter("cdp_Height", cdp_Height) :
                new ObjectParameter("cdp_Height", typeof(decimal));

            var cdp_LengthParameter = cdp_Length.HasValue ?
                new ObjectParameter("cdp_Length", cdp_Length) :
                new ObjectParameter("cdp_Length", typeof(decimal));

            var cdp_WidthParameter = cdp_Width.HasValue ?
                new ObjectParameter("cdp_Width", cdp_Width) :
                new ObjectParameter("cdp_Width", typeof(decimal));

            var cdp_IsDefaultParameter = cdp_IsDefault.HasValue ?
                new ObjectParameter("cdp_IsDefault", cdp_IsDefault) :
                new ObjectParameter("cdp_IsDefault", typeof(bool));

            var cdp_us_IdInsParameter = cdp_us_IdIns.HasValue ?
                new ObjectParameter("cdp_us_IdIns", cdp_us_IdIns) :
                new ObjectParameter("cdp_us_IdIns", typeof(int));

            var cdp_UsNameInsParameter = cdp_UsNameIns != null ?
                new ObjectParameter("cdp_UsNameIns", cdp_UsNameIns) :
                new ObjectParameter("cdp_UsNameIns", typeof(string));

            var cdp_DateInsParameter = cdp_DateIns.HasValue ?
                new ObjectParameter("cdp_DateIns", cdp_DateIns) :
                new ObjectParameter("cdp_DateIns", typeof(System.DateTime));

            var cdp_us_IdUpdParameter = cdp_us_IdUpd.HasValue ?
                new ObjectParameter("cdp_us_IdUpd", cdp_us_IdUpd) :
                new ObjectParameter("cdp_us_IdUpd", typeof(int));

            var cdp_us_UsNameUpdParameter = cdp_us_UsNameUpd != null ?
                new ObjectParameter("cdp_us_UsNameUpd", cdp_us_UsNameUpd) :
                new ObjectParameter("cdp_us_UsNameUpd", typeof(string));

            var cdp_DateUpdParameter = cdp_DateUpd.HasValue ?
                new ObjectParameter("cdp_DateUpd", cdp_DateUpd) :
                new ObjectParameter("cdp_DateUpd", typeof(System.DateTime));

            var cdp_TimestampParameter = cdp_Timestamp.HasValue ?
                new ObjectParameter("cdp_Timestamp", cdp_Timestamp) :
                new ObjectParameter("cdp_Timestamp", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DimensionParcelUpdate", cdp_IdParameter, cdp_WeightParameter, cdp_HeightParameter, cdp_LengthParameter, cdp_WidthParameter, cdp_IsDefaultParameter, cdp_us_IdInsParameter, cdp_UsNameInsParameter, cdp_DateInsParameter, cdp_us_IdUpdParameter, cdp_us_UsNameUpdParameter, cdp_DateUpdParameter, cdp_TimestampParameter);
        }

        /// <summary>
        /// Writes one named value for one object, and both the field name and the value are
        /// strings. Numbers and dates must be formatted by the caller, and the culture used decides
        /// what the server receives: 1.5 formatted under a comma-decimal culture arrives as "1,5".
        /// </summary>
        public virtual int OwnFieldValueSet(Nullable<int> pwd_TypObiektu, Nullable<int> pwd_IdObiektu, string fieldName, string value)
        {
            var pwd_TypObiektuParameter = pwd_TypObiektu.HasValue ?
                new ObjectParameter("pwd_TypObiektu", pwd_TypObiektu) :
                new ObjectParameter("pwd_TypObiektu", typeof(int));

            var pwd_IdObiektuParameter = pwd_IdObiektu.HasValue ?
                new ObjectParameter("pwd_IdObiektu", pwd_IdObiektu) :
                new ObjectParameter("pwd_IdObiektu", typeof(int));

            var fieldNameParameter = fieldName != null ?
                new ObjectParameter("FieldName", fieldName) :
                new ObjectParameter("FieldName", typeof(string));

            var valueParameter = value != null ?
                new ObjectParameter("Value", value) :
                new ObjectParameter("Value", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("OwnFieldValueSet", pwd_TypObiektuParameter, pwd_IdObiektuParameter, fieldNameParameter, valueParameter);
        }

        /// <summary>
        /// Returns a sequence of strings for one cu_Id. Elements may be null if the import yields
        /// null values, so callers should check before using one.
        /// </summary>
        public virtual ObjectResult<string> ShipmentPekaesCustomerSymbolGet(Nullable<int> cu_Id)
        {
            var cu_IdParameter = cu_Id.HasValue ?
                new ObjectParameter("cu_Id", cu_Id) :
                new ObjectParameter("cu_Id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("ShipmentPekaesCustomerSymbolGet", cu_IdParameter);
        }

        /// <summary>
        /// Returns ClE_BaseSalesOrderDocumentData rows for one do_Id. The DocumentDataGet wrapper
        /// below takes the same argument but calls a different import with a different row type.
        /// </summary>
        public virtual ObjectResult<ClE_BaseSalesOrderDocumentData> BaseSalesOrderDocumentDataGet(Nullable<int> do_Id)
        {
            var do_IdParameter = do_Id.HasValue ?
                new ObjectParameter("do_Id", do_Id) :
                new ObjectParameter("do_Id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_BaseSalesOrderDocumentData>("BaseSalesOrderDocumentDataGet", do_IdParameter);
        }

        /// <summary>
        /// Rows are ClE_DocumentData. An id with no data gives an empty sequence rather than an
        /// exception.
        /// </summary>
        public virtual ObjectResult<ClE_DocumentData> DocumentDataGet(Nullable<int> do_Id)
        {
            var do_IdParameter = do_Id.HasValue ?
                new ObjectParameter("do_Id", do_Id) :
                new ObjectParameter("do_Id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_DocumentData>("DocumentDataGet", do_IdParameter);
        }

        /// <summary>
        /// Yields nullable bools from a parameterless import. A caller testing existence should
        /// treat an empty sequence and a null element alike as not true, for example with
        /// result.FirstOrDefault() == true.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> ReceivingPointRuchExistsCheck()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("ReceivingPointRuchExistsCheck");
        }

        /// <summary>
        /// The parameter names DocumentId and AddressType are capitalised, unlike the C# arguments.
        /// addressType is an int passed as given, with no enumeration check here.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentAddress> ShipmentAddressGet(Nullable<int> documentId, Nullable<int> addressType)
        {
            var documentIdParameter = documentId.HasValue ?
                new ObjectParameter("DocumentId", documentId) :
                new ObjectParameter("DocumentId", typeof(int));

            var addressTypeParameter = addressType.HasValue ?
                new ObjectParameter("AddressType", addressType) :
                new ObjectParameter("AddressType", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentAddress>("ShipmentAddressGet", documentIdParameter, addressTypeParameter);
        }

        /// <summary>
        /// Returns strings for one DocumentId. The wrapper right after takes the same argument and
        /// returns strings too, but from a different import, so the two are not substitutes.
        /// </summary>
        public virtual ObjectResult<string> AllegroTransactionIdGet(Nullable<int> documentId)
        {
            var documentIdParameter = documentId.HasValue ?
                new ObjectParameter("DocumentId", documentId) :
                new ObjectParameter("DocumentId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("AllegroTransactionIdGet", documentIdParameter);
        }

        /// <summary>
        /// Same argument and element type as the wrapper above, from its own import. An empty
        /// sequence means the import returned no row for that document.
        /// </summary>
        public virtual ObjectResult<string> AllegroUserIdGet(Nullable<int> documentId)
        {
            var documentIdParameter = documentId.HasValue ?
                new ObjectParameter("DocumentId", documentId) :
                new ObjectParameter("DocumentId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("AllegroUserIdGet", documentIdParameter);
        }

        /// <summary>
        /// Rows are ClE_ShipmentFedExData, from the same three nullable-int filters as the other
        /// Select wrappers.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentFedExData> ShipmentFedExSelect(Nullable<int> sh_id, Nullable<int> sh_istemplate, Nullable<int> sh_par_type)
        {
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            var sh_istemplateParameter = sh_istemplate.HasValue ?
                new ObjectParameter("sh_istemplate", sh_istemplate) :
                new ObjectParameter("sh_istemplate", typeof(int));

            var sh_par_typeParameter = sh_par_type.HasValue ?
                new ObjectParameter("sh_par_type", sh_par_type) :
                new ObjectParameter("sh_par_type", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentFedExData>("ShipmentFedExSelect", sh_idParameter, sh_istemplateParameter, sh_par_typeParameter);
        }

        /// <summary>
        /// Uses doc_Id, a third spelling beside do_Id and docId elsewhere in this class. Each
        /// ObjectParameter string has to match its own import exactly.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> GetDocumentTemplateId(Nullable<int> doc_Id)
        {
            var doc_IdParameter = doc_Id.HasValue ?
                new ObjectParameter("doc_Id", doc_Id) :
                new ObjectParameter("doc_Id", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("GetDocumentTemplateId", doc_IdParameter);
        }

        /// <summary>
        /// The parameter name is a string and the program id an int. A null name is sent as a typed
        /// null rather than as empty text.
        /// </summary>
        public virtual ObjectResult<ClE_ParameterData> GetParameterData(string parameterName, Nullable<int> programId)
        {
            var parameterNameParameter = parameterName != null ?
                new ObjectParameter("ParameterName", parameterName) :
                new ObjectParameter("ParameterName", typeof(string));

            var programIdParameter = programId.HasValue ?
                new ObjectParameter("ProgramId", programId) :
                new ObjectParameter("ProgramId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ParameterData>("GetParameterData", parameterNameParameter, programIdParameter);
        }

        /// <summary>
        /// Both date bounds and the courier type are optional. This wrapper does not check that
        /// dateFrom is not later than dateTo, and whether the bounds are inclusive is decided by
        /// the import.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentViewModel> LoadShipmentViewModelList(Nullable<System.DateTime> dateFrom, Nullable<System.DateTime> dateTo, Nullable<int> courierType)
        {
            var dateFromParameter = dateFrom.HasValue ?
                new ObjectParameter("DateFrom", dateFrom) :
                new ObjectParameter("DateFrom", typeof(System.DateTime));

            var dateToParameter = dateTo.HasValue ?
                new ObjectParameter("DateTo", dateTo) :
                new ObjectParameter("DateTo", typeof(System.DateTime));

            var courierTypeParameter = courierType.HasValue ?
                new ObjectParameter("CourierType", courierType) :
                new ObjectParameter("CourierType", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentViewModel>("LoadShipmentViewModelList", dateFromParameter, dateToParameter, courierTypeParameter);
        }

        /// <summary>
        /// Returns ClE_ShipmentNumbers rows for one DocumentId. Several rows may come back, so
        /// callers should not assume a single number.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentNumbers> ShipmentNumbersGet(Nullable<int> documentId)
        {
            var documentIdParameter = documentId.HasValue ?
                new ObjectParameter("DocumentId", documentId) :
                new ObjectParameter("DocumentId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentNumbers>("ShipmentNumbersGet", documentIdParameter);
        }

        /// <summary>
        /// The parameter name here is docId with a lower-case d, unlike the DocumentId used by
        /// neighbouring wrappers. Copying a conversion block between them has to keep each string
        /// intact.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> DocumentCustomerIdGet(Nullable<int> docId)
        {
            var docIdParameter = docId.HasValue ?
                new ObjectParameter("docId", docId) :
                new ObjectParameter("docId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("DocumentCustomerIdGet", docIdParameter);
        }

        /// <summary>
        /// Same arguments and row type as ShipmentInPostSelect above, but a separate import name.
        /// Choose between them by the import the caller means to run.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentInPostData> sp_cur_ShipmentInPostSelect(Nullable<int> sh_id, Nullable<int> sh_istemplate, Nullable<int> sh_par_type)
        {
            var sh_idParameter = sh_id.HasValue ?
                new ObjectParameter("sh_id", sh_id) :
                new ObjectParameter("sh_id", typeof(int));

            var sh_istemplateParameter = sh_istemplate.HasValue ?
                new ObjectParameter("sh_istemplate", sh_istemplate) :
                new ObjectParameter("sh_istemplate", typeof(int));

            var sh_par_typeParameter = sh_par_type.HasValue ?
                new ObjectParameter("sh_par_type", sh_par_type) :
                new ObjectParameter("sh_par_type", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentInPostData>("sp_cur_ShipmentInPostSelect", sh_idParameter, sh_istemplateParameter, sh_par_typeParameter);
        }

        /// <summary>
        /// Returns nullable ints for one DocumentId. A null element and an empty sequence both mean
        /// no id was found, and callers should treat them alike.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> sp_cur_DocumentAddressIdGet(Nullable<int> documentId)
        {
            var documentIdParameter = documentId.HasValue ?
                new ObjectParameter("DocumentId", documentId) :
                new ObjectParameter("DocumentId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("sp_cur_DocumentAddressIdGet", documentIdParameter);
        }

        /// <summary>
        /// AddressHistory is the element type of the AddressesHistory set, so the rows are
        /// entities. With this overload's default merge option, AppendOnly, an address already
        /// tracked by the context keeps its in-memory values, and the database values returned for
        /// it are not applied.
        /// </summary>
        public virtual ObjectResult<AddressHistory> sp_cur_CustomerDeliveryAddressesGet(Nullable<int> customerId)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<AddressHistory>("sp_cur_CustomerDeliveryAddressesGet", customerIdParameter);
        }

        /// <summary>
        /// The mergeOption chooses how returned entities meet the change tracker. NoTracking gives
        /// detached objects. OverwriteChanges replaces the values of already tracked entities with
        /// database values. PreserveChanges refreshes only the properties the caller has not
        /// modified. AppendOnly behaves like the overload above.
        /// </summary>
        public virtual ObjectResult<AddressHistory> sp_cur_CustomerDeliveryAddressesGet(Nullable<int> customerId, MergeOption mergeOption)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("CustomerId", customerId) :
                new ObjectParameter("CustomerId", typeof(int));

            // This ExecuteFunction overload takes the MergeOption before the parameter array.
            // Swapping their order would not compile, since a MergeOption is not an
            // ObjectParameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<AddressHistory>("sp_cur_CustomerDeliveryAddressesGet", mergeOption, customerIdParameter);
        }

        /// <summary>
        /// Eleven arguments. startDate and stopDate are passed separately, and no duration is
        /// computed. inputParameters and requestResult are arbitrary strings sent in full, so large
        /// request or response bodies travel to the server unchanged. A null success is sent as
        /// neither true nor false.
        /// </summary>
        public virtual int ShipmentCourierApiLogInsert(Nullable<int> courierType, string methodName, Nullable<bool> success, Nullable<int> shipmentId, string shipmentName, Nullable<System.DateTime> startDate, Nullable<System.DateTime> stopDate, string inputParameters, string requestResult, Nullable<int> userId, string userName)
        {
            var courierTypeParameter = courierType.HasValue ?
                new ObjectParameter("CourierType", courierType) :
                new ObjectParameter("CourierType", typeof(int));

            var methodNameParameter = methodName != null ?
                new ObjectParameter("MethodName", methodName) :
                new ObjectParameter("MethodName", typeof(string));

            var successParameter = success.HasValue ?
                new ObjectParameter("Success", success) :
                new ObjectParameter("Success", typeof(bool));

            var shipmentIdParameter = shipmentId.HasValue ?
                new ObjectParameter("ShipmentId", shipmentId) :
                new ObjectParameter("ShipmentId", typeof(int));

            var shipmentNameParameter = shipmentName != null ?
                new ObjectParameter("ShipmentName", shipmentName) :
                new ObjectParameter("ShipmentName", typeof(string));

            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));

            var stopDateParameter = stopDate.HasValue ?
                new ObjectParameter("StopDate", stopDate) :
                new ObjectParameter("StopDate", typeof(System.DateTime));

            var inputParametersParameter = inputParameters != null ?
                new ObjectParameter("InputParameters", inputParameters) :
                new ObjectParameter("InputParameters", typeof(string));

            var requestResultParameter = requestResult != null ?
                new ObjectParameter("RequestResult", requestResult) :
                new ObjectParameter("RequestResult", typeof(string));

            var userIdParameter = userId.HasValue ?
                new ObjectParameter("UserId", userId) :
                new ObjectParameter("UserId", typeof(int));

            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ShipmentCourierApiLogInsert", courierTypeParameter, methodNameParameter, successParameter, shipmentIdParameter, shipmentNameParameter, startDateParameter, stopDateParameter, inputParametersParameter, requestResultParameter, userIdParameter, userNameParameter);
        }

        /// <summary>
        /// This wrapper and ShipmentBaseLinkerDataGet further down return the same
        /// ClE_ShipmentBaseLinkerData rows for the same ShipmentId. Their import names differ only
        /// in capitalisation inside the name, and they are separate imports, so pick the one whose
        /// import is intended.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentBaseLinkerData> BaselinkerShipmentDataGet(Nullable<int> shipmentId)
        {
            var shipmentIdParameter = shipmentId.HasValue ?
                new ObjectParameter("ShipmentId", shipmentId) :
                new ObjectParameter("ShipmentId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentBaseLinkerData>("BaselinkerShipmentDataGet", shipmentIdParameter);
        }

        /// <summary>
        /// Yields nullable bools for one ShipmentId. As with the other existence check, treat an
        /// empty sequence or a null element as not true.
        /// </summary>
        public virtual ObjectResult<Nullable<bool>> ShipmentBaseLinkerExistsCheck(Nullable<int> shipmentId)
        {
            var shipmentIdParameter = shipmentId.HasValue ?
                new ObjectParameter("ShipmentId", shipmentId) :
                new ObjectParameter("ShipmentId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<bool>>("ShipmentBaseLinkerExistsCheck", shipmentIdParameter);
        }

        /// <summary>
        /// Unlike the other inserts that return a result, this one yields nullable ints rather than
        /// decimals. The caller reads the value with FirstOrDefault and must allow for null or an
        /// empty result.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> ShipmentBaseLinkerInsert(Nullable<int> sb_sh_id, string sb_WaybillNumber, Nullable<int> sb_BaseLinkerOrderId, Nullable<int> sb_us_IdIns, string sb_UsNameIns)
        {
            var sb_sh_idParameter = sb_sh_id.HasValue ?
                new ObjectParameter("sb_sh_id", sb_sh_id) :
                new ObjectParameter("sb_sh_id", typeof(int));

            var sb_WaybillNumberParameter = sb_WaybillNumber != null ?
                new ObjectParameter("sb_WaybillNumber", sb_WaybillNumber) :
                new ObjectParameter("sb_WaybillNumber", typeof(string));

            var sb_BaseLinkerOrderIdParameter = sb_BaseLinkerOrderId.HasValue ?
                new ObjectParameter("sb_BaseLinkerOrderId", sb_BaseLinkerOrderId) :
                new ObjectParameter("sb_BaseLinkerOrderId", typeof(int));

            var sb_us_IdInsParameter = sb_us_IdIns.HasValue ?
                new ObjectParameter("sb_us_IdIns", sb_us_IdIns) :
                new ObjectParameter("sb_us_IdIns", typeof(int));

            var sb_UsNameInsParameter = sb_UsNameIns != null ?
                new ObjectParameter("sb_UsNameIns", sb_UsNameIns) :
                new ObjectParameter("sb_UsNameIns", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("ShipmentBaseLinkerInsert", sb_sh_idParameter, sb_WaybillNumberParameter, sb_BaseLinkerOrderIdParameter, sb_us_IdInsParameter, sb_UsNameInsParameter);
        }

        /// <summary>
        /// Same argument and row type as BaselinkerShipmentDataGet above, through its own import.
        /// </summary>
        public virtual ObjectResult<ClE_ShipmentBaseLinkerData> ShipmentBaseLinkerDataGet(Nullable<int> shipmentId)
        {
            var shipmentIdParameter = shipmentId.HasValue ?
                new ObjectParameter("ShipmentId", shipmentId) :
                new ObjectParameter("ShipmentId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ClE_ShipmentBaseLinkerData>("ShipmentBaseLinkerDataGet", shipmentIdParameter);
        }

        /// <summary>
        /// This wrapper and sp_cur_CourierBlockedPropertiesGet below call different imports and map
        /// to different row types, the _Result and _Result1 classes. Their results cannot be
        /// assigned to one another even though the names are close.
        /// </summary>
        public virtual ObjectResult<sp_cur_CourierBlockedPropertiesGet_Result> CourierBlockedPropertiesGet()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_cur_CourierBlockedPropertiesGet_Result>("CourierBlockedPropertiesGet");
        }

        /// <summary>
        /// Parameterless read into sp_cur_CourierBlockedPropertiesGet_Result1 rows. Each call runs
        /// the import again, since nothing is cached by the context.
        /// </summary>
        public virtual ObjectResult<sp_cur_CourierBlockedPropertiesGet_Result1> sp_cur_CourierBlockedPropertiesGet()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_cur_CourierBlockedPropertiesGet_Result1>("sp_cur_CourierBlockedPropertiesGet");
        }
    }
}
