/*
 * Posts a shipment's packages to BaseLinker as manual packages and records each posted waybill and
 * order pair in tb_cur_ShipmentBaseLinker. SendShipmentData checks the integration switch, the
 * shipment status and earlier sends, then loads the shipment's BaseLinker rows and drops those
 * already recorded. For each remaining row with a waybill, it validates the row, maps it to
 * CreatePackageManual parameters, builds the request and POSTs it. A missing, invalid or already
 * sent shipment throws InvalidOperationException, while an error response from BaseLinker comes
 * back as an output with IsError set. The mapper, validator and request factory are shared by
 * every call on one instance.
 */
using Http.Gateway;
using Http.Gateway.Enum;
using Http.Gateway.Interface;
using Shipping.Application.Shared.BaseLinker;
using Shipping.Application.Shared.BaseLinker.DTO;
using Shipping.Application.Shared.BaseLinker.DTO.BaseLinker;
using Shipping.API.BaseLinker.Map;
using Shipping.API.BaseLinker.Map.Interface;
using Shipping.API.BaseLinker.Request.Enumeration;
using Shipping.API.BaseLinker.Request.Interface;
using Shipping.API.BaseLinker.Validation;
using Shipping.API.BaseLinker.Validation.Interface;
using Shipping.Context;
using System;
using System.Linq;
using System.Threading.Tasks;
using ShippingCommon;
using elmeTia.Utilities;
using Shipping.Model;

namespace Shipping.API.BaseLinker
{
    public class BaseLinkerManager : IBaseLinkerManager
    {
        /// <summary>
        /// Set only by the parameterless constructor and reused for every send made through this
        /// instance.
        /// </summary>
        IRequestParameterMapper vrcRequestParameterMapper;
        IShipmentValidator vrcShipmentValidator;
        IRequestFactory vrcRequestFactory;
        
        public BaseLinkerManager()
        {
            vrcRequestParameterMapper = new RequestParameterMapper();
            vrcShipmentValidator = new ShipmentValidator();
            vrcRequestFactory = new Request.RequestFactory();
        }

