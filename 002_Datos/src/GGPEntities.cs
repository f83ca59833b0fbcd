/*
 * Entity Framework context that each AccesoDatos class creates once in its private constructor and
 * keeps for all its queries and saves.
 */
namespace Datos
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class GGPEntities : DbContext
    {
        public GGPEntities()
            : base("name=GGPEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Blocks Code First, so the model must come from the designer mapping named in the
            // connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Departamento> Departamento { get; set; }
        public DbSet<DetalleHojaGastos> DetalleHojaGastos { get; set; }
        public DbSet<Festivo> Festivo { get; set; }
        public DbSet<HojaGastos> HojaGastos { get; set; }
        public DbSet<sysdiagrams> sysdiagrams { get; set; }
        public DbSet<TipoGasto> TipoGasto { get; set; }
        public DbSet<Usuario> Usuario { get; set; }
    }
}
