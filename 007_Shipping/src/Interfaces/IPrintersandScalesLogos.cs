/*
 * Asynchronous contract for printer and scale logos: delete one by logo id, list them for a
 * BaseRequest, and save one from a PrintersandScalesLogosRequest.
 */
using Microsoft.EntityFrameworkCore;
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;

namespace Shipping.Interfaces
{
    /// <summary>
    /// The service contract that PrintersandScalesLogosService implements.
    /// </summary>
    public interface IPrintersandScalesLogos
    {
        Task<BaseResponse> Delete(int LogoId);
        Task<IEnumerable<PrintersandScalesLogos>> GetLogos(BaseRequest _BaseRequest);
        Task<BaseResponse> Save(PrintersandScalesLogosRequest _PrintersandScalesLogos);
    }
}
