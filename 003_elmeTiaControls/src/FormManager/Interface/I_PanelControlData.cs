/*
 * Produces panel control data as XElement items and restores it from a single element.
 */
namespace elmeTia.Controls.FormManager.Interface
{
    using System.Collections.Generic;
    using System.Xml.Linq;

    public interface I_PanelControlData
    {
        IEnumerable<XElement> GetControlData();

        void RestoreControlData(XElement vrpValueElement);
    }
}
