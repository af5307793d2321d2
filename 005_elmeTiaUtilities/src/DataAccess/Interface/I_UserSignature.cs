/*
 * Splits user signatures into insert and update parts. The insert user id and date use
 * non-nullable int and DateTime, while the update user id and date are nullable and can hold no
 * value.
 */
using System;

namespace elmeTia.Utilities.DataAccess.Interface
{
    public interface I_UserInsert
    {
        int UserIdInsert { get; set; }
        string UserNameInsert { get; set; }
        DateTime DateInsert { get; set; }
    }

    public interface I_UserUpdate
    {
        int? UserIdUpdate { get; set; }
        string UserNameUpdate { get; set; }
        DateTime? DateUpdate { get; set; }
    }
}
