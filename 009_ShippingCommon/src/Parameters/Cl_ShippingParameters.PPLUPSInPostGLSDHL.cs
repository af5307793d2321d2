/*
 * Maps named entries of the inherited string-keyed indexer to typed properties, grouped by carrier
 * prefix (PPL_, UPS, InPost, GLS, DHL), and converts each raw value with System.Convert on every
 * read. Many writable getters also write a default back through the indexer when the entry is
 * null, so reading can change the stored entries. Those getters follow three null patterns: seed a
 * default but return null, seed a default and return the converted value, or return null without
 * seeding. Read-only getters rely on System.Convert treating null as 0, false or an empty string.
 * Enum-typed getters cast the stored integer without checking that it is defined.
 */
using System;
using ShippingCommon.Utilities;

using elmeTia.Utilities.Security;
using elmeTia.Utilities;

using Shipping.Application.Shared.InPost.Parcel.Enumeration;


namespace ShippingCommon.Parameters
{
    public partial class Cl_ShippingParameters : elmeTia.Utilities.Parameter.Cl_ParameterBase
    {
        #region Poczta Polska - parametry

        /// <summary>
        /// 0 default odloliczanie po poswiadczeniu zlozenia przesylki
        /// 1 ustawienie daty waznosci
        /// </summary>
        public byte? PPL_ReceiptConfirmationMethod
        {
            // A null entry is treated as "not configured": the getter seeds it with 0 but still
            // returns null for this call. Whenever the indexer later returns that seeded 0, the
            // non-null branch runs and the getter returns 0, so the first and second reads of an
            // unset entry can differ (null, then 0).
            get
            {
                // Convert.ToByte accepts only 0–255. A stored 300 throws OverflowException, and a
                // non-numeric string throws FormatException. Neither is caught here.
                if (this["pa_PPL_ReceiptConfirmationMethod"] != null)
                    return System.Convert.ToByte(this["pa_PPL_ReceiptConfirmationMethod"]);

                // The seed is a boxed int 0, not a byte. This still works because the next read
                // goes through Convert.ToByte, which turns an int 0 into byte 0.
                this["pa_PPL_ReceiptConfirmationMethod"] = 0;
                return null;
            }
            set
            {
                // Assigning null stores null. The next get then takes the seeding branch again: it
                // writes 0 and returns null.
                this["pa_PPL_ReceiptConfirmationMethod"] = value;
            }
        }

