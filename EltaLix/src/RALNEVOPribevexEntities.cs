/*
 * Entity Framework context over the AttestationNbr and MachineIdPw sets; OnModelCreating throws,
 * so it works only with a connection string that carries model metadata, never through code-first
 * building.
 */
namespace EltaLix
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class RALNEVOPribevexEntities : DbContext
    {
        /// <summary>
        /// Reads the connection string named RALNEVOPribevexEntities from the configuration file.
        /// </summary>
        public RALNEVOPribevexEntities()
            : base("name=RALNEVOPribevexEntities")
        {
        }
    
        /// <summary>
        /// Takes either a configuration name in "name=..." form or a full connection string.
        /// </summary>
        public RALNEVOPribevexEntities(string nameOrConnectionString) : base(nameOrConnectionString) { }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<AttestationNbr> AttestationNbrs { get; set; }
        public virtual DbSet<MachineIdPw> MachineIdPws { get; set; }
    }
}
