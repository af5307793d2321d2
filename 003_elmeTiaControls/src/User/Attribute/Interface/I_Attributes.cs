/*
 * List of user attributes that exposes a set of integer ExcludedValues and an I_Common object.
 */
using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Attribute.Interface
{
    public interface I_Attributes : I_BaseList<ClE_UserAttribute>
    {
        IEnumerable<int> ExcludedValues { get; }

        I_Common Common { get; }
    }
}
