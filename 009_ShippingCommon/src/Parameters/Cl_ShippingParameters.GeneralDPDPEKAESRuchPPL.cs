/*
 * Maps shipping settings onto the string-keyed store reached through the inherited indexer.
 * Per-courier keys are built by joining "pa_", the ECourierType member name and either a fixed
 * suffix or the Name of an EnumNameAttribute on an option enum. The matching value getters call
 * those builders and convert the stored object with Convert. Fixed settings use literal keys. Many
 * getters in the sales-document and PPL groups write a default into the store when the key reads
 * null, so the first read also seeds the entry; setters write straight through the indexer.
 */
using System;
using elmeTia.Utilities.Parameter;
using elmeTia.Utilities;
using ShippingCommon.Utilities;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Utilities.CustomAttribute;

namespace ShippingCommon.Parameters
{
  public partial class Cl_ShippingParameters : Cl_ParameterBase
  {
    #region Auto File Save
    /// <summary>
    /// Builds only the key; the stored flag is read by GetIfCalculatePickUpDateValue. For a courier
    /// member named X the result is "pa_XCalculatePickUpDate", so renaming an ECourierType member
    /// changes every key built from it.
    /// </summary>
    public string GetIfCalculatePickUpDate( ECourierType vrpCourier )
    {
      return "pa_" + vrpCourier.ToString() + "CalculatePickUpDate";
    }

    /// <summary>
    /// Same "pa_" + courier + suffix scheme as the other pick-up-date key builders; only the suffix
    /// differs.
    /// </summary>
    public string GetCalculatePickUpDateByCreatedShipmentDateTime( ECourierType vrpCourier )
    {
      return "pa_" + vrpCourier.ToString() + "CalculatePickUpDateByCreatedShipmentDateTime";
    }

    /// <summary>
    /// Key for the day count read as an int by GetCalculatePickUpDateQuantityOfDaysValue.
    /// </summary>
    public string GetCalculatePickUpDateQuantityOfDays( ECourierType vrpCourier )
    {
      return "pa_" + vrpCourier.ToString() + "CalculatePickUpDateQuantityOfDays";
    }

    /// <summary>
    /// Key for the day count read by
    /// GetCalculatePickUpDateAddQuantityOfDaysToCreatedShipmentDateValue.
    /// </summary>
    public string GetCalculatePickUpDateAddQuantityOfDaysToCreatedShipmentDate( ECourierType vrpCourier )
    {
      return "pa_" + vrpCourier.ToString() + "CalculatePickUpDateAddQuantityOfDaysToCreatedShipmentDate";
    }

    /// <summary>
    /// Key for the time setting read as a DateTime by
    /// GetTimeAfterSetReceiveDateToNextBussinesDayValue.
    /// </summary>
    public string GetTimeAfterSetReceiveDateToNextBussinesDay( ECourierType vrpCourier )
    {
      return "pa_" + vrpCourier.ToString() + "TimeAfterSetReceiveDateToNextBussinesDay";
    }

    /// <summary>
    /// The suffix is taken from the EnumNameAttribute on the given E_AutomaticOperation member, not
    /// from the member's own name, so editing that attribute moves the key.
    /// </summary>
    public string GetAutoParametersName(ECourierType vrpCourier, E_AutomaticOperation vrpAutomaticOperation)
    {
      // The delegate selects the attribute's Name; for courier X and an attribute Name N the key
      // is "pa_XN".
      return "pa_" + vrpCourier.ToString() + vrpAutomaticOperation.GetAttributeValue<string, EnumNameAttribute>( delegate( EnumNameAttribute aux ) { return aux.Name; } );
    }

    /// <summary>
    /// Same scheme as GetAutoParametersName, with the suffix taken from an E_PrintDocumentType
    /// member's EnumNameAttribute.
    /// </summary>
    public string GetAutoPrintDocumentTypeName(ECourierType vrpCourier, E_PrintDocumentType vrpPrintDocumentType)
    {
      return "pa_" + vrpCourier.ToString() + vrpPrintDocumentType.GetAttributeValue<string, EnumNameAttribute>( delegate( EnumNameAttribute aux ) { return aux.Name; } );
    }

    /// <summary>
    /// Same scheme again, for E_PrintPatternType; the stored value is read as an int by
    /// GetAutoPrintPatternTypeValue.
    /// </summary>
    public string GetAutoPrintPatternTypeName(ECourierType vrpCourier, E_PrintPatternType vrpPrintPatternType)
    {
      return "pa_" + vrpCourier.ToString() + vrpPrintPatternType.GetAttributeValue<string, EnumNameAttribute>( delegate( EnumNameAttribute aux ) { return aux.Name; } );
    }

