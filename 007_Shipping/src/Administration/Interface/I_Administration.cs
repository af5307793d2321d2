/*
 * Administration form view; its presenter pushes courier account numbers in through a write-only
 * property.
 */
using elmeTia.Controls.BaseForms.Interface;
using Shipping.Context;
using System.Collections.Generic;

namespace Shipping.Administration.Interface
{
    public interface I_Administration : I_BaseForm
    {
        IEnumerable<ClE_AccountNumber> AccountNumberList { set; }
    }
}
