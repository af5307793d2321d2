/*
 * Sends GET, POST and PUT calls through a caller-supplied HttpClient and turns the replies into
 * typed results, byte arrays or nothing. Each public Execute method hands off to a private
 * GetResponse method. That method issues the call, logs the status line and reads the body. It
 * then either deserializes the body with Json.NET or passes a failed response to
 * ThrowExceptionWhenOperationFailed, which maps status codes to exception types. The typed and
 * byte-array variants then log the serialized result as an Information event. The class keeps no
 * state between calls: the client, URI and body arrive as arguments each time.
 */
using System.Net;
using System.Security.Authentication;
using System.Threading.Tasks;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using ShippingCommon;
using ShippingCommon.Utilities;
using Shipping.Utilities.Http.Enumeration;
using Shipping.Utilities.Http.Interface;

namespace Shipping.Utilities.Http
{
    /// <summary>
    /// Holds no fields. Every call depends only on the HttpClient and the strings passed to it, and
    /// the client's base address resolves a relative request URI.
    /// </summary>
    internal class RequestManager : IRequestManager
    {
        /// <summary>
        ///     Wykonuje żądanie typu GET
        /// </summary>
        /// <typeparam name="T">Typ odpowiedzi</typeparam>
        /// <param name="vrpHttpClient">Klient HTTP</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <returns>Odpowiedź</returns>
        public async Task<T> ExecuteGetRequestAsync<T>(HttpClient vrpHttpClient, string vrpRequest)
        {
            var vrlResult = await GetResponseFromGetRequestAsync<T>(vrpHttpClient, vrpRequest).ConfigureAwait(false);
            // Reached only on success, because the helper throws for any non-success status. The
            // result is serialized back to JSON, so the log shows the object as deserialized, not
            // the raw body.
            Cl_Common.SystemLog.WriteEventLog(JsonConvert.SerializeObject(vrlResult), EventLogEntryType.Information);
            return vrlResult;
        }

        /// <summary>
        ///     Wykonuje żądanie typu POST
        /// </summary>
        /// <typeparam name="T">Typ odpowiedzi</typeparam>
        /// <param name="vrpHttpClient">Klient HTTP</param>
        /// <param name="vrpMediaType">Typ przesyłanej wartości</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <param name="vrpData">Przesyłane dane</param>
        /// <returns>Odpowiedź</returns>
        public async Task<T> ExecutePostRequestAsync<T>(HttpClient vrpHttpClient, EHttpRequestMediaType vrpMediaType, string vrpRequest, string vrpData)
        {
            // Same flow as the GET variant: the helper throws on a failed status or an unreadable
            // body, so only successful results reach the log below.
            var vrlResult = await GetResponseFromPostRequestAsync<T>(vrpHttpClient, vrpMediaType, vrpRequest, vrpData);
            Cl_Common.SystemLog.WriteEventLog(JsonConvert.SerializeObject(vrlResult), EventLogEntryType.Information);
            return vrlResult;
        }

        /// <summary>
        ///     Wykonuje żądanie typu POST bez ouputu
        /// </summary>
        /// <param name="vrpHttpClient">Klient HTTP</param>
        /// <param name="vrpMediaType">Typ przesyłanej wartości</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <param name="vrpData">Przesyłane dane</param>
        public async Task ExecutePostRequestAsyncWithoutOutputAsync(HttpClient vrpHttpClient, EHttpRequestMediaType vrpMediaType, string vrpRequest, string vrpData)
        {
          // Nothing is returned or logged here beyond the status line the helper writes. Success
          // is signalled only by the task completing without an exception.
          await GetResponseFromPostRequestAsyncWithoutOutputAsync(vrpHttpClient, vrpMediaType, vrpRequest, vrpData);
        }



