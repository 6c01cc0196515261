/*
 * Entity Framework context that exposes the CLIENTE and USUARIO sets. It is built either from a
 * connection string passed by the query classes or from the configuration entry named CRM_DB.
 */
namespace CRMConecction.EntidadesCRM
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class CRM_DB : DbContext
    {
        /// <summary>
        /// The argument goes straight to DbContext, which accepts either a full connection string
        /// or a "name=" reference to a configuration entry.
        /// </summary>
        public CRM_DB(string stringConexion)
            : base(stringConexion)
        {
        }


        public CRM_DB()
            : base("name=CRM_DB")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model from these classes. The
            // model must come from the metadata named in the connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<CLIENTE> CLIENTE { get; set; }
        public virtual DbSet<USUARIO> USUARIO { get; set; }
    }
}