    /// <summary>
    /// Unlike the other builders, this key has no "pa_" prefix, and the attribute Name comes before
    /// the courier name.
    /// </summary>
    public string GetAutomaticPrintsParameterName(ECourierType vrpCourier, E_AutomaticPrintsParameter vrpLabelPinterParameter)
    {
      string lcsParameter = vrpCourier.ToString();
      // Prepends the attribute Name: for courier X and Name N the result is "NX", not "XN".
      lcsParameter = vrpLabelPinterParameter.GetAttributeValue<string, EnumNameAttribute>( delegate( EnumNameAttribute aux ) { return aux.Name; } ) + lcsParameter;
      return lcsParameter;
    }

    /// <summary>
    /// Reads the flag stored under the key from GetAutoParametersName; Convert.ToBoolean yields
    /// false for a null value and accepts strings only as "True" or "False".
    /// </summary>
    public bool GetAutoParametersValue(ECourierType vrpCourier, E_AutomaticOperation vrpAutomaticOperation)
    {
      return Convert.ToBoolean( this[this.GetAutoParametersName( vrpCourier, vrpAutomaticOperation ) ] );
    }

    /// <summary>
    /// The three automatic-print getters share one key from GetAutomaticPrintsParameterName and
    /// differ only in the conversion applied: bool, int or string.
    /// </summary>
    public bool GetAutomaticPrintsParametersBooleanValue(ECourierType vrpCourier, E_AutomaticPrintsParameter vrpLabelPinterParameter)
    {
      return Convert.ToBoolean( this[this.GetAutomaticPrintsParameterName( vrpCourier, vrpLabelPinterParameter ) ] );
    }

    /// <summary>
    /// Convert.ToInt32 yields 0 for a null value and throws if a stored string is not a number.
    /// </summary>
    public int GetAutomaticPrintsParametersIntValue(ECourierType vrpCourier, E_AutomaticPrintsParameter vrpLabelPinterParameter)
    {
      return Convert.ToInt32( this[this.GetAutomaticPrintsParameterName( vrpCourier, vrpLabelPinterParameter ) ] );
    }

    /// <summary>
    /// Returns the raw value as a string; Convert.ToString turns a null value into an empty string.
    /// </summary>
    public string GetAutomaticPrintsName(ECourierType vrpCourier, E_AutomaticPrintsParameter vrpLabelPinterParameter)
    {
      return Convert.ToString( this[this.GetAutomaticPrintsParameterName( vrpCourier, vrpLabelPinterParameter ) ] );
    }

    /// <summary>
    /// Pairs with GetAutoPrintDocumentTypeName; flag conversion as in GetAutoParametersValue.
    /// </summary>
    public bool GetAutoPrintDocumentTypeValue(ECourierType vrpCourier, E_PrintDocumentType vrpPrintDocumentType)
    {
      return Convert.ToBoolean(this[this.GetAutoPrintDocumentTypeName(vrpCourier, vrpPrintDocumentType)]);
    }

    /// <summary>
    /// Pairs with GetAutoPrintPatternTypeName; the int is returned as is, without a check against
    /// any enum.
    /// </summary>
    public int GetAutoPrintPatternTypeValue(ECourierType vrpCourier, E_PrintPatternType vrpPrintPatternType)
    {
      return Convert.ToInt32(this[this.GetAutoPrintPatternTypeName(vrpCourier, vrpPrintPatternType)]);
    }

    /// <summary>
    /// True when pick-up date calculation is switched on for the courier; a null value reads as
    /// false.
    /// </summary>
    public bool GetIfCalculatePickUpDateValue( ECourierType vrpCourier )
    {
      return Convert.ToBoolean(this[this.GetIfCalculatePickUpDate(vrpCourier)]);
    }

    public bool GetCalculatePickUpDateByCreatedShipmentDateTimeValue( ECourierType vrpCourier )
    {
      return Convert.ToBoolean(this[this.GetCalculatePickUpDateByCreatedShipmentDateTime(vrpCourier)]);
    }

    /// <summary>
    /// Day count for the pick-up date calculation; a null value reads as 0.
    /// </summary>
    public int GetCalculatePickUpDateQuantityOfDaysValue( ECourierType vrpCourier )
    {
      return Convert.ToInt32(this[this.GetCalculatePickUpDateQuantityOfDays(vrpCourier)]);
    }

    public int GetCalculatePickUpDateAddQuantityOfDaysToCreatedShipmentDateValue( ECourierType vrpCourier )
    {
      return Convert.ToInt32(this[this.GetCalculatePickUpDateAddQuantityOfDaysToCreatedShipmentDate( vrpCourier)]);
    }

    /// <summary>
    /// Convert.ToDateTime yields DateTime.MinValue for a null value and parses a string with the
    /// current culture, so the stored text format must match that culture.
    /// </summary>
    public DateTime GetTimeAfterSetReceiveDateToNextBussinesDayValue( ECourierType vrpCourier )
    {
      return Convert.ToDateTime(this[this.GetTimeAfterSetReceiveDateToNextBussinesDay(vrpCourier)]);
    }
    #endregion

    #region Application general parameters
    /// <summary>
    /// Fixed key shared by all couriers; unlike the sales-document getters, this read seeds nothing
    /// when the key is absent.
    /// </summary>
    public bool IsProductionEnviroment
    {
      get
      {
        return Convert.ToBoolean( this["pa_IsProductionEnviroment"] );
      }
    }

