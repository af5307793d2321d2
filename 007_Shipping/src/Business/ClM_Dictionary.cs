/*
 * Serves dictionary values for the current license's ProgramId, reading tb_dic_Dictionary rows
 * from the shared Cl_Model.Instance context. Both GetDictionaryList overloads filter on xd_prid;
 * the one-argument form eager-loads tb_dic_Value and returns untracked entities, and the
 * two-argument form returns tracked ones. GetDisctionary picks one dictionary by xd_type through
 * either overload, and the public getters narrow its tb_dic_Value rows, mostly by xv_int1. Passing
 * true for reload disposes the shared context before querying.
 */
using Shipping.Utilities;
using Shipping.Utilities.DHL;
using Shipping.Utilities.FedEx.Enumeration;
using Shipping.Utilities.PEKAES.Enumeration;
using Shipping.Utilities.UPS;
using System;
using System.Collections.Generic;
using System.Linq;
using Shipping.Context;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Model;
using System.Data.Entity;

namespace Shipping.Business
{
    class ClM_Dictionary
    {
        /// <summary>
        /// Zwraca pełne słowniki
        /// </summary>
        public List<tb_dic_Dictionary> GetDictionaryList(bool vrpReloadData)
        {
            // Disposal has to come before the query so that the lookup below goes through Instance
            // only after the old context is released.
            if (vrpReloadData)
                Model.Cl_Model.Instance.Dispose();

            // xd_prid is tested for null before the equality, so rows without a program id are
            // excluded. Include loads each dictionary's tb_dic_Value in the same query, and
            // AsNoTracking leaves the results detached from the context.
            var query = Model.Cl_Model.Instance.tb_dic_Dictionary.Include(x => x.tb_dic_Value).Where(d => d.xd_prid != null && d.xd_prid == ShippingCommon.Cl_Common.Common.CurrentLicense.ProgramId).AsNoTracking().ToList();

            if (query != null && query.Any())
                return query;

            return new List<tb_dic_Dictionary>();
        }

        /// <summary>
        /// Zwraca pełne słowniki
        /// </summary>
        public List<tb_dic_Dictionary> GetDictionaryList(bool vrpReloadData, bool vrpContextTrack = true)
        {
            if (vrpReloadData)
                Model.Cl_Model.Instance.Dispose();

            // Unlike the one-argument overload, this one does not eager-load tb_dic_Value and
            // keeps its results tracked by the shared context. The Any() check runs as a separate
            // query before the filtered one.
            if (Model.Cl_Model.Instance.tb_dic_Dictionary != null && Model.Cl_Model.Instance.tb_dic_Dictionary.Any())
            {
                var query = Model.Cl_Model.Instance.tb_dic_Dictionary.Where(d => d.xd_prid != null && d.xd_prid == ShippingCommon.Cl_Common.Common.CurrentLicense.ProgramId);
                if (query != null && query.Any())
                {
                    return query.ToList();
                }
            }

            return new List<tb_dic_Dictionary>();
        }

        /// <summary>
        /// Zwraca słownik na podstawie rodzaju słownika
        /// </summary>
        private tb_dic_Dictionary GetDisctionary(E_DictionaryType vrpType, bool vrpContextTrack = false)
        {
            IEnumerable<tb_dic_Dictionary> vrlRetDict = new List<tb_dic_Dictionary>();

            // GetDictionaryList(false) binds to the one-argument overload, because C# prefers a
            // candidate that needs no default arguments. GetDictionaryList(false, true) goes to
            // the tracked overload, and neither call reloads.
            if(!vrpContextTrack)
                vrlRetDict = GetDictionaryList(false).Where(x => x.xd_type == (int)vrpType).ToList();
            if (vrpContextTrack)
                vrlRetDict = GetDictionaryList(false, true).Where(x => x.xd_type == (int)vrpType).ToList();

            // When several dictionaries share the type, the first in list order wins; with none,
            // an empty new tb_dic_Dictionary is returned instead of null.
            if (vrlRetDict.Any())
                return vrlRetDict.First();

            return new tb_dic_Dictionary();
        }