        /// <summary>
        ///     Wykonuje żądanie typu PUT
        /// </summary>
        /// <typeparam name="T">Typ odpowiedzi</typeparam>
        /// <param name="vrpHttpClient">Klient HTTP</param>
        /// <param name="vrpMediaType">Typ przesyłanej wartości</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <param name="vrpData">Przesyłane dane</param>
        /// <returns>Odpowiedź</returns>
        public async Task<T> ExecutePutRequestAsync<T>(HttpClient vrpHttpClient, EHttpRequestMediaType vrpMediaType, string vrpRequest, string vrpData)
        {
            var vrlResult = await GetResponseFromPutRequestAsync<T>(vrpHttpClient, vrpMediaType, vrpRequest, vrpData);
            Cl_Common.SystemLog.WriteEventLog(JsonConvert.SerializeObject(vrlResult), EventLogEntryType.Information);
            return vrlResult;
        }

        /// <summary>
        ///     Wykonuje żądanie typu PUT bez outputu
        /// </summary>
        /// <param name="vrpHttpClient">Klient HTTP</param>
        /// <param name="vrpMediaType">Typ przesyłanej wartości</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <param name="vrpData">Przesyłane dane</param>
        public async Task ExecutePutRequestWithoutOutputAsync(HttpClient vrpHttpClient, EHttpRequestMediaType vrpMediaType, string vrpRequest, string vrpData)
        {
            // As with the POST variant, a completed task means a success status, and any failure
            // surfaces as an exception from the helper.
            await GetResponseFromPutRequestWithoutOutputAsync(vrpHttpClient, vrpMediaType, vrpRequest, vrpData);
        }

        /// <summary>
        ///     Wykonuje żądanie typu GET zwracające strumień danych
        /// </summary>
        /// <param name="vrpHttpClient">Klient HTTP</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <returns>Odpowiedź</returns>
        public async Task<byte[]> ExecuteGetByteFromStreamRequestAsync(HttpClient vrpHttpClient, string vrpRequest)
        {
            var vrlResult = await GetResponseStreamFromGetRequestAsync(vrpHttpClient, vrpRequest).ConfigureAwait(false);
            // Json.NET writes a byte array as one base64 string, so the entire downloaded payload
            // goes into the event log entry.
            Cl_Common.SystemLog.WriteEventLog(JsonConvert.SerializeObject(vrlResult), EventLogEntryType.Information);
            return vrlResult;
        }

        /// <summary>
        ///     Pobiera odpowiedź z żądania typU GET
        /// </summary>
        /// <typeparam name="T">Typ odpowiedzi</typeparam>
        /// <param name="vrpHttpClient">Klient HTTP</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <returns>Odpowiedź</returns>
        private async Task<T> GetResponseFromGetRequestAsync<T>(HttpClient vrpHttpClient, string vrpRequest)
        {
            // The response, and with it the content, is disposed when this block ends, so the body
            // must be fully read inside it.
            using (var vrlResponse = await vrpHttpClient.GetAsync(vrpRequest).ConfigureAwait(false))
            {
                // Logged before the status check, so failed calls also leave their status code,
                // reason phrase and HTTP version in the log.
                Cl_Common.SystemLog.WriteEventLog(GetResponseLogText(vrlResponse), EventLogEntryType.Information);
                if (vrlResponse.IsSuccessStatusCode)
                {
                    using (var vrlContent = vrlResponse.Content)
                    {
                        var responseJson = await vrlContent.ReadAsStringAsync().ConfigureAwait(false);

                        var result = JsonConvert.DeserializeObject<T>(responseJson);
                        return (T) Convert.ChangeType(result, typeof(T));
                    }
                }

                // GET passes an empty string as the body text. A 400 here therefore gets the
                // generic bad-request message with an empty body and never matches the open-book
                // text check.
                ThrowExceptionWhenOperationFailed(vrlResponse, string.Empty);
                // ThrowExceptionWhenOperationFailed throws on every path, so execution does not
                // arrive at this return.
                return default(T);
            }
        }