    /// <summary>
    /// The key comes from the constant Cl_ParameterName.cnsSaveLabelToDataBase rather than a
    /// literal, so both must stay in step with the stored key name.
    /// </summary>
    public bool SaveLabelToDataBase
    {
      get
      {
        return Convert.ToBoolean(this[Cl_ParameterName.cnsSaveLabelToDataBase]);
      }
    }

    public bool SaveOnlyShipmentWaybillNumber
    {
      get
      {
        return Convert.ToBoolean( this["pa_SaveOnlyShipmentWaybillNumber"] );
      }
    }

    public bool SaveOnlyParcelWaybillNumber
    {
      get
      {
        return Convert.ToBoolean( this["pa_SaveOnlyParcelWaybillNumber"] );
      }
    }
    #endregion

    #region Parameters used in Freight Document
    /// <summary>
    /// The freight-document group pairs, for shipment and parcel each, an on/off flag, an int field
    /// number and an overwrite flag.
    /// </summary>
    public bool DocumentShipmentInformation
    {
      get
      {
        return Convert.ToBoolean(this["pa_DocumentShipmentInformation"]);
      }
    }

    public int DocumentShipmentField
    {
      get
      {
        return Convert.ToInt32(this["pa_DocumentShipmentField"]);
      }
    }

    public bool DocumentShipmentOverwriteField
    {
      get
      {
        return Convert.ToBoolean(this["pa_DocumentShipmentOverwriteField"]);
      }
    }

    public bool DocumentParcelInformation
    {
      get
      {
        return Convert.ToBoolean(this["pa_DocumentParcelInformation"]);
      }
    }

    public int DocumentParcelField
    {
      get
      {
        return Convert.ToInt32(this["pa_DocumentParcelField"]);
      }
    }

    public bool DocumentParcelOverwriteField
    {
      get
      {
        return Convert.ToBoolean(this["pa_DocumentParcelOverwriteField"]);
      }
    }
    #endregion

    #region Parameters used in Document Printer
    /// <summary>
    /// Reads and writes through Cl_Common.ShippingParameters instead of this instance, so the value
    /// set here lands in that shared object.
    /// </summary>
    public String CurrentDocumentPrinter
    {
      get
      {
        return Convert.ToString( Cl_Common.ShippingParameters["pa_CurrentDocumentPrinter"] );
      }
      set
      {
        // The setter writes the printer name straight into the store with no check.
        Cl_Common.ShippingParameters["pa_CurrentDocumentPrinter"] = value;
      }
    }

    /// <summary>
    /// Int setting; its meaning is decided by the callers that read it.
    /// </summary>
    public int ChooseDefaultDocumentPrinter
    {
      get
      {
        return Convert.ToInt32( this["pa_ChooseDefaultDocumentPrinter"] );
      }
    }

    /// <summary>
    /// The property name differs from its key, which is "pa_DefaultDocumentPrinter".
    /// </summary>
    public String DocumentPrinter
    {
      get
      {
        return Convert.ToString( this["pa_DefaultDocumentPrinter"] );
      }
    }

    public bool DocumentDefaultPrinterWorkstationEnable
    {
      get
      {
        return Convert.ToBoolean( this["pa_DocumentDefaultPrinterWorkstationEnable"] );
      }
    }

    public String DocumentDefaultPrinterWorkstation
    {
      get
      {
        return Convert.ToString( this["pa_DocumentDefaultPrinterWorkstation"] );
      }
    }

    public bool PrintPdfAsImage
    {
      get
      {
        return Convert.ToBoolean( this["pa_PrintPdfAsImage"] );
      }
    }
    #endregion

    #region Parameters used in EmailAllegro import
    /// <summary>
    /// The four Allegro e-mail own-field settings share one key pattern and differ only in the
    /// two-letter suffix (SI, SO, WS, SR).
    /// </summary>
    public String AllegroEmailOwnFieldSI
    {
      get
      {
        return Convert.ToString( this["pa_frtxtClientAllegroEmailOwnFieldSI"] );
      }
    }

    public String AllegroEmailOwnFieldSO
    {
      get
      {
        return Convert.ToString( this["pa_frtxtClientAllegroEmailOwnFieldSO"] );
      }
    }

    public String AllegroEmailOwnFieldWS
    {
      get
      {
        return Convert.ToString( this["pa_frtxtClientAllegroEmailOwnFieldWS"] );
      }
    }

    public String AllegroEmailOwnFieldSR
    {
      get
      {
        return Convert.ToString( this["pa_frtxtClientAllegroEmailOwnFieldSR"] );
      }
    }
    #endregion

    #region Parameters used in DPD

    /// <summary>
    /// The key reads "AutoCalculateDeclaredShipmentValueDPD", longer than the property name.
    /// </summary>
    public bool AutoCalculateShipmentValueDPD
    {
      get
      {
        return Convert.ToBoolean( this["pa_AutoCalculateDeclaredShipmentValueDPD"] );
      }
    }