        /// <summary>
        /// Zwraca listę stanów zleceń
        /// </summary>
        public List<tb_dic_Value> GetShipmentStatusList()
        {
            // The Status dictionary holds both shipment and document states, told apart by
            // xv_int1.
            return GetDisctionary(E_DictionaryType.Status).tb_dic_Value.Where(y => y.xv_int1 == (int)E_StatusType.Shipment).ToList();
        }

        /// <summary>
        /// Zwraca listę stanów dokumentów
        /// </summary>
        public List<tb_dic_Value> GetDocumentStatusList()
        {
            return GetDisctionary(E_DictionaryType.Status).tb_dic_Value.Where(y => y.xv_int1 == (int)E_StatusType.Document).ToList();
        }

        /// <summary>
        /// Zwraca listę kurierów
        /// </summary>
        public List<tb_dic_Value> GetCourierTypes( bool vrpFilterCourierList)
        {
            // Couriers are identified by fixed ids 1 to 11, matched against xv_obid. Each
            // privilege flag adds one id; for example, DHL and UPS enabled alone give {1, 3}.
            List<int> vrlAvaliableCouriers = new List<int>();

            if (vrpFilterCourierList)
            {                
                if (ShippingCommon.Cl_Common.Privileges.DHL)
                    vrlAvaliableCouriers.Add(1);
                if (ShippingCommon.Cl_Common.Privileges.PPL)
                    vrlAvaliableCouriers.Add(2);
                if (ShippingCommon.Cl_Common.Privileges.UPS)
                    vrlAvaliableCouriers.Add(3);
                if (ShippingCommon.Cl_Common.Privileges.GLS)
                    vrlAvaliableCouriers.Add(4);
                if (ShippingCommon.Cl_Common.Privileges.FedEx)
                    vrlAvaliableCouriers.Add(5);
                if (ShippingCommon.Cl_Common.Privileges.InPost)
                    vrlAvaliableCouriers.Add(6);
                if (ShippingCommon.Cl_Common.Privileges.DPD)
                    vrlAvaliableCouriers.Add(7);
                if (ShippingCommon.Cl_Common.Privileges.PEKAES)
                    vrlAvaliableCouriers.Add(8);
                if (ShippingCommon.Cl_Common.Privileges.Ruch)
                    vrlAvaliableCouriers.Add(9);
                if (ShippingCommon.Cl_Common.Privileges.CZL)
                    vrlAvaliableCouriers.Add(10);
                if (ShippingCommon.Cl_Common.Privileges.AllegroOne)
                    vrlAvaliableCouriers.Add(11);
            }
            else
            {
                // Without filtering, every id from 1 to 11 is allowed.
                vrlAvaliableCouriers.Add(1);
                vrlAvaliableCouriers.Add(2);
                vrlAvaliableCouriers.Add(3);
                vrlAvaliableCouriers.Add(4);
                vrlAvaliableCouriers.Add(5);
                vrlAvaliableCouriers.Add(6);
                vrlAvaliableCouriers.Add(7);
                vrlAvaliableCouriers.Add(8);
                vrlAvaliableCouriers.Add(9);
                vrlAvaliableCouriers.Add(10);
                vrlAvaliableCouriers.Add(11);
            }

            // Only values with xv_int1 equal to 0 are returned. The value list is materialised
            // first, so Contains runs in memory.
            return GetDisctionary(E_DictionaryType.Couriers).tb_dic_Value.ToList().Where(val => vrlAvaliableCouriers.Contains(val.xv_obid.Value) && val.xv_int1 == 0).ToList();
        }

        /// <summary>
        /// Zwraca listę typów opakowań
        /// </summary>
        public List<tb_dic_Value> GetParcelTypes(ECourierType vrpCourier)
        {
            // ECourierType.None means no courier filter, so all parcel types are returned;
            // otherwise xv_int1 must equal the courier's enum value.
            if (vrpCourier == ECourierType.None)
            {
                return GetDisctionary(E_DictionaryType.Parcels).tb_dic_Value.ToList();
            }

            return GetDisctionary(E_DictionaryType.Parcels).tb_dic_Value.Where(y => y.xv_int1 == (int)vrpCourier).ToList();
        }

