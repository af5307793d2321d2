/*
 * Public contract for the documents panel. It combines the operation menu getter, menu creator and
 * refreshable contracts with settable document-link and status sources, a read-only selection and
 * a read-only period.
 */
namespace Shipping.Panels.Document.Interface {
    using System;
    using System.Collections.Generic;
    using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
    using elmeTia.Controls.ModulesFormManager.ModulesForm.SpecialInterfaces;
    using Shipping.Context;

    public interface I_DocumentPanel : I_OperationMenuGetter, I_OperationMenuCreator, I_Refreshable {
        IEnumerable<ShipmentsDocumentLink> DataSource { get; set; }
        IEnumerable<ShipmentsDocumentLink> SelectedObjects { get;  }
        IEnumerable<tb_dic_Value> StatusDataSource { get; set; }
        DateTime PeriodFrom { get; }
        DateTime PeriodTo { get; }
    }
}
