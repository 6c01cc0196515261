/*
 * Stores a quantity, a unit price, and subtotal, tax and total amounts for one inv_articulo under
 * a fac_devolucion, optionally tied to a fac_factura_detalle through the nullable fad_id_idt.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_devolucion_detalle
    {
        
        public System.Guid ded_id_idt { get; set; }
        public System.Guid dev_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public decimal ded_imp_subtotal_imp { get; set; }
        public decimal ded_importe_impuestos_imp { get; set; }
        public decimal ded_importe_total_imp { get; set; }
        public decimal ded_precio_unitario_imp { get; set; }
        public decimal ded_cantidad_ctd { get; set; }
        /// <summary>
        /// The gravado and exento amounts are nullable, so readers must handle null, unlike the
        /// non-nullable subtotal, tax and total, which default to 0.
        /// </summary>
        public Nullable<decimal> ded_importe_gravado_imp { get; set; }
        public Nullable<decimal> ded_importe_exento_imp { get; set; }
        public Nullable<System.Guid> fad_id_idt { get; set; }
    
        public virtual fac_devolucion fac_devolucion { get; set; }
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual fac_factura_detalle fac_factura_detalle { get; set; }
    }
}
