/*
 * Gives Entity Framework 6 access to EMPRESA, SISTEMA, CONFIG and the VIEW_FE sets through one
 * DbContext. Callers build it from a named config entry or a passed string, then query the DbSet
 * properties.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace PuntoVentas.FE.AdministradorFb.Db
{
    public class ModeloVistasContainerFrb : DbContext
    {
        public ModeloVistasContainerFrb(string con)
            : base(con)
        {
            // Only this constructor turns lazy loading off.
            this.Configuration.LazyLoadingEnabled = false;
        }

        public ModeloVistasContainerFrb()
            : base("name=ModeloVistasContainerFrb")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The model must come from designer metadata in the connection string. Without that
            // metadata, EF falls back to building a model by convention, reaches this override,
            // and the throw stops it.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<EMPRESA> EMPRESA { get; set; }
        public virtual DbSet<SISTEMA> SISTEMA { get; set; }
        public virtual DbSet<VIEW_FE_CONFIGURACION> VIEW_FE_CONFIGURACION { get; set; }
        public virtual DbSet<VIEW_FE_DETALLE_IMPUESTOS> VIEW_FE_DETALLE_IMPUESTOS { get; set; }
        public virtual DbSet<VIEW_FE_DETALLES> VIEW_FE_DETALLES { get; set; }
        public virtual DbSet<VIEW_FE_ENCABEZADOS> VIEW_FE_ENCABEZADOS { get; set; }
        public virtual DbSet<VIEW_FE_INFORMACION_REFERENCIA> VIEW_FE_INFORMACION_REFERENCIA { get; set; }
        public virtual DbSet<VIEW_FE_RESUMEN_FACTURA> VIEW_FE_RESUMEN_FACTURA { get; set; }
        public virtual DbSet<CONFIG> CONFIG { get; set; }
        public virtual DbSet<VIEW_FE_CONDICION_CREDITO> VIEW_FE_CONDICION_CREDITO { get; set; }
    }
}