        /// <summary>
        /// Same seed-then-null pattern as PPL_ReceiptConfirmationMethod, with false as the seeded
        /// value. Callers must treat null (never set) and false (explicitly off) as separate
        /// states.
        /// </summary>
        public bool? PPL_ReturnDocument
        {
            get
            {
                if (this["pa_PPL_ReturnDocument"] != null)
                    return System.Convert.ToBoolean(this["pa_PPL_ReturnDocument"]);

                this["pa_PPL_ReturnDocument"] = false;
                return null;
            }
            set
            {
                this["pa_PPL_ReturnDocument"] = value;
            }
        }
        /// <summary>
        /// Seed-then-null pattern with a byte code. A null entry becomes 0 and this call returns
        /// null.
        /// </summary>
        public byte? PPL_ReturnDocumentMethod
        {
            get
            {
                if (this["pa_PPL_ReturnDocumentMethod"] != null)
                    return System.Convert.ToByte(this["pa_PPL_ReturnDocumentMethod"]);

                this["pa_PPL_ReturnDocumentMethod"] = 0;
                return null;
            }
            set
            {
                this["pa_PPL_ReturnDocumentMethod"] = value;
            }
        }
        /// <summary>
        /// The value is converted to a byte code, not a date, so only 0–255 can be stored and read
        /// back without an OverflowException.
        /// </summary>
        public byte? PPL_ReturnDocumentDate
        {
            get
            {
                if (this["pa_PPL_ReturnDocumentDate"] != null)
                    return System.Convert.ToByte(this["pa_PPL_ReturnDocumentDate"]);

                this["pa_PPL_ReturnDocumentDate"] = 0;
                return null;
            }
            set
            {
                this["pa_PPL_ReturnDocumentDate"] = value;
            }
        }
        /// <summary>
        /// A null entry is seeded with false and returns null once. A stored value such as "True"
        /// or 1 converts to true through Convert.ToBoolean.
        /// </summary>
        public bool? PPL_CoD
        {
            get
            {
                if (this["pa_PPL_CoD"] != null)
                    return System.Convert.ToBoolean(this["pa_PPL_CoD"]);

                this["pa_PPL_CoD"] = false;
                return null;
            }
            set
            {
                this["pa_PPL_CoD"] = value;
            }
        }
        /// <summary>
        /// The seeded int 0 comes back as 0m on a later read because Convert.ToDecimal accepts any
        /// numeric type. For example, a stored 12.5 returns 12.5m, and a missing entry returns
        /// null, then 0m.
        /// </summary>
        public decimal? PPL_CoDValue
        {
            get
            {
                if (this["pa_PPL_CoDValue"] != null)
                    return System.Convert.ToDecimal(this["pa_PPL_CoDValue"]);

                this["pa_PPL_CoDValue"] = 0;
                return null;
            }
            set
            {
                this["pa_PPL_CoDValue"] = value;
            }
        }
        /// <summary>
        /// Seed-then-null pattern, like the other PPL_ byte codes.
        /// </summary>
        public byte? PPL_CoDMethod
        {
            get
            {
                if (this["pa_PPL_CoDMethod"] != null)
                    return System.Convert.ToByte(this["pa_PPL_CoDMethod"]);

                this["pa_PPL_CoDMethod"] = 0;
                return null;
            }
            set
            {
                this["pa_PPL_CoDMethod"] = value;
            }
        }
        /// <summary>
        /// Seeds an empty string but returns null on this call. Callers may see null the first time
        /// and "" afterwards, so a check with string.IsNullOrEmpty covers both.
        /// </summary>
        public string PPL_CoDBankAccount
        {
            get
            {
                if (this["pa_PPL_CoDBankAccount"] != null)
                    return System.Convert.ToString(this["pa_PPL_CoDBankAccount"]);

                this["pa_PPL_CoDBankAccount"] = string.Empty;
                return null;
            }
            set
            {
                this["pa_PPL_CoDBankAccount"] = value;
            }
        }
        /// <summary>
        /// Unlike PPL_CoDBankAccount, this getter seeds first and then converts.
        /// Convert.ToString(object) maps null to string.Empty, so the getter never returns null,
        /// even if a null was just stored through the setter.
        /// </summary>
        public string PPL_CoDTitle
        {
            get
            {
                if (this["pa_PPL_CoDTitle"] == null)
                    this["pa_PPL_CoDTitle"] = string.Empty;

                return System.Convert.ToString(this["pa_PPL_CoDTitle"]);

            }
            set
            {
                this["pa_PPL_CoDTitle"] = value;
            }
        }
        /// <summary>
        /// Seed-then-null pattern with false. Null tells the caller the flag was never set.
        /// </summary>
        public bool? PPL_ValueService
        {
            get
            {
                if (this["pa_PPL_ValueService"] != null)
                    return System.Convert.ToBoolean(this["pa_PPL_ValueService"]);

                this["pa_PPL_ValueService"] = false;
                return null;
            }
            set
            {
                this["pa_PPL_ValueService"] = value;
            }
        }
        /// <summary>
        /// Decimal counterpart of PPL_CoDValue: a missing entry returns null once and is seeded
        /// with 0, which later reads convert to 0m.
        /// </summary>
        public decimal? PPL_Value
        {
            get
            {
                if (this["pa_PPL_Value"] != null)
                    return System.Convert.ToDecimal(this["pa_PPL_Value"]);

                this["pa_PPL_Value"] = 0;
                return null;
            }
            set
            {
                this["pa_PPL_Value"] = value;
            }
        }
        /// <summary>
        /// Non-nullable flag. A null entry is replaced with false before conversion, so the getter
        /// always yields true or false and never reports "unset".
        /// </summary>
        public bool PPL_DeliveryConfirmation
        {
            get
            {
                if (this["pa_PPL_DeliveryConfirmation"] == null)
                    this["pa_PPL_DeliveryConfirmation"] = false;

                return System.Convert.ToBoolean(this["pa_PPL_DeliveryConfirmation"]);
            }
            set
            {
                this["pa_PPL_DeliveryConfirmation"] = value;
            }
        }
        /// <summary>
        /// Seeds "" and converts afterwards, so the result is never null.
        /// </summary>
        public string PPL_DeliveryConfirmationData
        {
            get
            {
                if (this["pa_PPL_DeliveryConfirmationData"] == null)
                    this["pa_PPL_DeliveryConfirmationData"] = string.Empty;

                return System.Convert.ToString(this["pa_PPL_DeliveryConfirmationData"]);
            }
            set
            {
                this["pa_PPL_DeliveryConfirmationData"] = value;
            }
        }
        /// <summary>
        /// Seed-then-null pattern with byte 0, like the other PPL_ method codes.
        /// </summary>
        public byte? PPL_DeliveryConfirmationMethod
        {
            get
            {
                if (this["pa_PPL_DeliveryConfirmationMethod"] != null)
                    return System.Convert.ToByte(this["pa_PPL_DeliveryConfirmationMethod"]);

                this["pa_PPL_DeliveryConfirmationMethod"] = 0;
                return null;
            }
            set
            {
                this["pa_PPL_DeliveryConfirmationMethod"] = value;
            }
        }
        /// <summary>
        /// Unlike its nullable siblings, this getter returns false on the seeding call too. An
        /// unset entry therefore cannot be told apart from an explicit false.
        /// </summary>
        public bool PPL_Business_Kind
        {
            get
            {
                if (this["pa_PPL_Business_Kind"] != null)
                    return System.Convert.ToBoolean(this["pa_PPL_Business_Kind"]);

                this["pa_PPL_Business_Kind"] = false;
                return false;
            }
            set
            {
                this["pa_PPL_Business_Kind"] = value;
            }
        }
        /// <summary>
        /// Seed-then-null pattern for the business cash-on-delivery amount. The seed of 0 reads
        /// back later as 0m.
        /// </summary>
        public decimal? PPL_Business_CoDValue
        {
            get
            {
                if (this["pa_PPL_Business_CoDValue"] != null)
                    return System.Convert.ToDecimal(this["pa_PPL_Business_CoDValue"]);

                this["pa_PPL_Business_CoDValue"] = 0;
                return null;
            }
            set
            {
                this["pa_PPL_Business_CoDValue"] = value;
            }
        }
        /// <summary>
        /// Seeds an empty string and returns null on that call, so callers can get null first and
        /// "" on later reads.
        /// </summary>
        public string PPL_Business_CoDBankAccount
        {
            get
            {
                if (this["pa_PPL_Business_CoDBankAccount"] != null)
                    return System.Convert.ToString(this["pa_PPL_Business_CoDBankAccount"]);

                this["pa_PPL_Business_CoDBankAccount"] = string.Empty;
                return null;
            }
            set
            {
                this["pa_PPL_Business_CoDBankAccount"] = value;
            }
        }
        /// <summary>
        /// Seeds "" before converting, so the result is never null.
        /// </summary>
        public string PPL_Business_CoDTitle
        {
            get
            {
                if (this["pa_PPL_Business_CoDTitle"] == null)
                    this["pa_PPL_Business_CoDTitle"] = string.Empty;

                return System.Convert.ToString(this["pa_PPL_Business_CoDTitle"]);
            }
            set
            {
                this["pa_PPL_Business_CoDTitle"] = value;
            }
        }
        /// <summary>
        /// A null entry is seeded with false, so the getter always yields a definite bool.
        /// </summary>
        public bool PPL_Business_FragilePackage
        {
            get
            {
                if (this["pa_PPL_Business_FragilePackage"] == null)
                    this["pa_PPL_Business_FragilePackage"] = false;

                return System.Convert.ToBoolean(this["pa_PPL_Business_FragilePackage"]);
            }
            set
            {
                this["pa_PPL_Business_FragilePackage"] = value;
            }
        }
        public string PPL_Business_Description
        {
            // The property reads and writes the entry named pa_PPL_Business_Desc, not one spelled
            // after the property. Any code that touches the entry directly must use that key.
            get
            {
                if (this["pa_PPL_Business_Desc"] == null)
                    this["pa_PPL_Business_Desc"] = string.Empty;

                return System.Convert.ToString(this["pa_PPL_Business_Desc"]);

            }
            set
            {
                this["pa_PPL_Business_Desc"] = value;
            }
        }
        /// <summary>
        /// Seeded with false when null, so the getter always returns a definite bool.
        /// </summary>
        public bool PPL_Business_ReceivingPoint
        {
            get
            {
                if (this["pa_PPL_Business_ReceivingPoint"] == null)
                    this["pa_PPL_Business_ReceivingPoint"] = false;

                return System.Convert.ToBoolean(this["pa_PPL_Business_ReceivingPoint"]);
            }
            set
            {
                this["pa_PPL_Business_ReceivingPoint"] = value;
            }
        }
        /// <summary>
        /// Convert.ToInt32 throws OverflowException for values outside the int range. A missing
        /// entry is seeded with 0 and returns null once.
        /// </summary>
        public int? PPL_Business_ReceivingPointId
        {
            get
            {
                if (this["pa_PPL_Business_ReceivingPointId"] != null)
                    return System.Convert.ToInt32(this["pa_PPL_Business_ReceivingPointId"]);

                this["pa_PPL_Business_ReceivingPointId"] = 0;
                return null;
            }
            set
            {
                this["pa_PPL_Business_ReceivingPointId"] = value;
            }
        }
        public string PPL_Business_ReceivingPointName
        {
            // Seeds "" and returns null on that call, matching PPL_Business_CoDBankAccount.
            get
            {
                if (this["pa_PPL_Business_ReceivingPointName"] != null)
                    return System.Convert.ToString(this["pa_PPL_Business_ReceivingPointName"]);

                this["pa_PPL_Business_ReceivingPointName"] = string.Empty;
                return null;
            }
            set
            {
                this["pa_PPL_Business_ReceivingPointName"] = value;
            }
        }
        public bool? PPL_Business_CheckContent
        {
            // Getter and setter both use the entry pa_PPL_Business_CoDCheckContent, whose name
            // includes CoD although the property's does not. A missing entry is seeded with false
            // and returns null once.
            get
            {
                if (this["pa_PPL_Business_CoDCheckContent"] != null)
                    return System.Convert.ToBoolean(this["pa_PPL_Business_CoDCheckContent"]);

                this["pa_PPL_Business_CoDCheckContent"] = false;
                return null;
            }
            set
            {
                this["pa_PPL_Business_CoDCheckContent"] = value;
            }
        }
        #endregion

