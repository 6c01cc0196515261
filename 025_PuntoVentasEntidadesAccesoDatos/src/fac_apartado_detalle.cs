/*
 * Holds one record of Guid keys, a quantity, a unit price, a discount percentage, a total, a short
 * number and a comment, with navigations to a fac_apartado and other related objects; the total is
 * stored as assigned and is not derived from quantity and price.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_apartado_detalle
    {
        public System.Guid apd_id_idt { get; set; }
        public System.Guid apa_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal apa_cantidad_ctd { get; set; }
        public decimal apa_precio_unitario_sin_impuesto_imp { get; set; }
        public decimal apa_porcentaje_descuento_prc { get; set; }
        public decimal apa_importe_total_imp { get; set; }
        public System.Guid bod_id_idt { get; set; }
        public string apa_comentario_dsl { get; set; }
        public System.Guid lpv_id_idt { get; set; }
        public System.Guid vnd_id_idt { get; set; }
        public System.DateTime tfd_fecha_hora_ingreso_tmp { get; set; }
        /// <summary>
        /// A short, so values are limited to the range -32768 to 32767.
        /// </summary>
        public short apa_numero_linea_cte { get; set; }
        /// <summary>
        /// Nullable, so it is null on a new instance, unlike the non-nullable decimals above, which
        /// start at 0.
        /// </summary>
        public Nullable<decimal> apa_monto_descuento_digitado_imp { get; set; }
    
        public virtual fac_apartado fac_apartado { get; set; }
        public virtual fac_vendedor fac_vendedor { get; set; }
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_bodega inv_bodega { get; set; }
        public virtual inv_libro_precio_venta inv_libro_precio_venta { get; set; }
    }
}
