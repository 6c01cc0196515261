/*
 * Entity Framework 6 context over the electronic-invoicing tables, where each DbSet is one table
 * or view of a database-first model, not a mapping built from these classes. Callers construct an
 * instance, query or add through its sets and call SaveChanges. Tracked entities and pending
 * changes belong to that one instance.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class PVSFEEntities : DbContext
    {
        /// <summary>
        /// Accepts either a full connection string or a "name=..." key. The 300-second timeout
        /// applies to every command this instance runs, while the parameterless constructor keeps
        /// the provider default.
        /// </summary>
        public PVSFEEntities(string con)
            : base(con)
        {
            base.Database.CommandTimeout = 300;
        }
    
        /// <summary>
        /// Looks up the connection string named PVSFEEntities in the application configuration, so
        /// using the context fails if that entry is missing.
        /// </summary>
        public PVSFEEntities()
            : base("name=PVSFEEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // EF calls this only when it would build the model by convention from the classes.
            // Throwing makes a connection string without model metadata fail at once instead of
            // producing a guessed mapping.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Every set has a public setter, so DbContext assigns all of them when the instance is
        /// constructed and none starts null.
        /// </summary>
        public virtual DbSet<fae_cliente> fae_cliente { get; set; }
        public virtual DbSet<fae_condicion_credito> fae_condicion_credito { get; set; }
        public virtual DbSet<fae_detalle> fae_detalle { get; set; }
        public virtual DbSet<fae_detalle_series> fae_detalle_series { get; set; }
        public virtual DbSet<fae_documento> fae_documento { get; set; }
        public virtual DbSet<fae_documento_principal> fae_documento_principal { get; set; }
        public virtual DbSet<fae_documento_version> fae_documento_version { get; set; }
        public virtual DbSet<fae_emisor_receptor> fae_emisor_receptor { get; set; }
        public virtual DbSet<fae_estado_hacienda> fae_estado_hacienda { get; set; }
        public virtual DbSet<fae_exoneracion> fae_exoneracion { get; set; }
        public virtual DbSet<fae_identificacion> fae_identificacion { get; set; }
        public virtual DbSet<fae_impuesto> fae_impuesto { get; set; }
        public virtual DbSet<fae_mensaje_receptor> fae_mensaje_receptor { get; set; }
        public virtual DbSet<fae_recepcion_compra_detalle> fae_recepcion_compra_detalle { get; set; }
        public virtual DbSet<fae_recepcion_compra_principal> fae_recepcion_compra_principal { get; set; }
        public virtual DbSet<fae_referencia> fae_referencia { get; set; }
        public virtual DbSet<fae_resumen_documento> fae_resumen_documento { get; set; }
        public virtual DbSet<fae_telefono> fae_telefono { get; set; }
        public virtual DbSet<fae_tipo_documento> fae_tipo_documento { get; set; }
        public virtual DbSet<fae_tipo_estado> fae_tipo_estado { get; set; }
        public virtual DbSet<fae_ubicacion> fae_ubicacion { get; set; }
        public virtual DbSet<view_reporte_documentos_recibidos> view_reporte_documentos_recibidos { get; set; }
    }
}