    /// <summary>
    /// The DPD label and protocol format settings are plain ints, returned without a range check.
    /// </summary>
    public int DPDLabelType
    {
      get
      {
        return Convert.ToInt32( this["pa_DPDLabelType"] );
      }
    }

    public int DPDLabelFormat
    {
      get
      {
        return Convert.ToInt32( this["pa_DPDLabelFormat"] );
      }
    }

    public int DPDLabelPageFormat
    {
      get
      {
        return Convert.ToInt32( this["pa_DPDLabelPageFormat"] );
      }
    }
    public int DPDProtocolFormat
    {
      get
      {
        return Convert.ToInt32( this["pa_DPDProtocolFormat"] );
      }
    }

    public int DPDProtocolPageFormat
    {
      get
      {
        return Convert.ToInt32( this["pa_DPDProtocolPageFormat"] );
      }
    }

    public String DPDLabelCatalogPath
    {
      get
      {
        return Convert.ToString( this["pa_DPDLabelCatalogPath"] );
      }
    }

    /// <summary>
    /// The key carries no courier name, so any other reader of "pa_DocumentCatalogPath" gets the
    /// same value.
    /// </summary>
    public String DPDDocumentCatalogPath
    {
      get
      {
        return Convert.ToString( this["pa_DocumentCatalogPath"] );
      }
    }

    public int DPDDefaultParcelType
    {
      get
      {
        return Convert.ToInt32( this["pa_DPDDefaultParcelType"] );
      }
    }

    public int DPDDefaultPackageType
    {
      get
      {
        return Convert.ToInt32( this["pa_DPDDefaultPackageType"] );
      }
    }

    /// <summary>
    /// The key has no "DPD" in it, so it is not tied to this courier by name.
    /// </summary>
    public bool AllowDomesticPalletParcelDPD
    {
      get
      {
        return Convert.ToBoolean( this["pa_AllowDomesticPalletParcel"] );
      }
    }

    public bool AllowInternationalPalletParcelDPD
    {
      get
      {
        return Convert.ToBoolean( this["pa_AllowInternationalPalletParcel"] );
      }
    }

    /// <summary>
    /// Flag read with Convert.ToBoolean; a missing value reads as false and is not seeded.
    /// </summary>
    public bool DPDUseEmailAllegroSmart 
    {
      get
      {
        return Convert.ToBoolean( this["pa_DPDUseEmailAllegroSmart"] );
      }
    }

    #endregion

    #region Parameters used in PEKAES

    /// <summary>
    /// PEKAES counterpart of AutoCalculateShipmentValueDPD, under its own key.
    /// </summary>
    public bool AutoCalculateShipmentValuePekaes
    {
      get
      {
        return Convert.ToBoolean( this["pa_AutoCalculateDeclaredShipmentValuePekaes"] );
      }
    }

    public String PEKAESLabelPath
    {
      get
      {
        return Convert.ToString( this["pa_PEKAESLabelPath"] );
      }
    }

    public String PEKAESDocumentPath
    {
      get
      {
        return Convert.ToString( this["pa_PEKAESDocumentPath"] );
      }
    }

    /// <summary>
    /// The stored key keeps a "cns" segment after "pa_", unlike most keys here.
    /// </summary>
    public bool IncludeServicesInShipmentValuePEKAES
    {
      get
      {
        return Convert.ToBoolean( this["pa_cnsIncludeServicesInShipmentValuePEKAES"] );
      }
    }

    /// <summary>
    /// Casts the stored int to E_PEKAESShipmentType without a range check; a number with no named
    /// member still yields that value, and a missing value gives the member equal to 0.
    /// </summary>
    public E_PEKAESShipmentType PEKAES_ParcelType
    {
      get
      {
        return (E_PEKAESShipmentType)Convert.ToInt32( this["pa_PEKAES_ParcelType"] );
      }
    }

    public int PEKAESPackageType
    {
      get
      {
        return Convert.ToInt32( this["pa_PEKAESPackageType"] );
      }
    }

    /// <summary>
    /// Key also keeps the "cns" segment; spelling of the key must match the stored entry exactly.
    /// </summary>
    public bool PEKAESRewirtePrimaryEmployeeRecipientData
    {
      get
      {
        return Convert.ToBoolean( this["pa_cnsPEKAESRewirtePrimaryEmployeeRecipientData"] );
      }
    }

    #endregion
    #region Parameters used in Ruch
    /// <summary>
    /// Ruch label and protocol paths are returned as strings; a missing value becomes an empty
    /// string.
    /// </summary>
    public string RuchLabelPath
    {
      get
      {
        return Convert.ToString( this["pa_RuchLabelPath"] );
      }
    }

    public string RuchProtocolPath
    {
      get
      {
        return Convert.ToString( this["pa_RuchProtocolPath"] );
      }
    }

