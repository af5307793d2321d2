/*
 * A design surface that also answers IServiceProvider requests by forwarding them to its own
 * GetService.
 */
using System;
using System.ComponentModel.Design;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.OperationMenu.Designer.View
{
    class MyDesignSurface : DesignSurface, IServiceProvider
    {
        object IServiceProvider.GetService(Type serviceType)
        {
            return GetService(serviceType);
        }
    }
}
