using Shipping.Utilities.Http.Enumeration;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Shipping.Utilities.Http.Interface {
    /// <summary>
    /// Parser zapytań HTTP
    /// </summary>
    internal interface IRequestManager {
        /// <summary>
        /// Wykonuje asynchronicznie zapytanie typu GET i zwraca odpowiedź jako obiekt typu <see cref="T"/>
        /// </summary>
        /// <typeparam name="T">Typ zwracanego obiektu odpowiedzi</typeparam>
        /// <param name="vrpHttpClient">Obiekt klientta HTTP</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <returns>Odpowiedź na żądanie</returns>
        Task<T> ExecuteGetRequestAsync<T>(HttpClient vrpHttpClient, string vrpRequest);

        /// <summary>
        /// Wykonuje asynchornicznie zapytanie typu GET i zwraca odpowiedź jako tablicę bajtów
        /// </summary>
        /// <param name="vrpHttpClient">Obiekt klientta HTTP</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <returns>Odpowiedź na żądanie</returns>
        Task<Byte[]> ExecuteGetByteFromStreamRequestAsync(HttpClient vrpHttpClient, string vrpRequest);

        /// <summary>
        /// Wykonuje asynchronicznie zapytanie typu POST i zwraca odpowiedź jako obiekt typu <see cref="T"/>
        /// </summary>
        /// <typeparam name="T">Typ zwracanego obiektu odpowiedzi</typeparam>
        /// <param name="vrpHttpClient">Obiekt klientta HTTP</param>
        /// <param name="vrpMediaType">Typ przesyłanych danych</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <param name="vrpBody">Ciało żądania</param>
        /// <returns>Odpowiedź na żądanie</returns>
        Task<T> ExecutePostRequestAsync<T>(HttpClient vrpHttpClient, EHttpRequestMediaType vrpMediaType, string vrpRequest, string vrpBody);

        /// <summary>
        /// Wykonuje asynchronicznie zapytanie typu PUT i zwraca odpowiedź jako obiekt typu <see cref="T"/>
        /// </summary>
        /// <typeparam name="T">Typ zwracanego obiektu odpowiedzi</typeparam>
        /// <param name="vrpHttpClient">Obiekt klientta HTTP</param>
        /// <param name="vrpMediaType">Typ przesyłanych danych</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <param name="vrpData">Dane żądania</param>
        /// <returns>Odpowiedź na żądanie</returns>
        Task<T> ExecutePutRequestAsync<T>(HttpClient vrpHttpClient, EHttpRequestMediaType vrpMediaType, string vrpRequest, string vrpData);

        /// <summary>
        /// <para>Wykonuje asynchronicznie zapytanie typu PUT bez oczekiwania na odpowiedź</para>
        /// </summary>
        /// <param name="vrpHttpClient">Obiekt klientta HTTP</param>
        /// <param name="vrpMediaType">Typ przesyłanych danych</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <param name="vrpData">Dane żądania</param>
        /// <returns></returns>
        Task ExecutePutRequestWithoutOutputAsync(HttpClient vrpHttpClient, EHttpRequestMediaType vrpMediaType, string vrpRequest, string vrpData);

        /// <summary>
        /// <para>Wykonuje asynchronicznie zapytanie typu POST bez oczekiwania na odpowiedź</para>
        /// </summary>
        /// <param name="vrpHttpClient">Obiekt klientta HTTP</param>
        /// <param name="vrpMediaType">Typ przesyłanych danych</param>
        /// <param name="vrpRequest">Żądanie</param>
        /// <param name="vrpData">Dane żądania</param>
        /// <returns></returns>
        Task ExecutePostRequestAsyncWithoutOutputAsync(HttpClient vrpHttpClient, EHttpRequestMediaType vrpMediaType, string vrpRequest, string vrpData);
    }
}
