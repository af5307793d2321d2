/*
 * Public contract for the shipments panel. It combines the operation menu and refresh contracts
 * with settable view model, status and courier sources, read-only single and multiple selection,
 * and a read-only period from PeriodFrom to PeriodTo.
 */
namespace Shipping.Panels.Shipment.Interface {
    using System;
    using System.Collections.Generic;
    using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
    using elmeTia.Controls.ModulesFormManager.ModulesForm.SpecialInterfaces;
    using Shipping.Context;
    
    public interface I_ShipmentPanel : I_OperationMenuGetter, I_OperationMenuCreator, I_Refreshable {
        IEnumerable<ClE_ShipmentViewModel> DataSource { get; set; }
        ClE_ShipmentViewModel SelectedObject { get; }
        IEnumerable<ClE_ShipmentViewModel> SelectedObjects { get; }
        IEnumerable<tb_dic_Value> StatusDataSource { get; set; }
        IEnumerable<tb_dic_Value> CourierDataSource { get; set; }
        DateTime PeriodFrom { get; }
        DateTime PeriodTo { get; }
    }
}
