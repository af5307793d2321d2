/*
 * Lookup over a class-typed data source that selects an entry by integer id and exposes the editor
 * text.
 */
namespace elmeTia.Controls.BaseInstinctLookUp.Interface
{
    using System.Collections.Generic;

    public interface I_BaseInstinctLookUp<T>
        where T : class
    {
        string EditorText { get; }

        IEnumerable<T> MainDataSource { get; set; }

        void SelectValue(int vrpId);
    }
}