        #region wlasnosci publiczne dla wszystkich firm

        /// <summary>
        /// Read-only and non-seeding. The key comes from the shared constant
        /// Cl_ParameterName.cnsClearEnvelope, and a missing entry returns null rather than an empty
        /// string. The stored object's own ToString provides the text.
        /// </summary>
        public string ClearEnvelopePPL
        {
            get
            {
                if (this[Cl_ParameterName.cnsClearEnvelope] != null)
                    return this[Cl_ParameterName.cnsClearEnvelope].ToString();

                return null;
            }
        }
        #endregion

        #region UPS - parametry

        public E_UPSParcelType UPS_ParcelType
        {
            // A missing entry falls back to 0, which is then cast to the enum. The default
            // therefore depends on which member of E_UPSParcelType has value 0, and nothing is
            // written back.
            get
            {
                int parcelType = 0;

                if (this["pa_UPS_ParcelType"] != null)
                {
                    parcelType = System.Convert.ToInt32(this["pa_UPS_ParcelType"]);
                }

                // The cast does not validate. A stored 42 yields (E_UPSParcelType)42 even if no
                // member has that value, so any switch over the result needs a default branch.
                return (E_UPSParcelType)parcelType;
            }
        }

        public bool AutoCalculatePackagesValueUPS
        {
            // No null guard is needed for a missing entry, because Convert.ToBoolean(null) returns
            // false. A DBNull value, by contrast, would throw InvalidCastException.
            get
            {
                return System.Convert.ToBoolean(this["pa_AutoCalculateDeclaredPackagesValueUPS"]);
            }
        }

        public int UPSDefaultPackageType
        {
            // A missing entry gives 0 through Convert.ToInt32(null). The raw int is returned, not
            // an enum.
            get
            {
                return System.Convert.ToInt32(this["pa_UPSDefaultPackageType"]);
            }

        }

        public bool UPSFillAttentionNameByRestOfCustomerName
        {
            // Reads the entry pa_cnsFillAttentionNameByRestOfCustomerName. A missing entry
            // converts to false.
            get
            {
                return System.Convert.ToBoolean(this["pa_cnsFillAttentionNameByRestOfCustomerName"]);
            }
        }

        public string UPS_LabelDirectory
        {
            // Convert.ToString turns a missing entry into "", so callers get an empty directory
            // path rather than null and should check for empty before combining paths.
            get
            {
                return System.Convert.ToString(this["pa_UPSLabelDirectory"]);
            }
        }

        public string UPS_CodPath
        {
            get
            {
                // Same conversion as UPS_LabelDirectory: a missing entry yields "".
                return System.Convert.ToString(this["pa_UPS_CodPath"]);
            }
        }

