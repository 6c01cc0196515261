/*
 * Entity Framework 6 context over the fae_* tables, with eighteen DbSet properties for querying
 * and saving their rows. It is built either from a named connection string in the application
 * config or from any connection string passed in, which is how BaseDatos.CargaDb supplies one
 * built at run time.
 */
namespace PuntoVentas.FE.ConsumoWs.Db
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class LPVSFEEntities : DbContext
    {
        /// <summary>
        /// Looks up the connection string named LPVSFEEntities in the application's configuration
        /// file.
        /// </summary>
        public LPVSFEEntities()
            : base("name=LPVSFEEntities")
        {
        }

        /// <summary>
        /// Accepts either a full connection string or a name= reference; BaseDatos.CargaDb passes a
        /// fully formatted string.
        /// </summary>
        public LPVSFEEntities(string con)
            : base(con)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The model must come from the mapping metadata named in the connection string; if
            // Entity Framework tries instead to build it from the classes by convention, this
            // exception stops it.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<fae_condicion_credito> fae_condicion_credito { get; set; }
        public virtual DbSet<fae_detalle> fae_detalle { get; set; }
        public virtual DbSet<fae_documento> fae_documento { get; set; }
        public virtual DbSet<fae_emisor_receptor> fae_emisor_receptor { get; set; }
        public virtual DbSet<fae_exoneracion> fae_exoneracion { get; set; }
        public virtual DbSet<fae_identificacion> fae_identificacion { get; set; }
        public virtual DbSet<fae_impuesto> fae_impuesto { get; set; }
        public virtual DbSet<fae_mensaje_receptor> fae_mensaje_receptor { get; set; }
        public virtual DbSet<fae_referencia> fae_referencia { get; set; }
        public virtual DbSet<fae_resumen_documento> fae_resumen_documento { get; set; }
        public virtual DbSet<fae_ubicacion> fae_ubicacion { get; set; }
        public virtual DbSet<fae_telefono> fae_telefono { get; set; }
        public virtual DbSet<fae_tipo_documento> fae_tipo_documento { get; set; }
        public virtual DbSet<fae_tipo_estado> fae_tipo_estado { get; set; }
        public virtual DbSet<fae_documento_principal> fae_documento_principal { get; set; }
        public virtual DbSet<fae_cliente> fae_cliente { get; set; }
        public virtual DbSet<fae_recepcion_compra_detalle> fae_recepcion_compra_detalle { get; set; }
        public virtual DbSet<fae_recepcion_compra_principal> fae_recepcion_compra_principal { get; set; }
    }
}