        /// <summary>
        ///     Pobiera odpowiedź z żądania typU GET zwracającego strumień danych
        /// </summary>
        /// <param name="vrpHttpClient">Klient HTTP</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <returns>Odpowiedź</returns>
        private async Task<byte[]> GetResponseStreamFromGetRequestAsync(HttpClient vrpHttpClient, string vrpRequest)
        {
            using (var vrlResponse = await vrpHttpClient.GetAsync(vrpRequest).ConfigureAwait(false))
            {
                Cl_Common.SystemLog.WriteEventLog(GetResponseLogText(vrlResponse), EventLogEntryType.Information);
                if (vrlResponse.IsSuccessStatusCode)
                {
                    using (var vrlContent = vrlResponse.Content)
                    {
                        // The whole stream is copied into memory before the using blocks dispose
                        // the response, so the returned array stays valid afterwards.
                        var stream = await vrlContent.ReadAsStreamAsync().ConfigureAwait(false);
                        var ms = new MemoryStream();
                        stream.CopyTo(ms);
                        return ms.ToArray();
                    }
                }

                ThrowExceptionWhenOperationFailed(vrlResponse, string.Empty);
                // Not reached, because the call above throws on every path.
                return null;
            }
        }


        /// <summary>
        ///     Pobiera odpowiedź z żądania typu POST
        /// </summary>
        /// <typeparam name="T">Typ odpowiedzi</typeparam>
        /// <param name="vrpHttpClient">Klient HTTP</param>
        /// <param name="vrpMediaType">Typ przesyłanej wartości</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <param name="vrpData">Przesyłane daneS</param>
        /// <returns>Odpowiedź</returns>
        private async Task<T> GetResponseFromPostRequestAsync<T>(HttpClient vrpHttpClient, EHttpRequestMediaType vrpMediaType, string vrpRequest, string vrpData)
        {
            // The media type enum becomes a content-type string through its attribute description,
            // and the body text is sent as UTF-8. The content object is disposed only after the
            // response.
            using (var vrlContent = new StringContent(vrpData, Encoding.UTF8, vrpMediaType.GetAttributeDescription()))
            {
                using (var response = await vrpHttpClient.PostAsync(vrpRequest, vrlContent))
                {
                    Cl_Common.SystemLog.WriteEventLog(GetResponseLogText(response), EventLogEntryType.Information);
                    // The body is read before the status check, so the error messages built below
                    // can include what the server returned.
                    var responseJson = response.Content.ReadAsStringAsync().Result;

                    try
                    {
                        // A failed status throws a mapped exception here, and the catch below sees
                        // it first.
                        if (!response.IsSuccessStatusCode)
                        {
                            ThrowExceptionWhenOperationFailed(response,responseJson);
                        }

                        var result = JsonConvert.DeserializeObject<T>(responseJson);
                        return (T) Convert.ChangeType(result, typeof(T));
                    }
                    catch (Exception ex)
                    {
                        // Worked case: a 404 throws HttpRequestException inside the try. The catch
                        // sees the failed status and calls the mapper again, so a fresh
                        // HttpRequestException leaves the method instead of the generic wrapper.
                        // The same holds for the AuthenticationException raised on 401.
                        if (!response.IsSuccessStatusCode)
                        {
                           ThrowExceptionWhenOperationFailed(response, responseJson);
                        }

                        // Reached only with a success status, when deserialization or the
                        // ChangeType conversion fails. The message and inner exception are
                        // flattened into the text of a plain Exception.
                        throw new Exception(string.Format("API ERROR - Message: {0}{1}Inner: {2}{3}", ex.Message, Environment.NewLine, ex.InnerException, Environment.NewLine));
                    }
                }
            }
        }