        /// <summary>
        /// Falls back to the integer value of E_UPSLabelType.GIF when the entry is missing. It
        /// neither seeds the entry nor validates a stored number against the enum.
        /// </summary>
        public int UPS_LabelType
        {
            get
            {
                if (this["pa_UPSLabelType"] != null)
                {
                    return System.Convert.ToInt32(this["pa_UPSLabelType"]);
                }

                return (int)E_UPSLabelType.GIF;
            }
        }

        #endregion

        #region Paczkomaty - parametry

        public int InPostWaitTimeForStatusAfterNotification
        {
            // A missing entry converts to 0. The getter applies no unit or lower bound.
            get
            {
                return System.Convert.ToInt32(this["pa_WaitTimeForStatusAfterNotification"]);
            }
        }

        public string InPostUserEmail
        {
            // A missing entry yields "" through Convert.ToString.
            get
            {
                return System.Convert.ToString(this["pa_InPostUserEmail"]);
            }
        }

        public string InPostPassword
        {
            // Reads the entry keyed Pa_InPostPassword, with a capital P, unlike the other keys in
            // this file. Null or empty short-circuits to "" so that Cl_DataEncryption.DecryptText
            // is never called with empty input.
            get
            {
                if (string.IsNullOrEmpty(System.Convert.ToString(this["Pa_InPostPassword"])))
                {
                    return string.Empty;
                }

                // Decryption runs on every read, and the plain text is not stored back.
                return Cl_DataEncryption.DecryptText(System.Convert.ToString(this["Pa_InPostPassword"]));
            }
        }

        public string InPostLabelDirectory
        {
            // A missing entry yields "".
            get { return System.Convert.ToString(this["pa_InPostLabelDirectory"]); }
        }

        public string InPostDeliveryConfirmationDirectory
        {
            // A missing entry yields "".
            get { return System.Convert.ToString(this["pa_InPostDeliveryConfirmationDirectory"]); }
        }

        public EInPostParcelType InPostParcelType
        {
            // Same unchecked int-to-enum pattern as UPS_ParcelType, with 0 as the fallback for a
            // missing entry.
            get
            {
                int parcelType = 0;

                if (this["pa_InPostParcelType"] != null)
                {
                    parcelType = System.Convert.ToInt32(this["pa_InPostParcelType"]);
                }

                return (EInPostParcelType)parcelType;
            }
        }

        public E_InPostProgramLabelType InPostLabelType
        {
            // No explicit null check: Convert.ToInt32(null) gives 0, which is cast to
            // E_InPostProgramLabelType without validation.
            get { return (E_InPostProgramLabelType)System.Convert.ToInt32(this["pa_InPostLabelType"]); }
        }

        public int InPostSearchBoxMachineNumber
        {
            // A missing entry reads as 0.
            get { return System.Convert.ToInt32(this["pa_InPostSearchBoxMachineNumber"]); }
        }

        public int InPostBoxMachineSearchOption
        {
            // A missing entry reads as 0. The raw int is returned for the caller to interpret.
            get { return System.Convert.ToInt32(this["pa_InPostBoxMachineSearchOption"]); }
        }

        public int InPostDefaultParcelDimension
        {
            // Reads the same entry, pa_InPostDimensionParcelType, as InPostDimensionParcelType
            // below, so both properties always agree. Changing the key in one place requires
            // changing it in the other.
            get { return System.Convert.ToInt32(this["pa_InPostDimensionParcelType"]); }
        }

        public string InPostDefaultBoxMachineOwnFieldSI
        {
            // The stored key is spelled with Fiels. The IsDBNull test sends DBNull.Value to "". A
            // plain null fails that test and goes to Convert.ToString, which also returns "", so
            // both kinds of missing value give an empty field name.
            get
            {
                if (!System.Convert.IsDBNull(this["pa_InPostDefaultBoxMachineOwnFielsSI"]))
                    return System.Convert.ToString(this["pa_InPostDefaultBoxMachineOwnFielsSI"]);

                return string.Empty;
            }
        }

        public string InPostDefaultBoxMachineOwnFieldSO
        {
            // Same DBNull and null handling as the SI variant. Each document-type suffix reads its
            // own entry.
            get
            {
                if (!System.Convert.IsDBNull(this["pa_InPostDefaultBoxMachineOwnFielsSO"]))
                    return System.Convert.ToString(this["pa_InPostDefaultBoxMachineOwnFielsSO"]);

                return string.Empty;
            }
        }

        public string InPostDefaultBoxMachineOwnFieldWS
        {
            // Returns "" for a null or DBNull entry, like its SI and SO siblings.
            get
            {
                if (!System.Convert.IsDBNull(this["pa_InPostDefaultBoxMachineOwnFielsWS"]))
                    return System.Convert.ToString(this["pa_InPostDefaultBoxMachineOwnFielsWS"]);

                return string.Empty;
            }
        }

        public string InPostDefaultBoxMachineOwnFieldBoS
        {
            // Reads the BoS entry with the same empty-string fallback.
            get
            {
                if (!System.Convert.IsDBNull(this["pa_InPostDefaultBoxMachineOwnFielsBoS"]))
                    return System.Convert.ToString(this["pa_InPostDefaultBoxMachineOwnFielsBoS"]);

                return string.Empty;
            }
        }

        public string InPostDefaultBoxMachineOwnFieldMM
        {
            // Reads the MM entry with the same empty-string fallback.
            get
            {
                if (!System.Convert.IsDBNull(this["pa_InPostDefaultBoxMachineOwnFielsMM"]))
                    return System.Convert.ToString(this["pa_InPostDefaultBoxMachineOwnFielsMM"]);

                return string.Empty;
            }
        }


        public string InPostAlternativeBoxMachineOwnFieldSI
        {
            // Alternative counterpart of the default SI field name. It uses a separate entry but
            // the same DBNull handling, so the two can differ independently.
            get
            {
                if (!System.Convert.IsDBNull(this["pa_InPostAlternativeBoxMachineOwnFielsSI"]))
                    return System.Convert.ToString(this["pa_InPostAlternativeBoxMachineOwnFielsSI"]);

                return string.Empty;
            }
        }


