using elmeTia.Controls.BaseForms.View;
using Shipping.DAL.Dtos.Output;
using ShippingCommon;

namespace Shipping.Administration.ShippingSettings.View
{
    /// <summary>
    /// Shipment templates: edited from the administration form, or chosen (vrpChoose true) when
    /// a shipment is created from a template.
    /// </summary>
    public class Frm_TemplateList : Frm_BaseList
    {
        public Frm_TemplateList(bool vrpChoose = false) : base(new UC_TemplateList(), vrpChoose, Cl_Common.Common)
        {
            Text = "Szablony przesyłek";
            if (!vrpChoose)
                btnCancel.Text = "Zamknij";
        }

        public new ShipmentTemplateModelDto SelectedObject => base.SelectedObject as ShipmentTemplateModelDto;
    }
}
