/*
 * Maps one purchase line for an article. It holds the unit price, discount and tax rates,
 * quantity, stored amounts, final stock, sale price and a line number, with its per-tax rows in
 * com_compra_impuesto.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class com_compra_detalle
    {
        public com_compra_detalle()
        {
            this.com_compra_impuesto = new HashSet<com_compra_impuesto>();
        }

        public Guid cpd_id_idt { get; set; }
        public Guid com_id_idt { get; set; }
        /// <summary>
        /// The article key is named art_id_idr, not _idt, and code referring to it has to use this
        /// exact name.
        /// </summary>
        public Guid art_id_idr { get; set; }
        public decimal cpd_precio_unitario_imp { get; set; }
        public decimal cpd_descuento_por { get; set; }
        public decimal cpd_impuesto_por { get; set; }
        public decimal cpd_cantidad_ctd { get; set; }
        public decimal cpd_importe_total_imp { get; set; }
        public decimal cpd_importe_descuento_imp { get; set; }
        public decimal cpd_importe_impuesto_imp { get; set; }
        public decimal cpd_importe_subtotal_imp { get; set; }
        public decimal cpd_existencia_final_ctd { get; set; }
        public decimal cpd_precio_venta_imp { get; set; }
        /// <summary>
        /// The line number is an Int16, so its range tops out at 32767.
        /// </summary>
        public Int16 cpd_numero_linea_cte { get; set; }

        public virtual com_compra com_compra { get; set; }
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual ICollection<com_compra_impuesto> com_compra_impuesto { get; set; }
    }
}
