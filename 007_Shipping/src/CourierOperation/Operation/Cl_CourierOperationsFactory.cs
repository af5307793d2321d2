/*
 * Maps a courier type to its operations class. It builds a new object on every call, so each group
 * in a bulk run gets its own instance and its own event list.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.CourierOperation.Operation.Interface;

namespace Shipping.CourierOperation.Operation
{
    public class Cl_CourierOperationsFactory
    {
        #region GetCourierOperationInstance

        /// <summary>
        /// Eleven courier types have cases: DHL, PPL, UPS, GLS, FedEx, InPost, DPD, PEKAES, Ruch,
        /// CZL and AllegroOne. Any other value leaves the variable null, and null is returned
        /// without an error.
        /// </summary>
        public I_CourierOperations GetCourierOperationInstance(ECourierType vrpCourier)
        {
            I_CourierOperations vrlCourierOperations = null;

            switch (vrpCourier)
            {
                case ECourierType.DHL:
                    vrlCourierOperations = new Cl_DHLOperations();
                    break;

                case ECourierType.PPL:
                    vrlCourierOperations = new Cl_PPLOperations();
                    break;

                case ECourierType.UPS:
                    vrlCourierOperations = new Cl_UPSOperations();
                    break;

                case ECourierType.GLS:
                    vrlCourierOperations = new Cl_GLSOperations();
                    break;

                case ECourierType.FedEx:
                    vrlCourierOperations = new Cl_FedExOperations();
                    break;

                case ECourierType.InPost:
                    vrlCourierOperations = new Cl_InPostOperations();
                    break;

                case ECourierType.DPD:
                    vrlCourierOperations = new Cl_DPDOperations();
                    break;

                case ECourierType.PEKAES:
                    vrlCourierOperations = new Cl_PEKAESOperations();
                    break;

                case ECourierType.Ruch:
                    vrlCourierOperations = new Cl_RuchOperations();
                    break;

                case ECourierType.CZL:
                    vrlCourierOperations = new Cl_CZLOperations();
                    break;

                case ECourierType.AllegroOne:
                    vrlCourierOperations = new Cl_AllegroOperations();
                    break;
            }

            return vrlCourierOperations;
        }

        #endregion GetCourierOperationInstance

        #region Constructor

        /// <summary>
        /// Holds no state, so a bare instance is enough to call GetCourierOperationInstance.
        /// </summary>
        public Cl_CourierOperationsFactory()
        {
        }

        #endregion Constructor
    }
}
