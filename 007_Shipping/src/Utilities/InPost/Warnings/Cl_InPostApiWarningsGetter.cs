/*
 * Turns a failed API call into user-facing warning lines. The body of the exception's response is
 * read and written to the system event log at Information level. Cl_ExceptionParser then parses it
 * into a source plus a list of field and reason pairs. Cl_DictionaryFailedReason maps the source
 * to a label and each reason to a message, and the two fill slots {0} and {1} of vrpMessageFormat.
 */
using Shipping.Couriers.DTO.InPost.APIResponse.Shipment.FailedResponse;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using ShippingCommon;

namespace Shipping.Utilities.InPost.Warnings
{
    public class Cl_InPostApiWarningsGetter
    {
        public IEnumerable<string> GetWarningList(WebException vrpException, string vrpMessageFormat)
        {
            string vrlResponseData = string.Empty;

            // Requires an exception that carries a response; its stream is read completely and
            // disposed here.
            using (Stream vrlNewStream = vrpException.Response.GetResponseStream())
            using (StreamReader vrlReader = new StreamReader(vrlNewStream))
            {
                vrlResponseData = vrlReader.ReadToEnd();
            }
            Cl_Common.SystemLog.WriteEventLog(vrlResponseData, System.Diagnostics.EventLogEntryType.Information);


            Cl_ExceptionParser parser = new Cl_ExceptionParser();
            var exception = parser.GenerateExceptionSummary(vrlResponseData);

            
            Cl_DictionaryFailedReason dictionary = new Cl_DictionaryFailedReason();
            // The source is matched lowercased and exactly; an unknown source leaves {0} empty in
            // every line.
            var invalidField = dictionary.SourceInvalidField.Where(x => x.Key == exception.Source.ToLower()).Select(x => x.Value).FirstOrDefault();

            List<string> listOfError = new List<string>();

            foreach (var exceptionReason in exception.Exceptions)
            {
                string value = string.Empty;
                // Entries for the field key produce no line.
                if (exceptionReason.Field == "key")
                {
                    continue;
                }

                if (exceptionReason.Field == "message")
                {
                    value = dictionary.InvalidErrorMessage.Where(x => exceptionReason.Reason.Contains(x.Key)).Select(y => y.Value).FirstOrDefault();
                }
                else
                {
                    // Other fields are looked up by exact lowercased name; if none matches, the
                    // reason is matched by substring against InvalidErrorMessage keys, and the
                    // first match wins.
                    value = dictionary.InvalidField.Where(x => x.Key == exceptionReason.Field.ToLower()).Select(y => y.Value).FirstOrDefault();

                    if (string.IsNullOrEmpty(value))
                    {
                        value = dictionary.InvalidErrorMessage.Where(x => exceptionReason.Reason.Contains(x.Key)).Select(y => y.Value).FirstOrDefault();
                    }

                }

                // Example: the format "{0}: {1}" gives "label: message"; an entry that matches
                // nothing still adds a line with an empty second part.
                listOfError.Add(string.Format(vrpMessageFormat, invalidField, value));
            }

            return listOfError;
        }
    }
}
