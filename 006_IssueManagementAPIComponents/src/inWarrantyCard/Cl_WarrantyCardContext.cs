/*
 * EF6 context over the warranty card tables, built from whatever connection string each caller
 * passes in. Its two sets are warranties and serial numbers; lines are reached through navigation.
 */
using System.Data.Entity;
using inWarrantyCard.DAL;

namespace inWarrantyCard
{
    /// <summary>
    /// Kontekst EF6 tabel kart gwarancyjnych (tb_war_*).
    /// </summary>
    public class Cl_WarrantyCardContext : DbContext
    {
        static Cl_WarrantyCardContext()
        {
            // A null initializer means EF never creates or alters the schema, so the tables must
            // already exist.
            Database.SetInitializer<Cl_WarrantyCardContext>(null);
        }

        public Cl_WarrantyCardContext(string vrpConnectionString) : base(vrpConnectionString)
        {
        }

        public DbSet<ClE_Warranty> Warranties { get; set; }
        public DbSet<ClE_SerialNumber> SerialNumbers { get; set; }
    }
}