        public string InPostAlternativeBoxMachineOwnFieldSO
        {
            // Alternative SO field name; "" when null or DBNull.
            get
            {
                if (!System.Convert.IsDBNull(this["pa_InPostAlternativeBoxMachineOwnFielsSO"]))
                    return System.Convert.ToString(this["pa_InPostAlternativeBoxMachineOwnFielsSO"]);

                return string.Empty;
            }
        }


        public string InPostAlternativeBoxMachineOwnFieldMM
        {
            // Alternative MM field name; "" when null or DBNull.
            get
            {
                if (!System.Convert.IsDBNull(this["pa_InPostAlternativeBoxMachineOwnFielsMM"]))
                    return System.Convert.ToString(this["pa_InPostAlternativeBoxMachineOwnFielsMM"]);

                return string.Empty;
            }
        }


        public string InPostAlternativeBoxMachineOwnFieldWS
        {
            // Alternative WS field name; "" when null or DBNull.
            get
            {
                if (!System.Convert.IsDBNull(this["pa_InPostAlternativeBoxMachineOwnFielsWS"]))
                    return System.Convert.ToString(this["pa_InPostAlternativeBoxMachineOwnFielsWS"]);

                return string.Empty;
            }
        }


        public string InPostAlternativeBoxMachineOwnFieldBoS
        {
            // Alternative BoS field name; "" when null or DBNull.
            get
            {
                if (!System.Convert.IsDBNull(this["pa_InPostAlternativeBoxMachineOwnFielsBoS"]))
                    return System.Convert.ToString(this["pa_InPostAlternativeBoxMachineOwnFielsBoS"]);

                return string.Empty;
            }
        }

        public bool InPostCancelWeekendDelivery
        {
            // A missing entry converts to false.
            get
            {
                return System.Convert.ToBoolean(this["pa_InPostCancelWeekendDelivery"]);
            }
        }

        public bool InPostShowWarningDuringCancelingWeekendDelivery
        {
            // A missing entry converts to false.
            get
            {
                return System.Convert.ToBoolean(this["pa_InPostShowWarningDuringCancelingWeekendDelivery"]);
            }
        }

        public bool RewriteInsuranceHigherThanInPost
        {
            // Its key has no InPost suffix: pa_SetInsuranceWhenHigherThanValueInPost. A missing
            // entry reads as false.
            get
            {
                return System.Convert.ToBoolean(this["pa_SetInsuranceWhenHigherThanValueInPost"]);
            }
        }

        public decimal ValueOfInsuranceWhichShouldBeRewriteInPost
        {
            // Reads pa_ValueOfInsuranceWhichShouldBeRewrite. A missing entry gives 0m.
            get
            {
                return System.Convert.ToDecimal(this["pa_ValueOfInsuranceWhichShouldBeRewrite"]);
            }
        }

        public string InPostAllegroTransactionIdOwnFieldSI
        {
            // Returns "" when missing. The SI, SO, WS and SR variants each read their own entry.
            get
            {
                return System.Convert.ToString(this["pa_InPostAllegroTransactionIdOwnFieldSI"]);
            }
        }

        public string InPostAllegroTransactionIdOwnFieldSO
        {
            get
            {
                return System.Convert.ToString(this["pa_InPostAllegroTransactionIdOwnFieldSO"]);
            }
        }

        public string InPostAllegroTransactionIdOwnFieldWS
        {
            get
            {
                return System.Convert.ToString(this["pa_InPostAllegroTransactionIdOwnFieldWS"]);
            }
        }

        public string InPostAllegroTransactionIdOwnFieldSR
        {
            get
            {
                return System.Convert.ToString(this["pa_InPostAllegroTransactionIdOwnFieldSR"]);
            }
        }

        /// <summary>
        /// User-id field names follow the same per-suffix layout as the transaction-id ones, with
        /// "" for a missing entry.
        /// </summary>
        public string InPostAllegroUserIdOwnFieldSI
        {
            get
            {
                return System.Convert.ToString(this["pa_InPostAllegroUserIdOwnFieldSI"]);
            }
        }

        public string InPostAllegroUserIdOwnFieldSO
        {
            get
            {
                return System.Convert.ToString(this["pa_InPostAllegroUserIdOwnFieldSO"]);
            }
        }

        public string InPostAllegroUserIdOwnFieldWS
        {
            get
            {
                return System.Convert.ToString(this["pa_InPostAllegroUserIdOwnFieldWS"]);
            }
        }

        public string InPostAllegroUserIdOwnFieldSR
        {
            get
            {
                return System.Convert.ToString(this["pa_InPostAllegroUserIdOwnFieldSR"]);
            }
        }

        public int InPostDimensionParcelType
        {
            // The explicit null check gives the same 0 that Convert.ToInt32(null) would. The entry
            // is shared with InPostDefaultParcelDimension.
            get
            {
                if (this["pa_InPostDimensionParcelType"] == null)
                    return 0;

                return System.Convert.ToInt32(this["pa_InPostDimensionParcelType"]);
            }
        }

        public bool InPostUseEmailAllgeroSmart
        {
            // A missing entry converts to false.
            get
            {
                return System.Convert.ToBoolean(this["pa_InPostUseEmailAllgeroSmart"]);
            }
        }

        public bool SaveApiRequestLogToDataBaseInPost
        {
            // The key pa_SaveApiRequestLogToDataBase has no carrier prefix, so any other code
            // using that key reads the same flag.
            get
            {
                return System.Convert.ToBoolean(this["pa_SaveApiRequestLogToDataBase"]);
            }
        }

        public bool SaveApiRequestLogToEventLogInPost
        {
            // The key pa_SaveApiRequestLogToEventLog also has no carrier prefix. A missing entry
            // reads as false.
            get
            {
                return System.Convert.ToBoolean(this["pa_SaveApiRequestLogToEventLog"]);
            }
        }

