using Shipping.Controls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Administration
{
    /// <summary>
    /// Checks a group of own-field look-ups of which at least one must be chosen.
    /// </summary>
    internal class Cl_OwnFieldLookUpControlValidator
    {
        /// <summary>
        /// True when at least one look-up holds a non-zero own-field id.
        /// </summary>
        public bool CheckControlValueIsSelectedInt(IEnumerable<Cl_OwnFieldLookUpEdit> vrpControls)
        {
            return vrpControls.Any(x => x.EditValue != null && Convert.ToInt32(x.EditValue) != 0);
        }
    }
}
