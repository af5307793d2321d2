/*
 * Rejects a serial number that is already in the issue buffer, unless a parameter allows repeats.
 * CheckSerialNumber throws Cl_SerialNumberException on a duplicate. AllowRepeatSerialNumbers reads
 * the setting, and if the parameter is reported as missing, it falls back to the parameter's
 * stored default value, loaded through the shared connection, and writes an event log entry.
 */
using System.Linq;
using IssueManagementAPI.Components.IssueManagement.BufferManager;
using IssueManagementAPI.Components.Parameters;
using elmeTia.Utilities.Parameter.Business;
using elmeTia.Utilities;
using elmeTia.Utilities.Parameter.Entity;
using System;
using System.Diagnostics;

namespace IssueManagementAPI.Components.IssueManagement.SerialNumbersDuplicationChecker
{
    public class Cl_BufferSerialNumberDuplicationChecker : I_SerialNumberDuplicationChecker
    {
        private readonly I_IssueBuffer vrcIssueBuffer;
        private readonly I_IssueManagementParameters vrcParameters;
        
        public Cl_BufferSerialNumberDuplicationChecker(I_IssueBuffer vrpIssueBuffer, I_IssueManagementParameters vrpParameters)
        {
            vrcIssueBuffer = vrpIssueBuffer;
            vrcParameters = vrpParameters;
        }
        
        public void CheckSerialNumber(string vrpSerialNumber)
        {
            // The parameter is read first, so when repeats are allowed the buffer is never
            // searched. Both sides are trimmed, so "A1 " and "A1" count as the same number.
            if (!AllowRepeatSerialNumbers() && vrcIssueBuffer.SerialNumberBuffers.Any(b => b.SerialNumber.Trim() == vrpSerialNumber.Trim()))
            {
                throw new Cl_SerialNumberException($"Numer seryjny {vrpSerialNumber.Trim()} został już zeskanowany.");
            }
        }

        private bool AllowRepeatSerialNumbers()
        {
            // Repeats stay disallowed unless the parameter or its stored default explicitly allows
            // them.
            bool vrlAllowRepeatSerialNumbers = false;
            try
            {
                vrlAllowRepeatSerialNumbers = vrcParameters.SerialNumbersParameters.RepeatSerialNumbers;
            }
            catch (Exception ex)
            {
                // The only error recovered from is the missing-parameter one, recognized by a
                // fragment of its Polish message text; any other exception is rethrown.
                if (ex.Message.Contains("Podana nazwa parametru nie istnieje. Stwórz go poprzez metodę InitParam"))
                {
                    // The fallback loads pa_RepeatSerialNumbers for this program id directly
                    // through Cl_Connection.Connection.
                    ClE_Parameter param = new ClM_Parameter().LoadParameter(Cl_Connection.Connection, "pa_RepeatSerialNumbers", vrcParameters.GetProgramId);
                    if (param != null)
                    {
                        // Only the exact string "True" enables repeats. Any other default value,
                        // including "true", leaves them disallowed.
                        vrlAllowRepeatSerialNumbers = param.DefaultValue == "True" ? true : false;
                        EventLog.WriteEntry("Kontrola wydań", $"{ex.Message}. Nazwa parametru: {"pa_RepeatSerialNumbers"}");
                    }
                    else
                    {
                        // If no stored parameter is found, a new exception is raised that combines
                        // the original message, the parameter name and the inner exception's
                        // message, if there is one.
                        throw new Exception($"{ex.Message}. Nie udało sie pobrać parametru z bazy danych. Nazwa parametru: {"pa_RepeatSerialNumbers"}. Wyjątek wewnętrzny {(ex.InnerException != null ? ex.InnerException.Message : string.Empty)}");
                    }
                }
                else
                {
                    throw ex;
                }

            }
            return vrlAllowRepeatSerialNumbers;
        }
    }
}