        public bool SaveApiRequestDetailsInPost
        {
            // Reads pa_SaveApiRequestDetails, which has no carrier prefix. A missing entry reads
            // as false.
            get
            {
                return System.Convert.ToBoolean(this["pa_SaveApiRequestDetails"]);
            }
        }

        public bool IncludeServicesInShipmentValueInPost
        {
            // A missing entry converts to false.
            get
            {
                return System.Convert.ToBoolean(this["pa_cnsIncludeServicesInShipmentValueInPost"]);
            }
        }

        #endregion

        #region GLS - parametry

        public E_GLSParcelType GLS_ParcelType
        {
            // Unchecked int-to-enum pattern with a fallback of 0 and no write-back.
            get
            {
                int parcelType = 0;

                if (this["pa_GLS_ParcelType"] != null)
                {
                    parcelType = System.Convert.ToInt32(this["pa_GLS_ParcelType"]);
                }

                return (E_GLSParcelType)parcelType;
            }
        }

        public string GLSLabelDirectory
        {
            get
            {
                // A missing entry yields "".
                return System.Convert.ToString(this["pa_GLSLabelDirectory"]);
            }
        }

        public E_GLSLabelType GLSLabelType
        {
            // Convert.ToInt32(null) gives 0, which is cast to E_GLSLabelType without validation.
            get
            {
                return (E_GLSLabelType)System.Convert.ToInt32(this["pa_GLSLabelType"]);
            }
        }

        public string GLSProofOfDespatchDirectory
        {
            get
            {
                // A missing entry yields "".
                return System.Convert.ToString(this["pa_GLSProofOfDespatchDirectory"]);
            }
        }

        public E_GLSProofOfDespatchType GLSProofOfDespatchType
        {
            // 0 is the fallback for a missing entry, and the enum cast does not check the value.
            get
            {
                return (E_GLSProofOfDespatchType)System.Convert.ToInt32(this["pa_GLSProofOfDespatchType"]);
            }
        }

        public bool GLSRewriteSenderData
        {
            // A missing entry converts to false.
            get
            {
                return System.Convert.ToBoolean(this["pa_GLSRewriteSenderData"]);
            }
        }

        public bool GLSUseEmailAllgeroSmart
        {
            get
            {
                // A missing entry converts to false.
                return System.Convert.ToBoolean(this["pa_GLSUseEmailAllgeroSmart"]);
            }
        }

        public bool GLSSetPostingDateToNextWorkDayGLS
        {
            // Reads pa_SetPostingDateToNextWorkDayGLS. A missing entry converts to false.
            get
            {
                return System.Convert.ToBoolean(this["pa_SetPostingDateToNextWorkDayGLS"]);
            }
        }

        #endregion

        #region DHL - parametry - eCas

        /// <summary>
        /// Czy aktywnaeCas 
        /// </summary>
        public bool DHLeCasEnabled
        {
            get
            {
                // The null test short-circuits, so a missing entry returns false before
                // Convert.ToBoolean runs. A stored value still goes through Convert.ToBoolean.
                return (this["pa_DHLeCasEnabled"] != null) && (System.Convert.ToBoolean(this["pa_DHLeCasEnabled"]));
            }
        }

        #endregion

        #region DHL24 - parametry 

        /// <summary>
        /// Czy aktywna DHL24
        /// </summary>
        public bool DHL24Enabled
        {
            get
            {
                // Same short-circuit as DHLeCasEnabled: a missing entry reads as disabled.
                return (this["pa_DHL24Enabled"] != null) && (System.Convert.ToBoolean(this["pa_DHL24Enabled"]));
            }
        }

        /// <summary>
        /// Opcje formatu wydruku listu przewozowego DHL API.
        /// </summary>
        public int DHLAPI_LabelType
        {
            // Unlike the seed-then-null getters, this one writes E_DHLLabelType.LP into a missing
            // entry and returns that same value. The first and later reads therefore agree.
            get
            {
                if (this["pa_DHLLabelType"] != null)
                    return System.Convert.ToInt32(this["pa_DHLLabelType"]);

                this["pa_DHLLabelType"] = (int)E_DHLLabelType.LP;

                return (int)E_DHLLabelType.LP;

            }
        }

        /// <summary>
        /// Domyślny katalog do zapisu listu przewozowego listu przewozowego DHL API.
        /// </summary>
        public string DHLAPI_LabelDirectory
        {
            // Seeds "" into a missing entry and returns "", so the result is never null.
            get
            {
                if (this["pa_DHLLabelDirectory"] != null)
                    return System.Convert.ToString(this["pa_DHLLabelDirectory"]);

                this["pa_DHLLabelDirectory"] = string.Empty;

                return string.Empty;
            }
        }

        /// <summary>
        /// Rodzaj domyślnej przesyłki DHL - paczka, paleta depozytowa, zwrotna EKO. 
        /// </summary>
        public E_DHLParcel DHL_ParcelType
        {
            get
            {
                // Unchecked int-to-enum pattern, with 0 as the fallback and no write-back.
                int parcelType = 0;

                if (this["pa_DHL_ParcelType"] != null)
                {
                    parcelType = System.Convert.ToInt32(this["pa_DHL_ParcelType"]);
                }

                return (E_DHLParcel)parcelType;
            }
        }

        /// <summary>
        /// Domyślny numer wymiaru przesyłki DHL. 
        /// </summary>
        public int? DHL_DefaultPackageType
        {
            // Returns null without seeding, so repeated reads of an unset entry keep returning
            // null. Assigning null through the setter restores that state.
            get
            {
                if (this["pa_DHL_DefaultPackageType"] == null)
                    return null;

                return System.Convert.ToInt32(this["pa_DHL_DefaultPackageType"]);
            }
            set
            {
                this["pa_DHL_DefaultPackageType"] = value;
            }
        }