        /// <summary>
        /// Zwraca wartość ze słownika specyficznego dla tablicy DHL
        /// </summary>
        public List<tb_dic_Value> GetDHLDictionary(E_DictionaryDHL vrpDictionary)
        {
            // Filters the full DHL list by the sub-dictionary code held in xv_int1.
            return GetDHLDictionary().Where(y => y.xv_int1 == (int)vrpDictionary).ToList();
        }

        public List<tb_dic_Value> GetDHLDictionary()
        {
            return GetDisctionary(E_DictionaryType.DHLDictionary).tb_dic_Value.ToList();
        }

        /// <summary>
        /// Zwraca wartość ze słownika specyficznego dla tablicy UPS
        /// </summary>
        public List<tb_dic_Value> GetUPSDictionary(E_DictionaryUPS vrpDictionary)
        {
            return GetDisctionary(E_DictionaryType.UPSDictionary).tb_dic_Value.ToList().Where(x => x.xv_int1 == (int)vrpDictionary).ToList();
        }

        /// <summary>
        /// Zwraca wartość ze słownika specyficznego dla tablicy FedEx
        /// </summary>
        public List<tb_dic_Value> GetFedExDictionary(E_FedExDictionary vrpDictionary)
        {
            return GetDisctionary(E_DictionaryType.FedExDictionary).tb_dic_Value.ToList().Where(x => x.xv_int1 == (int)vrpDictionary).ToList();
        }

        /// <summary>
        /// Zwraca wartość ze słownika specyficznego dla tablicy PEKAES
        /// </summary>
        public List<tb_dic_Value> GetPEKAESDictionary(E_PEKAESDictionary vrpDictionary)
        {
            // On a nullable int, xv_obid != 0 is true for null, so values with no obid are kept
            // and only those with obid 0 are dropped.
            return GetDisctionary(E_DictionaryType.PEKAES).tb_dic_Value.ToList().Where(x => x.xv_int1 == (int)vrpDictionary && x.xv_obid != 0).ToList();
        }


        /// <summary>
        /// Zwraca listę adresowów typu adresu
        /// </summary>
        public List<tb_dic_Value> GetAddressTypeDictionary()
        {
            return GetDisctionary(E_DictionaryType.AddressType).tb_dic_Value.ToList();
        }

        /// <summary>
        /// Zwraca listę rodzajów informacji o wysyłce dokumentu
        /// </summary>
        public List<tb_dic_Value> GetDocumentShipmentInformationDictionary()
        {
            // The Administration dictionary is shared by several lists, selected by xv_int1.
            return GetDisctionary(E_DictionaryType.Administration).tb_dic_Value.Where(v => v.xv_int1 == (int)E_AdministrationDictionaryType.DocumentShipmentInformation).ToList();
        }

        /// <summary>
        /// Zwraca dodatkowe informacji
        /// </summary>
        public List<DocumentOwnFields> GetDocumentOwnFields()
        {
            // Any exception from the query yields an empty list, so a failure looks the same as
            // having no own fields.
            try
            {
                return Model.Cl_Model.Instance.DocumentOwnFields.Select(vrlOF => vrlOF).ToList();
            }
            catch
            {
                return new List<DocumentOwnFields>();
            }
        }

        /// <summary>
        /// Zwraca słowniki definicji dokumentów
        /// </summary>
        public List<tb_dic_Value> GetDocumentTypes(E_AdministrationDictionaryType vrpAdministrationDictionaryType)
        {
            // This is the only caller here that uses the tracked path, so the returned values stay
            // attached to the shared context; they are sorted by xv_name.
            return GetDisctionary(E_DictionaryType.Administration, true).tb_dic_Value.Where(v => v.xv_int1 == (int)vrpAdministrationDictionaryType).OrderBy(x=>x.xv_name).ToList();
        }
    }
}
