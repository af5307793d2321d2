using System.Collections.Generic;
using System.Text.RegularExpressions;
using Shipping.Couriers.DTO.InPost.APIResponse.Shipment.FailedResponse.Entity;
using Shipping.Couriers.DTO.InPost.APIResponse.Shipment.FailedResponse.Interface;

namespace Shipping.Couriers.DTO.InPost.APIResponse.Shipment.FailedResponse
{
    public class Cl_ExceptionParser : I_ExceptionParser
    {
        /// <summary>
        /// Builds a summary from an error body. The source is the first quoted word after
        /// "details" (in the whole body when it has none), and the reasons are every field/reason
        /// pair found there.
        /// </summary>
        public ClE_ExceptionSummary GenerateExceptionSummary(string responseAsJson)
        {
            string exceptionPart = ExtractExceptionPartFromJsonResponse(responseAsJson);

            exceptionPart = RemoveUnnecessaryCharsFromJson(exceptionPart);

            return new ClE_ExceptionSummary
            {
                Source = GetExceptionSource(exceptionPart),
                Exceptions = FindExceptionReasons(exceptionPart)
            };
        }

        string GetExceptionSource(string json)
        {
            // Takes the first quoted run of letters and spaces. For {"receiver": ...} this yields
            // "receiver".
            var reg = "\"(?'source'[a-zA-z ]*)?\"";
            return Regex.Match(json, reg).Groups["source"].Value;
        }

        string ExtractExceptionPartFromJsonResponse(string responseAsJson)
        {
            // Only the text after the "details" key is parsed, so keys earlier in the body do not
            // produce reasons. A body without that key is parsed whole, so its error and message
            // fields give the reasons.
            var start = "\"details\"";

            int idx = responseAsJson.IndexOf(start);

            if (idx < 0)
                return responseAsJson;

            // Skips the key plus two characters, the colon and one more. For "details": {"x":...}
            // parsing starts at the opening brace.
            responseAsJson = responseAsJson.Substring(idx + start.Length + 2,
            responseAsJson.Length - idx - start.Length - 2).Trim();

            return responseAsJson;
        }

        string RemoveUnnecessaryCharsFromJson(string json)
        {
            // Line breaks and tabs are removed so the patterns below never have to cross them.
            var regex = new Regex(@"[\r\n\t]");
            return regex.Replace(json, "");
        }

        IEnumerable<ClE_ExceptionReason> FindExceptionReasons(string json)
        {
            // The first pattern matches reasons wrapped in a one-element array, the second matches
            // plain strings. Array matches come first in the result.
            var vrcReg = new List<string>();

            // A reason matches only if it is made of letters, underscores and spaces. For "city":
            // ["required"] this gives Field=city, Reason=required.
            vrcReg.Add("\"(?'field'\\w+)\":\\s*\\[\"(?'reason'[a-zA-Z_ ]*)\"\\]");
            vrcReg.Add("\"(?'field'\\w+)\":\\s*\"(?'reason'[a-zA-Z_ ]*)\"");

            var matches = new List<ClE_ExceptionReason>();

            foreach (string reg in vrcReg)
            {
                foreach (Match match in Regex.Matches(json, reg))
                {
                    matches.Add(new ClE_ExceptionReason
                    {
                        Field = match.Groups["field"].Value,
                        Reason = match.Groups["reason"].Value
                    });
                }
            }
            // Empty when nothing matches. It is never null.
            return matches;
        }
    }
}