        /// <summary>
        /// Treść przesyłki dla DHL.
        /// </summary>
        public string DHL_Content
        {
            get
            {
                // Seeds "" before converting, so the result is never null.
                if (this["pa_DHL_Content"] == null)
                    this["pa_DHL_Content"] = string.Empty;

                return System.Convert.ToString(this["pa_DHL_Content"]);
            }
            set
            {
                this["pa_DHL_Content"] = value;
            }
        }

        /// <summary>
        /// Numer kodu kosztów dla DHL. 
        /// </summary>
        public string DHL_CostCenter
        {
            get
            {
                // Seeds "" before converting, so the result is never null.
                if (this["pa_DHL_CostCenter"] == null)
                    this["pa_DHL_CostCenter"] = string.Empty;

                return System.Convert.ToString(this["pa_DHL_CostCenter"]);
            }
            set
            {
                this["pa_DHL_CostCenter"] = value;
            }
        }

        /// <summary>
        /// Opcja potwierdzenia poszczególnych usług dla DHL
        /// </summary>
        public bool DHL_Confirmation
        {
            get
            {
                // Seeded with false when null, so the getter always returns a definite bool.
                if (this["pa_DHL_Confirmation"] == null)
                    this["pa_DHL_Confirmation"] = false;

                return System.Convert.ToBoolean(this["pa_DHL_Confirmation"]);
            }
            set
            {
                this["pa_DHL_Confirmation"] = value;
            }
        }

        /// <summary>
        /// Wartość pobrania dla DHL. 
        /// </summary>
        public decimal DHL_CoD
        {
            get
            {
                // Non-nullable amount. A missing entry is seeded with int 0 and converted to 0m,
                // so "no cash on delivery" and "0" look the same.
                if (this["pa_DHL_CoD"] == null)
                    this["pa_DHL_CoD"] = 0;

                return System.Convert.ToDecimal(this["pa_DHL_CoD"]);
            }
            set
            {
                this["pa_DHL_CoD"] = value;
            }
        }
        /// <summary>
        /// Wartość towarów dla DHL.
        /// </summary>
        public decimal DHL_GoodsValue
        {
            get
            {
                // Same seeding as DHL_CoD: a missing entry reads as 0m.
                if (this["pa_DHL_GoodsValue"] == null)
                    this["pa_DHL_GoodsValue"] = 0;

                return System.Convert.ToDecimal(this["pa_DHL_GoodsValue"]);
            }
            set
            {
                this["pa_DHL_GoodsValue"] = value;
            }
        }

        /// <summary>
        /// Opcje płatnika faktury dla przesyłki DHL.
        /// </summary>
        public short DHL_InvoiceTo
        {
            get
            {
                // The seed is 0, which the mapping below turns into 1. An unset entry therefore
                // reports 1, not 0.
                if (this["pa_DHL_InvoiceTo"] == null)
                    this["pa_DHL_InvoiceTo"] = 0;

                short dhlInvoiceToOption = System.Convert.ToInt16(this["pa_DHL_InvoiceTo"]);
                // 0 is not returned as a valid option: it is replaced with 1. For example, stored
                // 0 or a missing entry returns 1, stored 2 returns 2, and a value outside the
                // short range throws OverflowException in Convert.ToInt16.
                if (dhlInvoiceToOption == 0)
                    dhlInvoiceToOption = 1;

                return dhlInvoiceToOption;
            }
            set
            {
                // The setter stores the value unchanged, so assigning 0 and reading back returns
                // 1.
                this["pa_DHL_InvoiceTo"] = value;
            }

        }

        /// <summary>
        /// Domyślny sposób doręczenia przesyłki DHL na danych w zakresie dostarczenia do ilości dni roboczych. 
        /// </summary>
        public short DHL_OnTimeDelivery
        {
            get
            {
                // Seeded with 0 when missing. Convert.ToInt16 throws OverflowException for values
                // outside -32768 to 32767.
                if (this["pa_DHL_OnTimeDel"] == null)
                    this["pa_DHL_OnTimeDel"] = 0;

                return System.Convert.ToInt16(this["pa_DHL_OnTimeDel"]);
            }
            set
            {
                this["pa_DHL_OnTimeDel"] = value;
            }
        }

        public bool DHL_ReturnOnDelivery
        {
            // Seeded with false when missing, so the result is always a definite bool.
            get
            {
                if (this["pa_DHL_ReturnOnDel"] == null)
                    this["pa_DHL_ReturnOnDel"] = false;

                return System.Convert.ToBoolean(this["pa_DHL_ReturnOnDel"]);
            }
            set
            {
                this["pa_DHL_ReturnOnDel"] = value;
            }
        }

        /// <summary>
        /// Opcja odbioru własnego dla DHL. 
        /// </summary>
        public bool DHL_SelfReceipt
        {
            get
            {
                // Seeded with false when missing.
                if (this["pa_DHL_SelfReceipt"] == null)
                    this["pa_DHL_SelfReceipt"] = false;

                return System.Convert.ToBoolean(this["pa_DHL_SelfReceipt"]);
            }
            set
            {
                this["pa_DHL_SelfReceipt"] = value;
            }
        }

        /// <summary>
        /// czy pomijac tanstform code walidacje rosjsyjska i wysylac bez wzgledu na 
        /// kod teleksowy. Zaznaczenie pola oznacza pominiecie walidacji
        /// </summary>
        public bool DHLSkipRestrictionCheck
        {
            get
            {
                // Seeded with false, so restriction checking stays on unless the entry is
                // explicitly true.
                if (this["pa_DHLSkipRestrictionCheck"] == null)
                    this["pa_DHLSkipRestrictionCheck"] = false;

                return System.Convert.ToBoolean(this["pa_DHLSkipRestrictionCheck"]);
            }
            set
            {
                this["pa_DHLSkipRestrictionCheck"] = value;
            }
        }

