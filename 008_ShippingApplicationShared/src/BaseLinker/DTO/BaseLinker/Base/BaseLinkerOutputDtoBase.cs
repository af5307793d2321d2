/*
 * Common base for BaseLinker response DTOs: Newtonsoft maps the status, error_message and
 * error_code JSON fields, and StringEnumConverter turns the status text into an
 * EBaseLinkerImportStatus by member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Shipping.Application.Shared.BaseLinker.DTO.Enumeration;

namespace Shipping.Application.Shared.BaseLinker.DTO.BaseLinker.Base
{
    public abstract class BaseLinkerOutputDtoBase
    {
        #region Properties

        /// <summary>
        /// Wynik pobrania danych.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [JsonConverter(typeof(StringEnumConverter))]
        public EBaseLinkerImportStatus Status { get; set; }

        /// <summary>
        /// Opis błędu dla nieprawidłowego stausu.
        /// </summary>
        [JsonProperty(PropertyName = "error_message")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Kod błędu dla nieprawidłowego stausu.
        /// </summary>
        [JsonProperty(PropertyName = "error_code")]
        public string ErrorCode { get; set; }

        /// <summary>
        /// True when either error field is non-empty, whatever Status holds, so a SUCCESS status
        /// with a non-empty error_code still reports an error; JsonIgnore keeps it out of
        /// serialized JSON.
        /// </summary>
        [JsonIgnore]
        public bool ErrorOccured => !string.IsNullOrEmpty(this.ErrorCode) || !string.IsNullOrEmpty(this.ErrorMessage);

        #endregion
    }
}
