/*
 * EF Core context over a SQLite file named by its connection string; each DbSet makes a table of
 * that name, keyed on Id by convention.
 */
using CORE.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace CORE.Infra.Data.Context
{
    public class CoreContext : DbContext
    {
        private readonly string _connectionString;

        public CoreContext(string connectionString)
        {
            _connectionString = connectionString;
            // EnsureCreated calls OnConfiguring, so the connection string must be stored first;
            // tables are made only when the database does not exist yet.
            Database.EnsureCreated();
        }

        /// <summary>
        /// An entity that RepositoryBase serves needs a DbSet here, or Set&lt;T&gt;() has no model
        /// to use.
        /// </summary>
        public DbSet<Cargo> Cargo { get; set; }
        public DbSet<Computer> Computer { get; set; }
        public DbSet<ComputerXProduct> ComputerXProduct { get; set; }
        public DbSet<ConfigurationSystem> ConfigurationSystem { get; set; }
        public DbSet<CustomerXProduct> CustomerXProduct { get; set; }
        public DbSet<Dependente> Dependente { get; set; }
        public DbSet<Documento> Documento { get; set; }
        public DbSet<Form> Form { get; set; }
        public DbSet<Funcionario> Funcionario { get; set; }
        public DbSet<Loja> Loja { get; set; }
        public DbSet<MAP> MAP { get; set; }
        public DbSet<PAGE> PAGE { get; set; }
        public DbSet<Product> Product { get; set; }
        public DbSet<ProductType> ProductType { get; set; }
        public DbSet<Profile> Profile { get; set; }
        public DbSet<ProfileXForm> ProfileXForm { get; set; }
        public DbSet<User> User { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite(_connectionString);
        }
    }
}
