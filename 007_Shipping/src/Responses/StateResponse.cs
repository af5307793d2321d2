/*
 * Besides the outcome fields, it carries one state's id, code, title, description and active flag,
 * plus its country's id and name.
 */
namespace Shipping.Responses
{
    /// <summary>
    /// The outcome of a state change.
    /// </summary>
    public class StateResponse : BaseResponse
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public int CountryId { get; set; }
        public string CountryName { get; set; }
    }
}
