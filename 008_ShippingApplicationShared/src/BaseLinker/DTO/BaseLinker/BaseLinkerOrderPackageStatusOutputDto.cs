/*
 * Response DTO that adds the package_number JSON field to the status and error fields inherited
 * from BaseLinkerOutputDtoBase.
 */
using Newtonsoft.Json;
using Shipping.Application.Shared.BaseLinker.DTO.BaseLinker.Base;

namespace Shipping.Application.Shared.BaseLinker.DTO.BaseLinker
{
    public class BaseLinkerOrderPackageStatusOutputDto : BaseLinkerOutputDtoBase
    {
        #region Properties

        /// <summary>
        /// Numer paczki.
        /// </summary>
        [JsonProperty(PropertyName = "package_number")]
        public string PackageNumber { get; set; }

        #endregion
    }
}
