/*
 * Tracks one lot of an article in one bodega with a code, a name and an expiry date. It keeps
 * lve_cantidad_inicial_ctd apart from lve_cantidad_actual_ctd, and nothing in this class changes
 * either value.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class inv_lote_vencimiento
    {
        public System.Guid lve_id_idt { get; set; }
        public string lve_codigo_dsc { get; set; }
        public string lve_nombre_dsc { get; set; }
        public System.DateTime lve_fecha_vencimiento_fch { get; set; }
        public decimal lve_cantidad_inicial_ctd { get; set; }
        public decimal lve_cantidad_actual_ctd { get; set; }
        public System.Guid art_id_idt { get; set; }
        public System.Guid bod_id_idt { get; set; }
    
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_bodega inv_bodega { get; set; }
    }
}