        /// <summary>
        /// czy wysylac e-mail z powiadomieniem
        /// </summary>
        public bool DHLNotifyReceiverOfShipmentAcceptance
        {
            get
            {
                // Seeded with false, so no notification flag is reported unless the entry is set.
                if (this["pa_DHLNotifyReceiverOfShipmentAcceptance"] == null)
                    this["pa_DHLNotifyReceiverOfShipmentAcceptance"] = false;

                return System.Convert.ToBoolean(this["pa_DHLNotifyReceiverOfShipmentAcceptance"]);
            }
            set
            {
                this["pa_DHLNotifyReceiverOfShipmentAcceptance"] = value;
            }
        }


        /// <summary>
        /// nazwa wlasnego pola przechowujacego kod pocztowy do DHL
        /// </summary>
        public string DHLPostNummerOwnFieldNameFS
        {
            get
            {
                // Each of the FS, ZK, WZ, PA and MM variants reads its own entry. A missing entry
                // gives "", which callers need to handle as "no field configured".
                return System.Convert.ToString(this["pa_DHLPostNummerOwnFieldFSName"]);
            }
        }

        /// <summary>
        /// nazwa wlasnego pola przechowujacego kod pocztowy do DHL
        /// </summary>
        public string DHLPostNummerOwnFieldNameZK
        {
            get
            {
                // ZK variant of the field-name lookup; "" when missing.
                return System.Convert.ToString(this["pa_DHLPostNummerOwnFieldZKName"]);
            }
        }

        /// <summary>
        /// nazwa wlasnego pola przechowujacego kod pocztowy do DHL
        /// </summary>
        public string DHLPostNummerOwnFieldNameWZ
        {
            get
            {
                // WZ variant; "" when missing.
                return System.Convert.ToString(this["pa_DHLPostNummerOwnFieldWZName"]);
            }
        }

        /// <summary>
        /// nazwa wlasnego pola przechowujacego kod pocztowy do DHL
        /// </summary>
        public string DHLPostNummerOwnFieldNamePA
        {
            get
            {
                // PA variant; "" when missing.
                return System.Convert.ToString(this["pa_DHLPostNummerOwnFieldPAName"]);
            }
        }

        /// <summary>
        /// nazwa wlasnego pola przechowujacego kod pocztowy do DHL
        /// </summary>
        public string DHLPostNummerOwnFieldNameMM
        {
            get
            {
                // MM variant; "" when missing.
                return System.Convert.ToString(this["pa_DHLPostNummerOwnFieldMMName"]);
            }
        }


        /// <summary>
        /// kod pocztowy do rezygnacji z CoD DE
        /// </summary>
        public string PostCodeDHLDEFS
        {
            get
            {
                // These keys carry the pa_cns prefix. A missing entry yields "", never null.
                return System.Convert.ToString(this["pa_cnsPostCodeDHLDEFS"]);
            }
        }


        /// <summary>
        /// kod pocztowy do rezygnacji z CoD DE
        /// </summary>
        public string PostCodeDHLDEZK
        {
            get
            {
                // ZK variant of the postcode entry; "" when missing.
                return System.Convert.ToString(this["pa_cnsPostCodeDHLDEZK"]);
            }
        }

        /// <summary>
        /// kod pocztowy do rezygnacji z CoD DE
        /// </summary>
        public string PostCodeDHLDEMM
        {
            get
            {
                // MM variant of the postcode entry; "" when missing.
                return System.Convert.ToString(this["pa_cnsPostCodeDHLDEMM"]);
            }
        }

        /// <summary>
        /// kod pocztowy do rezygnacji z CoD DE
        /// </summary>
        public string PostCodeDHLDEWZ
        {
            get
            {
                // WZ variant of the postcode entry; "" when missing.
                return System.Convert.ToString(this["pa_cnsPostCodeDHLDEWZ"]);
            }
        }

        /// <summary>
        /// kod pocztowy do rezygnacji z CoD DE
        /// </summary>
        public string PostCodeDHLDEPA
        {
            get
            {
                // PA variant of the postcode entry; "" when missing.
                return System.Convert.ToString(this["pa_cnsPostCodeDHLDEPA"]);
            }
        }

        /// <summary>
        /// nazwa wlasnego pola przechowujacego numer punktu doreczen DHL
        /// </summary>
        public string DHLDeliveryPointOwnFieldNameFS
        {
            get
            {
                // Delivery-point field names use the same per-suffix layout as the postcode field
                // names. A missing entry gives "".
                return System.Convert.ToString(this["pa_DHLDeliveryPointOwnFieldFSName"]);
            }
        }

        /// <summary>
        /// nazwa wlasnego pola przechowujacego numer punktu doreczen DHL
        /// </summary>
        public string DHLDeliveryPointOwnFieldNameZK
        {
            get
            {
                // ZK variant; "" when missing.
                return System.Convert.ToString(this["pa_DHLDeliveryPointOwnFieldZKName"]);
            }
        }

        /// <summary>
        /// nazwa wlasnego pola przechowujacego numer punktu doreczen DHL
        /// </summary>
        public string DHLDeliveryPointOwnFieldNameWZ
        {
            get
            {
                // WZ variant; "" when missing.
                return System.Convert.ToString(this["pa_DHLDeliveryPointOwnFieldWZName"]);
            }
        }

        /// <summary>
        /// nazwa wlasnego pola przechowujacego numer punktu doreczen DHL
        /// </summary>
        public string DHLDeliveryPointOwnFieldNamePA
        {
            get
            {
                // PA variant; "" when missing.
                return System.Convert.ToString(this["pa_DHLDeliveryPointOwnFieldPAName"]);
            }
        }

        /// <summary>
        /// nazwa wlasnego pola przechowujacego numer punktu doreczen DHL
        /// </summary>
        public string DHLDeliveryPointOwnFieldNameMM
        {
            get
            {
                // MM variant; "" when missing, like the other four delivery-point lookups.
                return System.Convert.ToString(this["pa_DHLDeliveryPointOwnFieldMMName"]);
            }
        }


        #endregion


    }
}
