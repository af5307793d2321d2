/*
 * Mutable user record in which every property has a public setter, covering identity, login, cash
 * register, warehouse, program, employee, group and contact fields.
 */
namespace elmeTia.Utilities.User.Interface
{
    public interface I_UserEntity
    {
        int Id { get; set; }
        string Identyfikator { get; set; }
        string Surname { get; set; }
        string Name { get; set; }
        string Login { get; set; }
        string Password { get; set; }
        /// <summary>
        /// Status is a plain bool, so only two states can be stored.
        /// </summary>
        bool Status { get; set; }
        int CashRegisterId { get; set; }
        /// <summary>
        /// The blockade flag is stored apart from CashRegisterId, so the two are set independently.
        /// </summary>
        bool CashRegisterBlockade { get; set; }
        int WarhouseId { get; set; }
        int Program { get; set; }
        bool RemoteWork { get; set; }
        int EmployeeId { get; set; }
        int CompositionId { get; set; }
        int GroupId { get; set; }
        string EMail { get; set; }
        string GaduGadu { get; set; }
        string Skype { get; set; }
    }
}
