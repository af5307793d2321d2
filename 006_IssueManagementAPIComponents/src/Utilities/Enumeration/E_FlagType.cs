namespace IssueManagementAPI.Components.Utilities.Enumeration
{
    public enum E_FlagType
    {
        /// <summary>
        /// Any is 0, so a stored 0 means any flag.
        /// </summary>
        Any, //dowolny
        ToCompletion, //do skompletowania
        InProgress, //w trakcie komplektacji
        Rejected, //odrzucony
        Ready //gotowy
    }
}
