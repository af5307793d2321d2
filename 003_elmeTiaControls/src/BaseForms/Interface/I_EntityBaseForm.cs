using elmeTia.Controls.ViewForm.Interface;

namespace elmeTia.Controls.BaseForms.Interface
{
    /// <summary>
    /// Window that edits one entity.
    /// </summary>
    public interface I_EntityBaseForm : I_BaseForm, I_ViewFormInfo
    {
    }
}
