namespace Shipping.Responses
{
    /// <summary>
    /// An answer that carries one value (e.g. the message of a failed call).
    /// </summary>
    public class GenericResponse<T>
    {
        public GenericResponse(T data)
        {
            Data = data;
        }

        public T Data { get; set; }
    }
}
