/*
 * Internal list contract over tb_dic_Value items. It also carries a settable list of
 * DocumentOwnFields and a settable E_AdministrationDictionaryType.
 */
namespace Shipping.Interface
{
    using System.Collections.Generic;
    using elmeTia.Controls.BaseForms.Interface;
    using Context;
    using Utilities;

    internal interface I_DocumentOwnFields : I_BaseList<tb_dic_Value> {
        List<DocumentOwnFields> OwnFields { get; set; }
        E_AdministrationDictionaryType AdministrationDictionaryType { get; set; }
    }
}
