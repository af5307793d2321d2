/*
 * Clears old envelope buffers on the remote service and runs a once-a-day check for shipments left
 * in buffers. The daily check compares a stored date parameter with today and records today before
 * the old-parcel handling runs. It then passes buffers holding shipments to Cl_PPLOldBuffors,
 * which may call back into ClearEnvelope.
 */
namespace Shipping.Utilities.PPL.EnvelopeCleaner
{
    using Dapper;
    using elmeTia.Utilities;
    using Shipping.Cl_PPLWebService;
    using Shipping.Model;
    using Shipping.Utilities.PPL;
    using Shipping.Utilities.PPL.Buffor;
    using Shipping.Utilities.PPL.Buffor.NewBuffor;
    using Shipping.Utilities.PPL.EnvelopeCleaner.Entity;
    using ShippingCommon;
    using ShippingCommon.Parameters;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;

    public class Cl_PPLEnvelopeCleaner
    {
        public void ClearEnvelope(ElektronicznyNadawca vrpPPLApi, bool vrpClearAll = false)
        {
            buforType[] envelopeBuforList = vrpPPLApi.getEnvelopeBuforList(out errorType[] errors);
            if (envelopeBuforList != null)
            {
                foreach (buforType bufor in envelopeBuforList)
                {
                    // Only buffers dated other than today are cleared, unless vrpClearAll is set,
                    // in which case today's buffers are cleared as well.
                    if ((bufor.dataNadania.Date != DateTime.Now.Date) || vrpClearAll)
                    {
                        vrpPPLApi.clearEnvelope(bufor.idBufor, true, out errors);
                    }
                }
            }
            else
            {
                // A null buffer list only produces a message, and nothing is cleared.
                Cl_Common.Messages.Message(Shipping.Properties.Resources.cnsMessageEmptyEnvelope, E_WhitespaceCharacterType.Dot);
            }
        }

        public void ClearEnvelopeBeforeNotyfication()
        {
            // Reads the date of the last check straight from the parameter table. A missing row
            // gives null.
            string vrlLastClearDate = Enumerable.SingleOrDefault<string>(SqlMapper.Query<string>(Cl_Model.Instance.Database.Connection, "select pa_defaultvalue from tb_par_Parameter where pa_name = @name", new { name = Cl_ParameterName.cnsClearEnvelope.ToString() }, null, true, null, null));
            // The check runs when the stored value is empty or differs from today's yyyy.MM.dd
            // text, and only when Privileges.PPL is true.
            if ((string.IsNullOrEmpty(vrlLastClearDate) || (vrlLastClearDate != DateTime.Today.ToString("yyyy.MM.dd"))) && Cl_Common.Privileges.PPL)
            {
                Cl_Common.Messages.Message(Shipping.Properties.Resources.cnsFirstNotyfication, E_WhitespaceCharacterType.Dot);
                Cl_PPLServiceGetter vrlServiceGetter = new Cl_PPLServiceGetter(Cl_Common.ShippingParameters.IsProductionEnviroment);
                using (ElektronicznyNadawca sender = vrlServiceGetter.GetWebService(0))
                {
                    List<ClE_BufforWithShipments> bufforWithShipments = new Cl_BufforWithShipments().GetBufforWithShipments(sender);
                    // Today is saved before the old-parcel handling runs, so an exception there
                    // does not make the check repeat the same day.
                    Cl_Common.ShippingParameters[Cl_ParameterName.cnsClearEnvelope] = DateTime.Today.ToString("yyyy.MM.dd");
                    Cl_Common.ShippingParameters.SaveParameter(Cl_ParameterName.cnsClearEnvelope);
                    if ((bufforWithShipments != null) && (bufforWithShipments.Count > 0))
                    {
                        new OldBuffors.Cl_PPLOldBuffors().CheckBufferForOldParcels(sender, bufforWithShipments);
                    }
                }
            }
        }
    }
}