        public async Task<SendShipmentDataOutputDto> SendShipmentData(SendShipmentDataInputDto vrpShimpnetData)
        {
            // With integration off, the method returns before opening the database, and gives the
            // same default output that a completed send returns.
            if (Cl_Common.ShippingParameters.IntegrationWithBaseLinker == false)
            {
                return new SendShipmentDataOutputDto();
            }

            // One context serves the whole call: it reads the rows, queues the new records and
            // saves them at whichever exit is reached.
            using (var vrlContext = new Cl_MyContext(Cl_Model.CreateConnString(Cl_Connection.ConnectionString)))
            {
                if (vrpShimpnetData == null)
                {
                    throw new ArgumentException(nameof(vrpShimpnetData));
                }

                // This check runs before any row is loaded, so a shipment that fails it throws
                // without BaseLinker being contacted.
                if (vrcShipmentValidator.CheckIfShipmentHasProperStatus(vrlContext, vrpShimpnetData.ShipmentId) == false)
                {
                    throw new InvalidOperationException("Przesyłka nie została zaawizowana lub kurier nie został zamówiony");
                }

                var vrlShipmentBaseLinkerData = vrlContext.ShipmentBaseLinkerDataGet(vrpShimpnetData.ShipmentId).Distinct().ToList();

                // Packages recorded by a send that stopped part way are not posted again, and that
                // send can be finished; a shipment with none left counts as sent.
                var vrlSentPackages = vrlContext.tb_cur_ShipmentBaseLinker.Where(x => x.ShipmentId == vrpShimpnetData.ShipmentId).ToList();
                // A row counts as sent when a record has the same waybill and its integer order
                // id, turned to text, equals the row's OrderIdentifier; for example, record order
                // id 123 matches identifier "123".
                vrlShipmentBaseLinkerData?.RemoveAll(s => vrlSentPackages.Any(x => x.WaybillNumber == s.WaybillNumber && x.BaseLinkerOrderId.ToString() == s.OrderIdentifier));
                // This runs before the empty-data check, so a shipment that was sent earlier and
                // whose rows were all removed above throws the already-sent message, not the
                // not-found one.
                if (vrcShipmentValidator.CheckIfShipmentWasSentToBaselinker(vrlContext, vrpShimpnetData.ShipmentId) && vrlShipmentBaseLinkerData?.Any(s => !string.IsNullOrEmpty(s.WaybillNumber)) != true)
                {
                    throw new InvalidOperationException("Przesyłka została już wysłana do BaseLinkera");
                }

                if (vrlShipmentBaseLinkerData == null || vrlShipmentBaseLinkerData.Any() == false)
                {
                    throw new InvalidOperationException(string.Format("Dane dla przesyłki o id {0} nie zostały odnalezione", vrpShimpnetData.ShipmentId));
                }

                // Rows with an empty waybill are never posted; if every row lacks one, nothing is
                // posted or saved and the default output is returned.
                if (vrlShipmentBaseLinkerData.Any(s => !string.IsNullOrEmpty(s.WaybillNumber)))
                {
                    foreach (var vrlShipmentData in vrlShipmentBaseLinkerData.Where(s => !string.IsNullOrEmpty(s.WaybillNumber)))
                    {
                        // One invalid row aborts the whole send with an exception; records of rows
                        // already posted are saved first, so a later send skips them.
                        var vrlValidIfShipmentIsValid = vrcShipmentValidator.CheckBaseLinkerShipmentDataIsValid(vrlShipmentData);
                        if (vrlValidIfShipmentIsValid.IsError)
                        {
                            vrlContext.SaveChanges();
                            throw new InvalidOperationException(vrlValidIfShipmentIsValid.ErrorMessage);
                        }

                        var vrlCreatePackageData = vrcRequestParameterMapper.MapShipmentDataToCreatePackageManualParameters(vrlShipmentData);
                        
                        // The factory wraps the mapped parameters into a CreatePackageManual
                        // request, and the reply is read as BaseLinkerOrderPackageStatusOutputDto.
                        var vrlRequestParameters = vrcRequestFactory.GetRequestParameters(vrlCreatePackageData, EBaseLinkerAPIMethods.CreatePackageManual);
                        IHttpRequestManager vrlRequestManager = new HttpRequestManager();

                        // ConfigureAwait(false) lets the rest of the loop, including the context
                        // work, continue without the caller's synchronization context.
                        var vrlBaseLinkerResponse = await vrlRequestManager.ExecutePostRequestAsync<BaseLinkerOrderPackageStatusOutputDto>(Cl_Common.ShippingParameters.BaseLinkerAddress, vrlRequestParameters).ConfigureAwait(false);
                        if (vrlBaseLinkerResponse.ErrorOccured)
                        {
                            // On an error response, packages already posted in this call are
                            // recorded before the method returns, so a later send skips them.
                            vrlContext.SaveChanges();
                            // Unlike a validation failure, a BaseLinker error is returned, not
                            // thrown, and the rows after this one are not posted.
                            return new SendShipmentDataOutputDto { IsError = true, ErrorMessage = vrlBaseLinkerResponse.ErrorMessage };
                        }

                        // The record is only queued here; it reaches the database at one of the
                        // SaveChanges calls.
                        vrlContext.tb_cur_ShipmentBaseLinker.Add(new ShipmentBaseLinker 
                        { 
                            BaseLinkerOrderId = Convert.ToInt32(vrlShipmentData.OrderIdentifier), 
                            ShipmentId = vrpShimpnetData.ShipmentId, 
                            WaybillNumber = vrlShipmentData.WaybillNumber, 
                            UsIdIns = Cl_ProgramProperties.SystemUser.Id, 
                            UsNameIns = Cl_ProgramProperties.User.FullName
                        });
                    }

                    // Records are saved once every package was posted.
                    vrlContext.SaveChanges();
                }

                return new SendShipmentDataOutputDto();
            }
        }
    }
}
