/*
 * Second EF context, built like PVSFEEntities, exposing flat row types for document headers,
 * lines, taxes, series, references, totals, credit terms and a configuration flag.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class ViewsFEEntities : DbContext
    {
        /// <summary>
        /// The 300-second command timeout applies only when a connection string is passed here.
        /// </summary>
        public ViewsFEEntities(string con)
            : base(con)
        {
            base.Database.CommandTimeout = 300;
        }
    
        /// <summary>
        /// Resolves the configuration entry named ViewsFEEntities, which must exist.
        /// </summary>
        public ViewsFEEntities()
            : base("name=ViewsFEEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Fails fast if the context is ever built without model metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<view_condicion_credito> view_condicion_credito { get; set; }
        public virtual DbSet<view_fe_configuracion> view_fe_configuracion { get; set; }
        public virtual DbSet<view_fe_detalle_impuestos> view_fe_detalle_impuestos { get; set; }
        public virtual DbSet<view_fe_detalle_series> view_fe_detalle_series { get; set; }
        public virtual DbSet<view_fe_detalles> view_fe_detalles { get; set; }
        public virtual DbSet<view_fe_encabezados> view_fe_encabezados { get; set; }
        public virtual DbSet<view_fe_informacion_referencia> view_fe_informacion_referencia { get; set; }
        public virtual DbSet<view_fe_resumen_factura> view_fe_resumen_factura { get; set; }
    }
}