    /// <summary>
    /// The property names spell "Filed" while the keys spell "Field"; the keys are what the store
    /// matches.
    /// </summary>
    public string RuchOwnFiledDefaultReceivingPointSI
    {
      get
      {
        return Convert.ToString( this["pa_RuchOwnFieldDefaultReceivingPointSI"] );
      }
    }

    public string RuchOwnFiledDefaultReceivingPointSO
    {
      get
      {
        return Convert.ToString( this["pa_RuchOwnFieldDefaultReceivingPointSO"] );
      }
    }

    public string RuchOwnFiledDefaultReceivingPointWS
    {
      get
      {
        return Convert.ToString( this["pa_RuchOwnFieldDefaultReceivingPointWS"] );
      }
    }

    public string RuchOwnFiledDefaultReceivingPointSR
    {
      get
      {
        return Convert.ToString( this["pa_RuchOwnFieldDefaultReceivingPointSR"] );
      }
    }

    /// <summary>
    /// The alternative receiving-point settings mirror the default ones, one per suffix SI, SO, WS
    /// and SR.
    /// </summary>
    public string RuchOwnFiledAlternativeReceivingPointSI
    {
      get
      {
        return Convert.ToString( this["pa_RuchOwnFieldAlternativeReceivingPointSI"] );
      }
    }

    public string RuchOwnFiledAlternativeReceivingPointSO
    {
      get
      {
        return Convert.ToString( this["pa_RuchOwnFieldAlternativeReceivingPointSO"] );
      }
    }

    public string RuchOwnFiledAlternativeReceivingPointWS
    {
      get
      {
        return Convert.ToString( this["pa_RuchOwnFieldAlternativeReceivingPointWS"] );
      }
    }

    public string RuchOwnFiledAlternativeReceivingPointSR
    {
      get
      {
        return Convert.ToString( this["pa_RuchOwnFieldAlternativeReceivingPointSR"] );
      }
    }
    #endregion

    #region Parameters used in SalesOrder and SalesInvoice

    /// <summary>
    /// The key comes from Cl_ParameterName.IsPaymentCredit, so it varies per courier.
    /// </summary>
    public bool IsPaymentCreditGet( ECourierType vrpCourier )
    {
      // The indexer is read twice when the value exists: once for the null check and once for the
      // conversion.
      if (this[Cl_ParameterName.IsPaymentCredit(vrpCourier)] != null)
      {
        return Convert.ToBoolean( this[Cl_ParameterName.IsPaymentCredit( vrpCourier )] );
      }
      else
      {
        // Writes false into the store on a missing key, so the entry exists after the first read
        // and later reads take the first branch.
        this[Cl_ParameterName.IsPaymentCredit( vrpCourier )] = false;
        return false;
      }
    }

    /// <summary>
    /// Overwrites the per-courier flag with no check; it pairs with IsPaymentCreditGet.
    /// </summary>
    public void IsPaymentCreditSet( ECourierType vrpCourier, bool vrlValue )
    {
      this[Cl_ParameterName.IsPaymentCredit( vrpCourier )] = vrlValue;
    }

    /// <summary>
    /// Same get-or-seed pattern as IsPaymentCreditGet, under the key from
    /// Cl_ParameterName.IsPaymentCard.
    /// </summary>
    public bool IsPaymentCardGet( ECourierType vrpCourier )
    {
      if (this[Cl_ParameterName.IsPaymentCard(vrpCourier)] != null)
      {
        return Convert.ToBoolean( this[Cl_ParameterName.IsPaymentCard( vrpCourier )] );
      }
      else
      {
        this[Cl_ParameterName.IsPaymentCard( vrpCourier )] = false;
        return false;
      }
    }

    public void IsPaymentCardSet( ECourierType vrpCourier, bool vrlValue )
    {
      this[Cl_ParameterName.IsPaymentCard( vrpCourier )] = vrlValue;
    }

    /// <summary>
    /// Int variant of the pattern; a missing key is seeded with 0, and 0 is returned.
    /// </summary>
    public int PaymentCardGet( ECourierType vrpCourier )
    {
      if (this[Cl_ParameterName.PaymentCard(vrpCourier)] != null)
      {
        return Convert.ToInt32( this[Cl_ParameterName.PaymentCard( vrpCourier )] );
      }
      else
      {
        this[Cl_ParameterName.PaymentCard( vrpCourier )] = 0;
        return 0;
      }
    }

    public void PaymentCardSet( ECourierType vrpCourier, int vrlValue )
    {
      this[Cl_ParameterName.PaymentCard( vrpCourier )] = vrlValue;
    }

    /// <summary>
    /// Same as PaymentCardGet, for the key from Cl_ParameterName.PaymentCredit.
    /// </summary>
    public int PaymentCreditGet( ECourierType vrpCourier )
    {
      if (this[Cl_ParameterName.PaymentCredit(vrpCourier)] != null)
      {
        return Convert.ToInt32( this[Cl_ParameterName.PaymentCredit( vrpCourier )] );
      }
      else
      {
        this[Cl_ParameterName.PaymentCredit( vrpCourier )] = 0;
        return 0;
      }
    }