        /// <summary>
        ///     Pobiera odpowiedź z żądania typu POST bez Outputu
        /// </summary>
        /// <param name="vrpHttpClient">Klient HTTP</param>
        /// <param name="vrpMediaType">Typ przesyłanej wartości</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <param name="vrpData">Przesyłane daneS</param>
        /// <returns>Odpowiedź</returns>
        private async Task GetResponseFromPostRequestAsyncWithoutOutputAsync(HttpClient vrpHttpClient, EHttpRequestMediaType vrpMediaType, string vrpRequest, string vrpData)
        {
            using (var vrlContent = new StringContent(vrpData, Encoding.UTF8, vrpMediaType.GetAttributeDescription()))
            {
                using (var response = await vrpHttpClient.PostAsync(vrpRequest, vrlContent))
                {
                    Cl_Common.SystemLog.WriteEventLog(GetResponseLogText(response), EventLogEntryType.Information);
                    var responseJson = response.Content.ReadAsStringAsync().Result;

                    // No body parsing happens in this variant. The catch can only be entered from
                    // the failed-status throw, and it then throws the mapped exception again.
                    try
                    {
                        if (!response.IsSuccessStatusCode)
                        {
                            ThrowExceptionWhenOperationFailed(response, responseJson);
                        }

                        return;
                    }
                    catch (Exception ex)
                    {
                        if (!response.IsSuccessStatusCode)
                        {
                            ThrowExceptionWhenOperationFailed(response, responseJson);
                        }
                        throw new Exception(string.Format("API ERROR - Message: {0}{1}Inner: {2}{3}", ex.Message, Environment.NewLine, ex.InnerException, Environment.NewLine));
                    }
                }
            }
        }


        /// <summary>
        ///     Pobiera odpowiedź z żądania typu PUT
        /// </summary>
        /// <typeparam name="T">Typ odpowiedzi</typeparam>
        /// <param name="vrpHttpClient">Klient HTTP</param>
        /// <param name="vrpMediaType">Typ przesyłanej wartości</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <param name="vrpData">Przesyłane daneS</param>
        /// <returns>Odpowiedź</returns>
        private async Task<T> GetResponseFromPutRequestAsync<T>(HttpClient vrpHttpClient, EHttpRequestMediaType vrpMediaType, string vrpRequest, string vrpData)
        {
            using (var vrlContent = new StringContent(vrpData, Encoding.UTF8, vrpMediaType.GetAttributeDescription()))
            {
                using (var response = await vrpHttpClient.PutAsync(vrpRequest, vrlContent))
                {
                    Cl_Common.SystemLog.WriteEventLog(GetResponseLogText(response), EventLogEntryType.Information);
                    var responseJson = response.Content.ReadAsStringAsync().Result;

                    try
                    {
                        if (!response.IsSuccessStatusCode)

                        {
                            ThrowExceptionWhenOperationFailed(response, responseJson);
                        }

                        var result = JsonConvert.DeserializeObject<T>(responseJson);
                        // The sleep happens before the result is returned and blocks the calling
                        // thread. With no Retry-After content header the sleep is zero.
                        Thread.Sleep(Convert.ToInt32(response.Content.Headers.Any(x => x.Key == "Retry-After")
                            ? Convert.ToInt32(response.Content.Headers.First(x => x.Key == "Retry-After").Value)
                            : 0));
                        return (T) Convert.ChangeType(result, typeof(T));
                    }
                    catch (Exception ex)
                    {
                        // Same mapping as POST: a failed status rethrows the mapped exception,
                        // while any other failure on a success status becomes the wrapped
                        // Exception.
                        if (!response.IsSuccessStatusCode)
                            ThrowExceptionWhenOperationFailed(response, responseJson);
                        throw new Exception(string.Format("API ERROR - Message: {0}{1}Inner: {2}{3}", ex.Message, Environment.NewLine, ex.InnerException, Environment.NewLine));
                    }
                }
            }
        }


