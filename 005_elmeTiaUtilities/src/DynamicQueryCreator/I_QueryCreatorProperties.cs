/*
 * Describes a table for dynamic query building: its name, its columns, a column prefix, and
 * whether insert and update column sets are generated. Every member is read-only.
 */
namespace elmeTia.Utilities.DynamicQueryCreator
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public interface I_QueryCreatorProperties
    {
        IEnumerable<Cl_Column> Columns { get; }

        bool GenerateInsertColumns { get; }
        bool GenerateUpdateColumns { get; }
        string TableName { get; }
        string ColumnPrefix { get; }
    }
}