    public void PaymentCreditSet( ECourierType vrpCourier, int vrlValue )
    {
      this[Cl_ParameterName.PaymentCredit( vrpCourier )] = vrlValue;
    }

    /// <summary>
    /// Get-only property that seeds 0 on a missing key; writes go through
    /// SalesOrdersAddressOwnFieldSet, whose name has an extra "s".
    /// </summary>
    public int SalesOrderAddressOwnField
    {
      get
      {
        if (this["pa_SalesOrderAddressOwnField"] != null)
        {
          return Convert.ToInt32( this["pa_SalesOrderAddressOwnField"] );
        }
        else
        {
          this["pa_SalesOrderAddressOwnField"] = 0;
          return 0;
        }
      }
    }

    public void SalesOrdersAddressOwnFieldSet( int vrpValue )
    {
      this["pa_SalesOrderAddressOwnField"] = vrpValue;
    }

    /// <summary>
    /// Same seed-on-read pattern for the sales invoice own field.
    /// </summary>
    public int SalesInvoiceAddressOwnField
    {
      get
      {
        if (this["pa_SalesInvoiceAddressOwnField"] != null)
        {
          return Convert.ToInt32( this["pa_SalesInvoiceAddressOwnField"] );
        }
        else
        {
          this["pa_SalesInvoiceAddressOwnField"] = 0;
          return 0;
        }
      }
    }

    public void SalesInvoiceAddressOwnFieldSet( int vrpValue )
    {
      this["pa_SalesInvoiceAddressOwnField"] = vrpValue;
    }

    /// <summary>
    /// Same seed-on-read pattern for the warehouse shipment own field.
    /// </summary>
    public int WarehouseShipmentAddressOwnField
    {
      get
      {
        if (this["pa_WarehouseShipmentAddressOwnField"] != null)
        {
          return Convert.ToInt32( this["pa_WarehouseShipmentAddressOwnField"] );
        }
        else
        {
          this["pa_WarehouseShipmentAddressOwnField"] = 0;
          return 0;
        }
      }
    }

    public void WarehouseShipmentAddressOwnFieldSet( int vrpValue )
    {
      this["pa_WarehouseShipmentAddressOwnField"] = vrpValue;
    }

    /// <summary>
    /// Same seed-on-read pattern for the receipt own field.
    /// </summary>
    public int ReceiptAddressOwnField
    {
      get
      {
        if (this["pa_ReceiptAddressOwnField"] != null)
        {
          return Convert.ToInt32( this["pa_ReceiptAddressOwnField"] );
        }
        else
        {
          this["pa_ReceiptAddressOwnField"] = 0;
          return 0;
        }
      }
    }

    public void ReceiptAddressOwnFieldSet( int vrpValue )
    {
      this["pa_ReceiptAddressOwnField"] = vrpValue;
    }

    /// <summary>
    /// Bool variant: a missing key is seeded with false before false is returned.
    /// </summary>
    public bool AdditionalAddresses
    {
      get
      {
        if (this["pa_AdditionalAddresses"] != null)
        {
          return Convert.ToBoolean( this["pa_AdditionalAddresses"] );
        }
        else
        {
          this["pa_AdditionalAddresses"] = false;
          return false;
        }
      }
    }

    public void AdditionalAddressesSet( bool vrpValue )
    {
      this["pa_AdditionalAddresses"] = vrpValue;
    }

    /// <summary>
    /// Seeds 0 on a missing key; the int is returned without checking it against any allowed
    /// priorities.
    /// </summary>
    public int AddressPriority
    {
      get
      {
        if (this["pa_AddressPriority"] != null)
        {
          return Convert.ToInt32( this["pa_AddressPriority"] );
        }
        else
        {
          this["pa_AddressPriority"] = 0;
          return 0;
        }
      }
    }

    public void AddressPrioritySet( int vrpValue )
    {
      this["pa_AddressPriority"] = vrpValue;
    }
    #endregion

    #region PPL Parameters

    #region PPL General parameters
    /// <summary>
    /// Unlike the getters below it, this one neither checks for null nor seeds a value.
    /// </summary>
    public bool AutoCalculateShipmentValuePPL
    {
      get
      {
        return Convert.ToBoolean( this["pa_AutoCalculateDeclaredShipmentValuePPL"] );
      }
    }

    /// <summary>
    /// Returns an empty string for a missing key but, unlike the sales-document getters, writes
    /// nothing back.
    /// </summary>
    public string PPL_Name 
    {
      get
      {
        string lcsReturnValue = string.Empty;
        if (this["pa_PPL_Name"] != null)
          lcsReturnValue = Convert.ToString( this["pa_PPL_Name"] );
        return lcsReturnValue;
      }
    }

