/*
 * The Entity Framework 6 context exposes the manufacturer, product and user tables. A
 * DbConfiguration class in the same assembly points EF at the SQLite provider.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace UP_Session1_Torlera
{
    public partial class UP_41P_QuaviRioEntities : DbContext
    {
        public UP_41P_QuaviRioEntities()
            : base("name=UP_41P_QuaviRioEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, EF would look for pluralized table names such as "Products". With it,
            // each table is named after its entity class.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }

        public virtual DbSet<Manufacturer> Manufacturer { get; set; }
        public virtual DbSet<Product> Product { get; set; }
        public virtual DbSet<User> User { get; set; }
    }

    /// <summary>
    /// Регистрирует SQLite, в которой лежат данные программы
    /// </summary>
    public class SQLiteConfiguration : DbConfiguration
    {
        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            // A null initializer means EF neither creates nor changes the database. It expects the
            // existing SQLite file to already have the schema.
            SetDatabaseInitializer<UP_41P_QuaviRioEntities>(null);
        }
    }
}
