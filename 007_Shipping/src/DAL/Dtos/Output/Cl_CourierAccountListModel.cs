/*
 * Slim account row for lists: id, display name and default flag.
 */
namespace Shipping.DAL.Dtos.Output
{
    public class Cl_CourierAccountListModel
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public bool IsDefault { get; set; }
    }
}