    /// <summary>
    /// Convert.ToByte throws OverflowException for a stored number outside 0 to 255; a missing key
    /// gives 0 and is not seeded.
    /// </summary>
    public byte cnsPPL_DefaultCoDMethod
    {
      get
      {
        byte lcsReturnValue = 0;
        if (this["pa_PPL_DefaultCoDMethod"] != null)
          lcsReturnValue = Convert.ToByte(this["pa_PPL_DefaultCoDMethod"]);
        return lcsReturnValue;
      }
    }

    public string PPL_NameCont
    {
      get
      {
        string lcsReturnValue = string.Empty;
        if (this["pa_PPL_NameCont"] != null)
          lcsReturnValue = Convert.ToString( this["pa_PPL_NameCont"] );
        return lcsReturnValue;
      }
    }

    /// <summary>
    /// A missing key gives 0, which is cast to E_PPLParcel like any other stored int, with no range
    /// check.
    /// </summary>
    public E_PPLParcel PPL_ParcelType
    {
      get
      {
        int lcsReturnValue = 0;
        if ( this["pa_PPL_ParcelType"] != null )
          lcsReturnValue = Convert.ToInt32( this["pa_PPL_ParcelType"] );
        return ( E_PPLParcel ) lcsReturnValue;
      }
    }
    #endregion

    #region PPL Contents
    public string PPL_Description
    {
      // Seeds an empty string on a missing key, then converts the stored value on every read.
      get { if (this["pa_PPL_Desc"] == null) this["pa_PPL_Desc"] = string.Empty; return Convert.ToString(this["pa_PPL_Desc"]); }
      set { this["pa_PPL_Desc"] = value; }
    }
    #endregion

    #region PPL Services
    /// <summary>
    /// PPL service flags use one-line get-or-seed getters: false is stored when the key is missing,
    /// and the setter overwrites it directly.
    /// </summary>
    public bool PPL_DeliverPersonally
    {
      get { if (this["pa_PPL_DeliverPersonally"] == null) this["pa_PPL_DeliverPersonally"] = false; return Convert.ToBoolean(this["pa_PPL_DeliverPersonally"]); }
      set { this["pa_PPL_DeliverPersonally"] = value; }
    }

    public bool PPL_Overgauge
    {
      get { if (this["pa_PPL_Overgauge"] == null) this["pa_PPL_Overgauge"] = false; return Convert.ToBoolean(this["pa_PPL_Overgauge"]); }
      set { this["pa_PPL_Overgauge"] = value; }
    }

    public bool PPL_CompanyEnvelope
    {
      get { if (this["pa_PPL_CompanyEnvelope"] == null) this["pa_PPL_CompanyEnvelope"] = false; return Convert.ToBoolean(this["pa_PPL_CompanyEnvelope"]); }
      set { this["pa_PPL_CompanyEnvelope"] = value; }
    }

    public bool PPL_PosteRestante
    {
      get { if (this["pa_PPL_PosteRestante"] == null) this["pa_PPL_PosteRestante"] = false; return Convert.ToBoolean(this["pa_PPL_PosteRestante"]); }
      set { this["pa_PPL_PosteRestante"] = value; }
    }

    public bool PPL_InvoiceTo
    {
      get { if (this["pa_PPL_InvoiceTo"] == null) this["pa_PPL_InvoiceTo"] = false; return Convert.ToBoolean(this["pa_PPL_InvoiceTo"]); }
      set { this["pa_PPL_InvoiceTo"] = value; }
    }

    public byte PPL_DueDate
    {
      // The default is stored as (byte)0, so the boxed value has the same type the setter stores.
      get { if (this["pa_PPL_DueDate"] == null) this["pa_PPL_DueDate"] = (byte)0; return Convert.ToByte(this["pa_PPL_DueDate"]); }
      set { this["pa_PPL_DueDate"] = value; }
    }

    /// <summary>
    /// On a missing key, 0 is stored but null is returned for that call; the next read finds 0 and
    /// returns 0. Setting null clears the value, so the following read seeds 0 again and returns
    /// null.
    /// </summary>
    public int? PPL_Distance
    {
      get { if (this["pa_PPL_Distance"] != null) return Convert.ToInt32(this["pa_PPL_Distance"]); else this["pa_PPL_Distance"] = 0; return null; }
      set { this["pa_PPL_Distance"] = value; }
    }

    /// <summary>
    /// Same first-read-null pattern: a missing key stores false and returns null, and later reads
    /// return false.
    /// </summary>
    public bool? PPL_DeliveryOnDay
    {
      get { if (this["pa_PPL_DeliveryOnDay"] != null) return Convert.ToBoolean(this["pa_PPL_DeliveryOnDay"]); else this["pa_PPL_DeliveryOnDay"] = false; return null; }
      set { this["pa_PPL_DeliveryOnDay"] = value; }
    }

    /// <summary>
    /// Text that goes with PPL_DeliveryOnDay; seeded with an empty string like PPL_Description.
    /// </summary>
    public string PPL_DeliveryOnDayData
    {
      get { if (this["pa_PPL_DeliveryOnDayData"] == null) this["pa_PPL_DeliveryOnDayData"] = string.Empty; return Convert.ToString(this["pa_PPL_DeliveryOnDayData"]); }
      set { this["pa_PPL_DeliveryOnDayData"] = value; }
    }