        /// <summary>
        ///     Pobiera odpowiedź z żądania typu PUT bez outputu
        /// </summary>
        /// <param name="vrpHttpClient">Klient HTTP</param>
        /// <param name="vrpMediaType">Typ przesyłanej wartości</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <param name="vrpData">Przesyłane daneS</param>
        private async Task GetResponseFromPutRequestWithoutOutputAsync(HttpClient vrpHttpClient, EHttpRequestMediaType vrpMediaType, string vrpRequest, string vrpData)
        {
            using (var vrlContent = new StringContent(vrpData, Encoding.UTF8, vrpMediaType.GetAttributeDescription()))
            {
                using (var response = await vrpHttpClient.PutAsync(vrpRequest, vrlContent))
                {
                    Cl_Common.SystemLog.WriteEventLog(GetResponseLogText(response), EventLogEntryType.Information);
                    var responseJson = response.Content.ReadAsStringAsync().Result;

                    try
                    {
                        // Like the POST variant without output, only a failed status can enter the
                        // catch, which then throws the mapped exception again.
                        if (!response.IsSuccessStatusCode)

                        {
                            ThrowExceptionWhenOperationFailed(response, responseJson);
                        }

                        return;
                    }
                    catch (Exception ex)
                    {
                        if (!response.IsSuccessStatusCode)
                            ThrowExceptionWhenOperationFailed(response, responseJson);
                        throw new Exception(string.Format("API ERROR - Message: {0}{1}Inner: {2}{3}", ex.Message, Environment.NewLine, ex.InnerException, Environment.NewLine));
                    }
                }
            }
        }

        /// <summary>
        ///     Zwraca opis odpowiedzi do logu bez nagłówków żądania
        /// </summary>
        /// <param name="vrpResponse">Odpowiedź</param>
        /// <returns>Opis odpowiedzi</returns>
        private string GetResponseLogText(HttpResponseMessage vrpResponse)
        {
            // Only the status code, reason phrase and HTTP version are serialized; headers and
            // body stay out of the log.
            return JsonConvert.SerializeObject(new { vrpResponse.StatusCode, vrpResponse.ReasonPhrase, vrpResponse.Version });
        }

        /// <summary>
        ///     Generuje wyjątek na podstawie otrzymanego błędu
        /// </summary>
        /// <param name="vrpResponse">Odpowiedź błędu</param>
        private void ThrowExceptionWhenOperationFailed(HttpResponseMessage vrpResponse, String vrlResultJson)
        {
            // Order matters: this specific 400 check must come before the general 400 branch,
            // which would otherwise take it. It matches only when the body contains this exact
            // English sentence, compared case-sensitively, so a reworded server message falls to
            // the generic 400 branch.
            if (vrpResponse.StatusCode == HttpStatusCode.BadRequest && vrlResultJson.Contains("cannot be created because such book is open in the system."))
            {
                throw new HttpRequestException("Istnieje już otwarty zbiór przesyłek dla tego kraju. Nie można utworzyć kolejnego zbioru");
            }
                
            // Any other 400 carries the status and the body text passed by the caller, which is
            // empty for GET requests.
            if (vrpResponse.StatusCode == HttpStatusCode.BadRequest)
            {
                throw new HttpRequestException(string.Format("StatusCode: {0}{1}Json request: {2}",
                    vrpResponse.StatusCode, Environment.NewLine, vrlResultJson));
            }

            // 422 is compared by its numeric value cast to HttpStatusCode. Its message is fixed
            // and leaves out the body.
            if (vrpResponse.StatusCode == (HttpStatusCode)422)
            {
                throw new HttpRequestException(string.Format("Nie udało się pobrać zamówienia."));
            }

            if (vrpResponse.StatusCode == HttpStatusCode.Unauthorized)
            {
                // Reads the body from the response itself instead of using the passed text, so a
                // 401 on GET still reports the server's reply. The result is an
                // AuthenticationException rather than an HttpRequestException.
                var vrlAuthError = vrpResponse.Content.ReadAsStringAsync().Result;

                throw new AuthenticationException(string.Format("{0}StatusCode: {1}{2}Json request: {3}", Environment.NewLine,
                    vrpResponse.StatusCode, Environment.NewLine, vrlAuthError));
            }
            
            // 404 gets a fixed message without the body.
            if (vrpResponse.StatusCode == HttpStatusCode.NotFound)
            {
                throw new HttpRequestException("Nie udało się odnaleźć zamówienia.");
            }

            // Every other status, such as 500 or 403, ends as a plain Exception holding the status
            // and body text, so the method never returns normally.
            throw new Exception(string.Format("{0}StatusCode: {1}{2}Json result: {3}", Environment.NewLine, vrpResponse.StatusCode, Environment.NewLine, vrlResultJson));
        }
    }
}
