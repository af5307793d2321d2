/*
 * Declares saving printer and scale settings and reading them back by request.
 */
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Threading.Tasks;

namespace Shipping.Interfaces;

public interface IPrintersandScales
{
    Task<BaseResponse> Save(PrintersandScalesRequest _Request);

    Task<PrintersandScales> Get(GetPrintersandScalesRequest _BaseRequest);
}