    /// <summary>
    /// Same first-read-null pattern as PPL_DeliveryOnDay.
    /// </summary>
    public bool? PPL_DeliveryToTime
    {
      get { if (this["pa_PPL_DeliveryToTime"] != null) return Convert.ToBoolean(this["pa_PPL_DeliveryToTime"]); else this["pa_PPL_DeliveryToTime"] = false; return null; }
      set { this["pa_PPL_DeliveryToTime"] = value; }
    }

    /// <summary>
    /// Seeds (byte)0 and returns null on the first read; Convert.ToByte throws if a stored number
    /// is above 255.
    /// </summary>
    public byte? PPL_DeliveryToTimeData
    {
      get { if (this["pa_PPL_DeliveryToTimeData"] != null) return Convert.ToByte(this["pa_PPL_DeliveryToTimeData"]); else this["pa_PPL_DeliveryToTimeData"] = (byte)0; return null; }
      set { this["pa_PPL_DeliveryToTimeData"] = value; }
    }

    /// <summary>
    /// The flags from here down use the same get-or-seed form, each under its own key.
    /// </summary>
    public bool PPL_Delivery20To7
    {
      get { if (this["pa_PPL_Delivery20To7"] == null) this["pa_PPL_Delivery20To7"] = false; return Convert.ToBoolean(this["pa_PPL_Delivery20To7"]); }
      set { this["pa_PPL_Delivery20To7"] = value; }
    }

    public bool PPL_DeliveryOnSaturday
    {
      get { if (this["pa_PPL_DeliveryOnSaturday"] == null) this["pa_PPL_DeliveryOnSaturday"] = false; return Convert.ToBoolean(this["pa_PPL_DeliveryOnSaturday"]); }
      set { this["pa_PPL_DeliveryOnSaturday"] = value; }
    }

    public bool PPL_DeliveryOnSunday
    {
      get { if (this["pa_PPL_DeliveryOnSunday"] == null) this["pa_PPL_DeliveryOnSunday"] = false; return Convert.ToBoolean(this["pa_PPL_DeliveryOnSunday"]); }
      set { this["pa_PPL_DeliveryOnSunday"] = value; }
    }

    /// <summary>
    /// Same seed-false getter as the delivery-time flags above.
    /// </summary>
    public bool PPL_Receipt20To7
    {
      get { if ( this["pa_PPL_Receipt20To7"] == null ) this["pa_PPL_Receipt20To7"] = false; return Convert.ToBoolean( this["pa_PPL_Receipt20To7"] ); }
      set { this["pa_PPL_Receipt20To7"] = value; }
    }

    public bool PPL_ReceiptOnSaturday
    {
      get { if (this["pa_PPL_ReceiptOnSaturday"] == null) this["pa_PPL_ReceiptOnSaturday"] = false; return Convert.ToBoolean(this["pa_PPL_ReceiptOnSaturday"]); }
      set { this["pa_PPL_ReceiptOnSaturday"] = value; }
    }

    public bool PPL_ReceiptOnSunday
    {
      get { if (this["pa_PPL_ReceiptOnSunday"] == null) this["pa_PPL_ReceiptOnSunday"] = false; return Convert.ToBoolean(this["pa_PPL_ReceiptOnSunday"]); }
      set { this["pa_PPL_ReceiptOnSunday"] = value; }
    }

    /// <summary>
    /// Same get-or-seed form as the other service flags.
    /// </summary>
    public bool PPL_FragilePackage
    {
      get { if (this["pa_PPL_FragilePackage"] == null) this["pa_PPL_FragilePackage"] = false; return Convert.ToBoolean(this["pa_PPL_FragilePackage"]); }
      set { this["pa_PPL_FragilePackage"] = value; }
    }

    /// <summary>
    /// Flag that goes with PPL_ReceiptConfirmationCount; seeded with false like the other flags.
    /// </summary>
    public bool PPL_ReceiptConfirmation
    {
      get { if (this["pa_PPL_ReceiptConfirmation"] == null) this["pa_PPL_ReceiptConfirmation"] = false; return Convert.ToBoolean(this["pa_PPL_ReceiptConfirmation"]); }
      set { this["pa_PPL_ReceiptConfirmation"] = value; }
    }

    /// <summary>
    /// The seeded default is 1, not 0: the first read of a missing key stores 1 and returns null,
    /// and the second read returns 1.
    /// </summary>
    public int? PPL_ReceiptConfirmationCount
    {
      get { if (this["pa_PPL_ReceiptConfirmationCount"] != null) return Convert.ToInt32(this["pa_PPL_ReceiptConfirmationCount"]); else this["pa_PPL_ReceiptConfirmationCount"] = 1; return null; }
      set { this["pa_PPL_ReceiptConfirmationCount"] = value; }
    }

    #endregion

    #endregion
  }
}
