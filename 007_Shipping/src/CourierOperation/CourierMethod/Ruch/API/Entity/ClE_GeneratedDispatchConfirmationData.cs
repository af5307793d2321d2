using System.Data;

namespace Shipping.CourierOperation.CourierMethod.Ruch.API.Entity
{
    /// <summary>
    /// Holds the result of one protocol request. GeneratedProtocolReturnData carries the status
    /// entries, and DispatchConfirmationFile holds the document bytes for the whole batch.
    /// </summary>
    public class ClE_GeneratedDispatchConfirmationData
    {

        #region Properties

        /// <summary>
        /// Property containing data returned by the protocol generation request.
        /// </summary>
        public DataSet GeneratedProtocolReturnData
        {
            get;
            set;
        }

        /// <summary>
        /// Property containing the generated dispatch confirmation file.
        /// </summary>
        public byte[] DispatchConfirmationFile
        {
            get;
            set;
        }


        #endregion Properties    
    }
}
