/*
 * Holds one courier account record with its courier type, login data, flags and sender address
 * fields. Password and the two additional parameters are treated as encrypted text. Internal
 * getters return readable values for them, and the mapping method builds an input DTO with those
 * three values passed through encryption for writing.
 */
using elmeTia.Utilities.Security;
using Shipping.DAL.Dtos.Input;
using System;

namespace Shipping.DAL.Dtos.Entity
{
    public class Cl_CourierAccountModel
    {
        public int Id { get; set; }

        public int CourierType { get; set; }

        public string Name { get; set; }

        public string Login { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Only code inside this assembly can read the plain value. An empty or null Password
        /// yields an empty string without calling the decryptor.
        /// </summary>
        internal string DecryptedPassword
        {
            get
            {
                if (string.IsNullOrEmpty(Password))
                {
                    return string.Empty;
                }

                // Decryption failure is swallowed, so a value that was never encrypted still comes
                // back usable.
                try
                {
                    return Cl_DataEncryption.DecryptText(Password);
                }
                catch (Exception)
                {
                    // Falls back to the raw stored text, meaning callers cannot tell a decrypted
                    // value from an unencrypted one.
                    return Password;
                }
            }
        }

        public string AdditionalParam1 { get; set; }

        /// <summary>
        /// Same rule as DecryptedPassword: empty gives empty, a failed decrypt gives the stored
        /// text.
        /// </summary>
        internal string DecryptedAdditionalParam1
        {
            get
            {
                if (string.IsNullOrEmpty(AdditionalParam1))
                {
                    return string.Empty;
                }

                try
                {
                    return Cl_DataEncryption.DecryptText(AdditionalParam1);
                }
                catch (Exception)
                {
                    return AdditionalParam1;
                }
            }
        }

        public string AdditionalParam2 { get; set; }

        /// <summary>
        /// Same empty and fallback rules as the other decrypting getters, applied to
        /// AdditionalParam2.
        /// </summary>
        internal string DecryptedAdditionalParam2
        {
            get
            {
                if (string.IsNullOrEmpty(AdditionalParam2))
                {
                    return string.Empty;
                }

                try
                {
                    return Cl_DataEncryption.DecryptText(AdditionalParam2);
                }
                catch (Exception)
                {
                    return AdditionalParam2;
                }
            }
        }

        public bool IsActive { get; set; }

        public bool IsDefault { get; set; }

        public bool IsParcelServiceAPI { get; set; }

        public string Company { get; set; }

        public string SenderName { get; set; }

        public string SenderSurName { get; set; }

        public string SenderStreet { get; set; }

        public string SenderHouseNr { get; set; }

        public string SenderFlatNr { get; set; }

        public string SenderCity { get; set; }

        public string SenderPostCode { get; set; }

        public string SenderPhone { get; set; }

        public string SenderEmail { get; set; }

        public string SenderBankAccount { get; set; }

        #region Methods

        /// <summary>
        /// Copies every public field one to one, except Password, AdditionalParam1 and
        /// AdditionalParam2, which go through EncryptText. The result is the shape the insert and
        /// update procedures receive.
        /// </summary>
        public Cl_CourierAccountInputDto MapCourierModelAccountToInputDto()
        {
            return new Cl_CourierAccountInputDto()
            {
                AdditionalParam1 = Cl_DataEncryption.EncryptText(AdditionalParam1),
                AdditionalParam2 = Cl_DataEncryption.EncryptText(AdditionalParam2),
                IsActive = IsActive,
                SenderBankAccount = SenderBankAccount,
                Company = Company,
                CourierType = CourierType,
                Id = Id,
                IsDefault = IsDefault,
                Login = Login,
                Name = Name,
                Password = Cl_DataEncryption.EncryptText(Password),
                SenderCity = SenderCity,
                SenderEmail = SenderEmail,
                SenderFlatNr = SenderFlatNr,
                SenderHouseNr = SenderHouseNr,
                SenderName = SenderName,
                SenderPhone = SenderPhone,
                SenderPostCode = SenderPostCode,
                SenderStreet = SenderStreet,
                SenderSurName = SenderSurName,
                IsParcelServiceAPI = IsParcelServiceAPI,
            };
        }
        #endregion
    }
}
