/*
 * Describes one mapped column: its SQL name, the entity property it reads and writes, and its
 * identity and primary key flags.
 */
using System.Reflection;

namespace elmeTia.Utilities.DynamicQueryCreator
{
    public class Cl_Column
    {
        public string Name { get; set; }
        public PropertyInfo Property { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsPrimaryKey { get; set; }
    }
}
