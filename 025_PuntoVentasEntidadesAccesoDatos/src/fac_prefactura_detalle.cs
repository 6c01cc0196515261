/*
 * Holds one detail line: keys for its owner, item and storage location, then quantity, unit price,
 * discount and tax percentages and amounts, and a line number. It also has virtual references to
 * the matching objects. The amounts are stored as given and are never computed from each other
 * here.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class fac_prefactura_detalle
    {
        public System.Guid pfd_id_idt { get; set; }
        public System.Guid prf_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal pfd_cantidad_ctd { get; set; }
        public decimal pfd_precio_unitario_imp { get; set; }
        public decimal pfd_porcentaje_descuento_prc { get; set; }
        public decimal pfd_porcentaje_impuesto_pec { get; set; }
        public System.Guid bod_id_idt { get; set; }
        public string pfd_comentario_dsl { get; set; }
        public decimal pfd_monto_descuento_imp { get; set; }
        public decimal pfd_monto_impuesto_imp { get; set; }
        public decimal pfd_monto_total_imp { get; set; }
        /// <summary>
        /// Because this is a short, line numbers above 32767 do not fit.
        /// </summary>
        public short pfd_numero_linea_cte { get; set; }
        /// <summary>
        /// Nullable, so it can be left empty, which is not the same as zero.
        /// </summary>
        public Nullable<decimal> pfd_monto_descuento_digitado_imp { get; set; }
    
        public virtual fac_prefactura fac_prefactura { get; set; }
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_bodega inv_bodega { get; set; }
    }
}
