/*
 * Names the standard audit columns by a prefix and maps them to fixed property names on T. The
 * Create methods build the insert, update and timestamp columns. The Is methods recognise those
 * columns in any column list by comparing names built from the same constants.
 */
namespace elmeTia.Utilities.DynamicQueryCreator.Queries
{
    using System.Collections.Generic;
    using System.Reflection;

    public class Cl_TypicalColumnManager<T>
    {
        /// <summary>
        /// Name parts combined as prefix + (us_id | usname | date) + (ins | upd), or prefix +
        /// timestamp.
        /// </summary>
        const string vrsUserId = "us_id";
        const string vrsUserName = "usname";
        const string vrsUserDate = "date";
        const string vrsInsert = "ins";
        const string vrsUpdate = "upd";
        const string vrsTimestamp = "timestamp";
        readonly string vrcColumnPrefix;

        public Cl_TypicalColumnManager(string vrpColumnPrefix)
        {
            this.vrcColumnPrefix = vrpColumnPrefix;
        }

        public IEnumerable<Cl_Column> CreateUserInsertColumns()
        {
            // With prefix "cu_" these yield cu_us_idins, cu_usnameins and cu_dateins, the same
            // strings the Is...InsertColumn checks build. Each enumeration creates new Cl_Column
            // objects, and GetProperty returns null when T lacks the named property.
            yield return new Cl_Column { Name = this.vrcColumnPrefix + "us_idins", Property = typeof(T).GetProperty("UserIdInsert") };
            yield return new Cl_Column { Name = this.vrcColumnPrefix + "usnameins", Property = typeof(T).GetProperty("UserNameInsert") };
            yield return new Cl_Column { Name = this.vrcColumnPrefix + "dateins", Property = typeof(T).GetProperty("DateInsert") };
        }

        public IEnumerable<Cl_Column> CreateUserUpdateColumns()
        {
            // Same pattern with the upd suffix, e.g. cu_us_idupd, bound to the UserIdUpdate,
            // UserNameUpdate and DateUpdate properties.
            yield return new Cl_Column { Name = this.vrcColumnPrefix + "us_idupd", Property = typeof(T).GetProperty("UserIdUpdate") };
            yield return new Cl_Column { Name = this.vrcColumnPrefix + "usnameupd", Property = typeof(T).GetProperty("UserNameUpdate") };
            yield return new Cl_Column { Name = this.vrcColumnPrefix + "dateupd", Property = typeof(T).GetProperty("DateUpdate") };
        }

        public Cl_Column CreateTimestampColumn()
        {
            // Only a name is set, e.g. cu_timestamp, with no property bound.
            return new Cl_Column { Name = this.vrcColumnPrefix + Cl_TypicalColumnManager<T>.vrsTimestamp };
        }

        public bool IsUserIdInsertColumn(Cl_Column vrpColumn)
        {
            // The comparison is by exact, case-sensitive name, so a column named CU_US_IDINS does
            // not match prefix "cu_".
            return vrpColumn.Name == this.vrcColumnPrefix + Cl_TypicalColumnManager<T>.vrsUserId + Cl_TypicalColumnManager<T>.vrsInsert;
        }

        public bool IsUserIdUpdateColumn(Cl_Column vrpColumn)
        {
            return vrpColumn.Name == this.vrcColumnPrefix + Cl_TypicalColumnManager<T>.vrsUserId + Cl_TypicalColumnManager<T>.vrsUpdate;
        }

        public bool IsUserNameInsertColumn(Cl_Column vrpColumn)
        {
            return vrpColumn.Name == this.vrcColumnPrefix + Cl_TypicalColumnManager<T>.vrsUserName + Cl_TypicalColumnManager<T>.vrsInsert;
        }

        public bool IsUserNameUpdateColumn(Cl_Column vrpColumn)
        {
            return vrpColumn.Name == this.vrcColumnPrefix + Cl_TypicalColumnManager<T>.vrsUserName + Cl_TypicalColumnManager<T>.vrsUpdate;
        }

        public bool IsDateInsertColumn(Cl_Column vrpColumn)
        {
            return vrpColumn.Name == this.vrcColumnPrefix + Cl_TypicalColumnManager<T>.vrsUserDate + Cl_TypicalColumnManager<T>.vrsInsert;
        }

        public bool IsDateUpdateColumn(Cl_Column vrpColumn)
        {
            return vrpColumn.Name == this.vrcColumnPrefix + Cl_TypicalColumnManager<T>.vrsUserDate + Cl_TypicalColumnManager<T>.vrsUpdate;
        }

        public bool IsTimestampColumn(Cl_Column vrpColumn)
        {
            // Matches prefix + "timestamp" only, whatever the column's Property or other flags.
            return vrpColumn.Name == this.vrcColumnPrefix + Cl_TypicalColumnManager<T>.vrsTimestamp;
        }
    }
}
