/*
 * An EF6 context over the module's tb_ism_ tables and its read-only vw_ism_ and user views. It is
 * built from a connection string, and the unit of work shares one instance across all
 * repositories.
 */
using System.Data.Entity;

namespace IssueManagement.DAL
{
    /// <summary>
    /// Kontekst EF6 tabel kompletacji i widoków, z których czyta moduł.
    /// </summary>
    public class Cl_IssueManagementContext : DbContext
    {
        static Cl_IssueManagementContext()
        {
            // A null initializer keeps EF from creating or checking the schema, so the tables and
            // views must already exist.
            Database.SetInitializer<Cl_IssueManagementContext>(null);
        }

        /// <summary>
        /// The string goes to DbContext unchanged, so it may be a full connection string or the
        /// name of a configured one.
        /// </summary>
        public Cl_IssueManagementContext(string vrpConnectionString) : base(vrpConnectionString)
        {
        }

        public DbSet<ClE_Buffer> Buffers { get; set; }
        public DbSet<ClE_SerialNumberBuffer> SerialNumberBuffers { get; set; }
        public DbSet<ClE_SerialNumberLine> SerialNumberLines { get; set; }
        public DbSet<ClE_Blockade> Blockades { get; set; }
        public DbSet<ClE_DocumentRelation> DocumentRelations { get; set; }
        public DbSet<ClE_SystemDocument> Documents { get; set; }
        public DbSet<ClE_ElmeTiaUserView> ElmeTiaUsers { get; set; }
        public DbSet<ClE_ProductView> Products { get; set; }
    }
}
