/*
 * Default price list settings: two percentages, an optional fixed sum and a rounding code. It
 * links through lpv_id_idt and tcp_id_idt to a price book and a calculation type.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_lista_precios_defecto
    {
        public System.Guid lpd_id_idt { get; set; }
        public System.Guid lpv_id_idt { get; set; }
        public System.Guid tcp_id_idt { get; set; }
        public decimal lpd_porcentaje_ganancia_a_prc { get; set; }
        public decimal lpd_porcentaje_ganancia_b_prc { get; set; }
        /// <summary>
        /// Nullable, so no fixed sum and a zero sum can be told apart.
        /// </summary>
        public Nullable<decimal> lpd_suma_fija_imp { get; set; }
        public short lpd_redondeo_cte { get; set; }
    
        public virtual inv_libro_precio_venta inv_libro_precio_venta { get; set; }
        public virtual inv_tipo_calculo_precio inv_tipo_calculo_precio { get; set; }
    }
}
