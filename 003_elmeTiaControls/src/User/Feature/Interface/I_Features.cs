/*
 * Internal list of features that exposes a set of integer ExcludedValues and an I_Common object.
 */
using System.Collections.Generic;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Feature.Interface
{
    internal interface I_Features : I_BaseList<ClE_Feature>
    {
        I_Common Common { get; }
        
        IEnumerable<int> ExcludedValues { get; }
    }
}
