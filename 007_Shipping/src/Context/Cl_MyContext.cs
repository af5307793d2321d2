/*
 * Defines entity classes for shipments, shipment templates, dictionaries and their values, plus a
 * database context that adds audit stamping and state changes across a whole shipment. On each
 * SaveChanges the context reads the database server's current time once. It writes that time, with
 * the current user, into entities that implement the timestamp and user-audit interfaces. Added
 * entries get insert data and cleared update fields, and modified entries with real value changes
 * get update data. Helper methods mark a shipment with its parcels, parcel contents and documents
 * as Deleted or Detached in one step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace Shipping.Context
{
    /// <summary>
    /// Shipment subtype derived from tb_cur_Shipment, so it inherits all the shared shipment
    /// columns and adds its own destination, box and payment fields.
    /// </summary>
    public class tb_cur_ShipmentRuch : tb_cur_Shipment
    {
        public int Id { get; set; }
        public string DestinationCode { get; set; }
        public string AlternativeDestinationCode { get; set; }
        public string DestinationCodeApproved { get; set; }
        public string DestinationIdApproved { get; set; }
        public string BoxSize { get; set; }
        public decimal CODAmount { get; set; }
        public bool Insurance { get; set; }

        public string PrintAddress { get; set; }
    }

    /// <summary>
    /// Named template that holds a shipment id and a navigation to tb_cur_Shipment.
    /// </summary>
    public class tb_cur_ShipmentTemplate
    {
        public int tmp_id { get; set; }
        public int tmp_sh_id { get; set; }
        public string tmp_Name { get; set; }

        public virtual tb_cur_Shipment tb_cur_Shipment { get; set; }
    }

    /// <summary>
    /// UPS-specific shipment subtype; the parcel type is read from the inherited sh_par_type column
    /// through ParcelTypeEnum.
    /// </summary>
    public class tb_cur_ShipmentUPS : tb_cur_Shipment
    {
        public int ups_id { get; set; }
        public decimal? ups_cod { get; set; }
        public decimal? ups_shipmentvalue { get; set; }
        public bool ups_carbonneutral { get; set; }
        public bool ups_returndocument { get; set; }
        public bool ups_saturdaydelivery { get; set; }
        public bool ups_deliveryconfirmation { get; set; }
        public bool ups_emailnotification { get; set; }
        public int ups_parcelcount { get; set; }
        public bool ups_equalparcels { get; set; }
        public string ups_desc { get; set; }
        public string ups_shipmentnumber { get; set; }
        public byte[] ups_label { get; set; }
        public string ups_labeltype { get; set; }
        public string ups_shipmentid { get; set; }


        public ShippingCommon.Utilities.E_UPSParcelType ParcelTypeEnum
        {
            // A stored number is cast straight to the enum with no range check, so a number with
            // no named member still gives that raw enum value.
            get
            {
                // A null parcel type maps to Lack rather than throwing, so shipments saved
                // without a type still read cleanly.
                if (this.sh_par_type.HasValue)
                    return (ShippingCommon.Utilities.E_UPSParcelType)this.sh_par_type.Value;

                return ShippingCommon.Utilities.E_UPSParcelType.Lack;
            }
        }
    }

    public class tb_dic_Dictionary
    {
        /// <summary>
        /// Starting with an empty set means a dictionary built through this constructor has a
        /// usable value collection before any values are added.
        /// </summary>
        public tb_dic_Dictionary()
        {
            this.tb_dic_Value = new HashSet<tb_dic_Value>();
        }

        public int xd_id { get; set; }
        public string xd_symbol { get; set; }
        public string xd_name { get; set; }
        public string xd_desc { get; set; }
        public Nullable<int> xd_type { get; set; }
        public Nullable<bool> xd_simplerel { get; set; }
        public Nullable<bool> xd_translated { get; set; }
        public Nullable<int> xd_prid { get; set; }
        public Nullable<bool> xd_active { get; set; }
        public Nullable<int> xd_us_idins { get; set; }
        public string xd_usnameins { get; set; }
        public Nullable<System.DateTime> xd_dateins { get; set; }
        public Nullable<int> xd_us_idupd { get; set; }
        public string xd_usnameupd { get; set; }
        public Nullable<System.DateTime> xd_dateupd { get; set; }
        public Nullable<System.DateTime> xd_timestamp { get; set; }

        /// <summary>
        /// The values that belong to this dictionary; each tb_dic_Value points back through its own
        /// tb_dic_Dictionary navigation.
        /// </summary>
        public virtual ICollection<tb_dic_Value> tb_dic_Value { get; set; }
    }

    public class tb_dic_Value
    {
        public int xv_id { get; set; }
        public Nullable<int> xv_xd_id { get; set; }
        public string xv_symbol { get; set; }
        public string xv_name { get; set; }
        public string xv_desc { get; set; }
        public Nullable<int> xv_obid { get; set; }
        public Nullable<byte> xv_obtype { get; set; }
        public Nullable<bool> xv_active { get; set; }
        public string xv_txt1 { get; set; }
        public string xv_txt2 { get; set; }
        public string xv_txt3 { get; set; }
        public Nullable<int> xv_us_idins { get; set; }
        public string xv_usnameins { get; set; }
        public Nullable<System.DateTime> xv_dateins { get; set; }
        public Nullable<int> xv_us_idupd { get; set; }
        public string xv_usnameupd { get; set; }
        public Nullable<System.DateTime> xv_dateupd { get; set; }
        public Nullable<System.DateTime> xv_timestamp { get; set; }
        public Nullable<int> xv_int1 { get; set; }

        public virtual tb_dic_Dictionary tb_dic_Dictionary { get; set; }
    }


    public class Worker
    {
        public int pk_Id { get; set; }
        public int pk_IdKh { get; set; }
        public string pk_Imie { get; set; }
        public string pk_Nazwisko { get; set; }
        public string pk_EMail { get; set; }
        public string pk_Telefon { get; set; }
        public string pk_TelKomorka { get; set; }
        public bool pk_Podstaw { get; set; }
    }

    public class Cl_MyContext : ContextEntities
    {
        /// <summary>
        /// Uses the application's shared connection string. Both constructors set a 15-second
        /// command timeout on the underlying ObjectContext, so a long query fails instead of
        /// waiting for the default timeout.
        /// </summary>
        public Cl_MyContext() :
            base(elmeTia.Utilities.Cl_Connection.ConnectionString)
        {
            ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = 15;
        }

        public Cl_MyContext(string vrpConnectionString)
            : base(vrpConnectionString)
        {
            ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = 15;
        }

        /// <summary>
        /// Stamping runs before the base save so the audit values are written in the same save.
        /// </summary>
        public override int SaveChanges()
        {
            CreateTimestamps();
            return base.SaveChanges();
        }

        /// <summary>
        /// Fills audit fields from one server timestamp, so every entry in a save gets the same
        /// time. The server time is fetched only when at least one entry is Added or Modified; a
        /// save with only deletions skips that round trip.
        /// </summary>
        protected void CreateTimestamps()
        {
            if (this.ChangeTracker.Entries().Any(e => e.State == System.Data.Entity.EntityState.Modified || e.State == System.Data.Entity.EntityState.Added))
            {
                DateTime rlcActualDate = GetDate();

                // Added entries take the timestamp and the insert user, and their update fields
                // are reset to null so a new row starts with no update data.
                foreach (var rlcEntry in this.ChangeTracker.Entries().Where(s => s.State == System.Data.Entity.EntityState.Added))
                {
                    if (rlcEntry.Entity is Context.Interface.I_Timestamp)
                    {
                        Context.Interface.I_Timestamp rlcInterface = rlcEntry.Entity as Context.Interface.I_Timestamp;
                        rlcInterface.Timestamp = rlcActualDate;
                    }

                    if (rlcEntry.Entity is Context.Interface.I_UserInsert)
                    {
                        Context.Interface.I_UserInsert rlcInterface = rlcEntry.Entity as Context.Interface.I_UserInsert;

                        rlcInterface.DateIns = rlcActualDate;
                        // The insert user id comes from SystemUser while the user name comes from
                        // User, two separate properties.
                        rlcInterface.UserIdIns = elmeTia.Utilities.Cl_ProgramProperties.SystemUser.Id;
                        rlcInterface.UserNameIns = elmeTia.Utilities.Cl_ProgramProperties.User.FullName;
                    }
                    if (rlcEntry.Entity is Context.Interface.I_UserUpdate)
                    {
                        Context.Interface.I_UserUpdate rlcInterface = rlcEntry.Entity as Context.Interface.I_UserUpdate;

                        rlcInterface.DateUpd = null;
                        rlcInterface.UserIdUpd = null;
                        rlcInterface.UserNameUpd = null;
                    }
                }

                // Only modified entries whose values really changed are stamped. An entry marked
                // Modified with identical values keeps its old update data and timestamp, even
                // though the server time was already fetched for it.
                foreach (var rlcEntry in GetModifiedEntries())
                {
                    if (rlcEntry.Entity is Context.Interface.I_UserUpdate)
                    {
                        Context.Interface.I_UserUpdate rlcInterface = rlcEntry.Entity as Context.Interface.I_UserUpdate;

                        rlcInterface.DateUpd = rlcActualDate;
                        rlcInterface.UserIdUpd = elmeTia.Utilities.Cl_ProgramProperties.SystemUser.Id;
                        rlcInterface.UserNameUpd = elmeTia.Utilities.Cl_ProgramProperties.User.FullName;
                    }

                    if (rlcEntry.Entity is Context.Interface.I_Timestamp)
                    {
                        Context.Interface.I_Timestamp rlcInterface = rlcEntry.Entity as Context.Interface.I_Timestamp;
                        rlcInterface.Timestamp = rlcActualDate;
                    }
                }
            }
        }

        /// <summary>
        /// Yields Modified entries in which at least one property differs between its original and
        /// current values. Byte arrays are compared by content, so separate arrays {1,2} and {1,2}
        /// count as equal, while {1,2} and {1,3} count as a change.
        /// </summary>
        public IEnumerable<DbEntityEntry> GetModifiedEntries()
        {
            foreach (var rlcEntry in this.ChangeTracker.Entries().Where(s => s.State == System.Data.Entity.EntityState.Modified))
            {
                if (rlcEntry.OriginalValues.PropertyNames.Any(
                   propertyName => !object.Equals(
                    rlcEntry.OriginalValues[propertyName],
                     rlcEntry.CurrentValues[propertyName]
                   ) && !(
                     rlcEntry.OriginalValues[propertyName] is byte[] &&
                     rlcEntry.CurrentValues[propertyName] is byte[] &&
                     ((byte[])rlcEntry.OriginalValues[propertyName])
                     .SequenceEqual((byte[])rlcEntry.CurrentValues[propertyName])
                   )))
                    yield return rlcEntry;
            }
        }

        /// <summary>
        /// Lazily yields each Added entry as tracked at the moment of enumeration.
        /// </summary>
        public IEnumerable<DbEntityEntry> GetAddedEntries()
        {
            foreach (var rlcEntry in this.ChangeTracker.Entries().Where(s => s.State == System.Data.Entity.EntityState.Added))
            {
                yield return rlcEntry;
            }
        }

        /// <summary>
        /// Runs an Entity SQL CurrentDateTime query so the time comes from the database server, not
        /// the local clock, and takes its single row.
        /// </summary>
        public DateTime GetDate()
        {
            ObjectContext context = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;
            return context.CreateQuery<DateTime>("CurrentDateTime() ").AsEnumerable().First();
        }


        /// <summary>
        /// Marks a shipment and its loaded graph for deletion: parcel contents, parcels, documents
        /// and finally the shipment itself. Only children already present in the navigation
        /// collections are affected, and nothing is removed from the database until SaveChanges.
        /// </summary>
        public void MarkShipmentAsDeleted(tb_cur_Shipment vrpShipment)
        {
            // Children are copied into lists first because changing entry states can alter the
            // navigation collections being enumerated.
            List<tb_cur_Parcel> rlcParcels = new List<tb_cur_Parcel>();
            List<tb_cur_ParcelContent> rlcParcelContents = new List<tb_cur_ParcelContent>();
            List<tb_cur_ShipmentDocument> rlcShipmentDocument = new List<tb_cur_ShipmentDocument>();

            foreach (var rlcParcel in vrpShipment.tb_cur_Parcel)
            {
                foreach (var rlcParcelContent in rlcParcel.tb_cur_ParcelContent)
                {
                    rlcParcelContents.Add(rlcParcelContent);
                }
                rlcParcels.Add(rlcParcel);
            }


            foreach (var rlcParcel in vrpShipment.tb_cur_ShipmentDocument)
            {
                rlcShipmentDocument.Add(rlcParcel);
            }

            // States are set from the innermost children up to the shipment, so dependents are
            // marked before the rows they reference.
            rlcParcelContents.ForEach(x => this.Entry(x).State = System.Data.Entity.EntityState.Deleted);
            rlcParcels.ForEach(x => this.Entry(x).State = System.Data.Entity.EntityState.Deleted);
            rlcShipmentDocument.ForEach(x => this.Entry(x).State = System.Data.Entity.EntityState.Deleted);
            this.Entry(vrpShipment).State = System.Data.Entity.EntityState.Deleted;

        }

        /// <summary>
        /// Stops tracking a shipment and its loaded parcels, parcel contents and documents, so a
        /// later SaveChanges ignores any changes made to them.
        /// </summary>
        public void MarkShipmentAsDetached(tb_cur_Shipment vrpShipment)
        {
            List<tb_cur_Parcel> rlcParcels = new List<tb_cur_Parcel>();
            List<tb_cur_ParcelContent> rlcParcelContents = new List<tb_cur_ParcelContent>();
            List<tb_cur_ShipmentDocument> rlcShipmentDocument = new List<tb_cur_ShipmentDocument>();

            foreach (var rlcParcel in vrpShipment.tb_cur_Parcel)
            {
                foreach (var rlcParcelContent in rlcParcel.tb_cur_ParcelContent)
                {
                    rlcParcelContents.Add(rlcParcelContent);
                }
                rlcParcels.Add(rlcParcel);
            }

            foreach (var rlcParcel in vrpShipment.tb_cur_ShipmentDocument)
            {
                rlcShipmentDocument.Add(rlcParcel);
            }

            // Detaching follows the same child-first order as MarkShipmentAsDeleted and works from
            // the lists collected above.
            rlcParcelContents.ForEach(x => this.Entry(x).State = System.Data.Entity.EntityState.Detached);
            rlcParcels.ForEach(x => this.Entry(x).State = System.Data.Entity.EntityState.Detached);
            rlcShipmentDocument.ForEach(x => this.Entry(x).State = System.Data.Entity.EntityState.Detached);
            this.Entry(vrpShipment).State = System.Data.Entity.EntityState.Detached;

        }
    }

}
